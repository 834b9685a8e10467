/*
 * Shows a read-only drill-down window of bill-wise records, one block per section, with a
 * reconciliation panel along the bottom. BuildUi stacks a heading, a bound grid and a totals strip
 * for each section that has rows inside a scrolling panel. It then sums every section, weighted by
 * Sign times Factor, and sets that sum against the optional expected values. Enter or double-click
 * on a grid row reads the hidden BOOK and UNQ cells and opens the matching voucher form inside the
 * MDI parent. The _grids list, filled while the sections are built, lets the Shown handler put
 * focus on the first grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp;

namespace BELNEVIK
{
    /// <summary>
    /// Drill-down window for GSTR-3B. Bill-wise detail per section,
    /// with column totals and a reconciliation panel.
    /// Double-click a row, or press Enter, to open that voucher in its own form.
    /// </summary>
    public class Form3bDetail : BaseForm2
    {
        /// <summary>
        /// Never null after the constructor. Sections with null or empty Data get no block on
        /// screen, but BuildReconciliation still adds their totals.
        /// </summary>
        private readonly List<DrillSection> _sections;
        /// <summary>
        /// Read by position in the same order as the reconciliation sums {T, C, S, I, N}. If it is
        /// null or shorter than five, only the records row is shown; a null element leaves that
        /// column blank in the expected and difference rows.
        /// </summary>
        private readonly decimal?[] _expected;          // {Taxable, CGST, SGST, IGST, Net}

        /// <summary>
        /// _host holds _scroll, which fills the space, and _bottom, which is docked along the
        /// bottom edge.
        /// </summary>
        private Panel _host;
        private Panel _scroll;
        private Panel _bottom;
        /// <summary>
        /// Holds one grid per section that has rows, in display order; the first one gets focus
        /// when the form is shown.
        /// </summary>
        private readonly List<DataGridView> _grids = new List<DataGridView>();

        public Form3bDetail(string title, List<DrillSection> sections, decimal?[] expected)
        {
            // A null list behaves like an empty one, giving the "No records" label and a
            // reconciliation of all zeros.
            _sections = sections ?? new List<DrillSection>();
            _expected = expected;

            Text = title;
            Size = new Size(1240, 700);
            BuildUi();
            // Focus is set once the form is shown, when the first grid can take it.
            Shown += (s, e) => { if (_grids.Count > 0) _grids[0].Focus(); };
        }

        /// <summary>
        /// Returns the caller's MDI parent if it has one, otherwise the first open form that is an
        /// MDI container, or null if there is none.
        /// </summary>
        public static Form FindMdi(Form from)
        {
            if (from != null && from.MdiParent != null)
                return from.MdiParent;
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
        }

        // ---------------- layout ----------------

        private static readonly int[] ColW =
            { 110, 90, 280, 150, 95, 95, 95, 110, 110 };

        private void BuildUi()
        {
            // _host is given white fill so the window background stays plain around the sections.
            _host = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };

            _bottom = new Panel
            {
                Dock = DockStyle.Bottom,
                Height = 112,
                BackColor = Color.White
            };

            _scroll = new Panel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                BackColor = Color.White
            };

            _host.Controls.Add(_scroll);
            // _bottom is added after _scroll, which places it behind in z-order, so WinForms docks
            // it first and _scroll fills only the space above it.
            _host.Controls.Add(_bottom);
            Controls.Add(_host);
            // Puts _host at the front of any other controls on the form.
            _host.BringToFront();

            // Section blocks go into _scroll and the reconciliation grid goes into _bottom.
            BuildSections();
            BuildReconciliation();
        }

        private void BuildSections()
        {
            // y is the running top offset inside _scroll; each block pushes it down by its own
            // height.
            int y = 8;
            // The column widths add up to 1135, so each heading, grid and totals strip is 1137
            // pixels wide including the 2-pixel border.
            int gridW = ColW.Sum();
            int shown = 0;

            foreach (var sec in _sections)
            {
                // Empty sections are skipped here only; they still count toward the reconciliation
                // sums.
                if (sec.Data == null || sec.Data.Rows.Count == 0)
                    continue;
                shown++;

                var lbl = new Label
                {
                    Text = "  " + sec.Heading + "   -   " + sec.Data.Rows.Count + " record(s)",
                    Font = new Font("Segoe UI", 10.5F, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.SaddleBrown,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Location = new Point(8, y),
                    Size = new Size(gridW + 2, 28)
                };
                _scroll.Controls.Add(lbl);
                y += 28;

                var grid = CreateGrid(sec);
                // The grid grows to at most 12 rows. With 5 rows it is 26 + 5 × RowTemplate.Height
                // + 3 pixels high; with 30 rows it stops at 12 and scrolls inside itself.
                int visible = Math.Min(sec.Data.Rows.Count, 12);
                int gridH = grid.ColumnHeadersHeight
                            + (visible * grid.RowTemplate.Height) + 3;

                grid.Location = new Point(8, y);
                grid.Size = new Size(gridW + 2, gridH);
                _scroll.Controls.Add(grid);
                _grids.Add(grid);
                y += grid.Height;

                var totals = CreateTotalStrip(sec);
                totals.Location = new Point(8, y);
                _scroll.Controls.Add(totals);
                // A 16-pixel gap separates one section block from the next.
                y += totals.Height + 16;
            }

            // True when there are no sections or when every section is empty.
            if (shown == 0)
            {
                var empty = new Label
                {
                    Text = "No records found for this selection.",
                    Font = new Font("Segoe UI", 11F, FontStyle.Bold),
                    ForeColor = Color.DarkRed,
                    AutoSize = true,
                    Location = new Point(12, 16)
                };
                _scroll.Controls.Add(empty);
            }
        }

        private DataGridView CreateGrid(DrillSection sec)
        {
            // AutoGenerateColumns is off, so only the columns added below appear, each bound by a
            // DataPropertyName that must match a column name in sec.Data.
            var g = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
                GridColor = Color.Gray,
                CellBorderStyle = DataGridViewCellBorderStyle.Single,
                EnableHeadersVisualStyles = false
            };
            g.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(75, 46, 5);
            g.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            g.ColumnHeadersDefaultCellStyle.Font =
                new Font("Segoe UI", 9F, FontStyle.Bold);
            // The header height is fixed at 26, and BuildSections uses that value to work out the
            // grid height.
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            g.ColumnHeadersHeight = 26;
            g.DefaultCellStyle.SelectionBackColor = Color.DarkBlue;
            g.DefaultCellStyle.SelectionForeColor = Color.White;
            g.ScrollBars = ScrollBars.Vertical;
            // Anchored top-left, so the grid keeps its computed size when the window is resized.
            g.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            AddCol(g, "BILLNO",   "Bill No",     ColW[0], false, null);
            AddCol(g, "BILLDATE", "Date",        ColW[1], false, "dd/MM/yyyy");
            AddCol(g, "PARTY",    "Party Name",  ColW[2], false, null);
            AddCol(g, "GSTIN",    "GSTIN",       ColW[3], false, null);
            AddCol(g, "CGST",     "CGST",        ColW[4], true, "N2");
            AddCol(g, "SGST",     "SGST",        ColW[5], true, "N2");
            AddCol(g, "IGST",     "IGST",        ColW[6], true, "N2");
            AddCol(g, "TAXABLE",  "Taxable Amt", ColW[7], true, "N2");
            AddCol(g, "NETAMT",   "Net Amt",     ColW[8], true, "N2");

            // Keys for opening the voucher - hidden, still bound to the grid.
            var bookCol = new DataGridViewTextBoxColumn
            {
                Name = "BOOK",
                DataPropertyName = "BOOK",
                Visible = false
            };
            // BOOK and UNQ are hidden but still bound, so OpenRow can read them from any row.
            g.Columns.Add(bookCol);
            var unqCol = new DataGridViewTextBoxColumn
            {
                Name = "UNQ",
                DataPropertyName = "UNQ",
                Visible = false
            };
            g.Columns.Add(unqCol);

            // Binding happens after the columns are defined so the data fills the columns set up
            // above.
            g.DataSource = sec.Data;

            g.ClearSelection();
            // When rows exist, the first row is made current and selected so that Enter opens it
            // right away.
            if (g.Rows.Count > 0)
            {
                g.CurrentCell = g.Rows[0].Cells["BILLNO"];
                g.Rows[0].Selected = true;
            }

            g.KeyDown += Grid_KeyDown;
            g.CellDoubleClick += Grid_CellDoubleClick;
            return g;
        }

        /// <summary>
        /// Amount columns are right-aligned, and the format is set only when one is given.
        /// NotSortable keeps rows in the table's own order.
        /// </summary>
        private void AddCol(DataGridView g, string name, string header,
            int width, bool right, string format)
        {
            var c = new DataGridViewTextBoxColumn
            {
                Name = name,
                DataPropertyName = name,
                HeaderText = header,
                Width = width,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle =
                {
                    Alignment = right
                        ? DataGridViewContentAlignment.MiddleRight
                        : DataGridViewContentAlignment.MiddleLeft
                }
            };
            if (!string.IsNullOrEmpty(format))
                c.DefaultCellStyle.Format = format;
            g.Columns.Add(c);
        }

        /// <summary>
        /// Each label uses the same ColW widths as the grid, so every total lines up under its
        /// column. CGST, for example, starts at x = 110 + 90 + 280 + 150 = 630.
        /// </summary>
        private Panel CreateTotalStrip(DrillSection sec)
        {
            var p = new Panel
            {
                Size = new Size(ColW.Sum() + 2, 26),
                BackColor = Color.LightYellow,
                BorderStyle = BorderStyle.FixedSingle
            };

            // The totals come from the section's own fields, not from summing the grid rows.
            // "TOTAL" sits under the Party Name column.
            string[] vals =
            {
                "", "", "TOTAL", "", sec.Cgst.ToString("N2"), sec.Sgst.ToString("N2"),
                sec.Igst.ToString("N2"), sec.Taxable.ToString("N2"), sec.Net.ToString("N2")
            };

            int x = 0;
            for (int i = 0; i < ColW.Length; i++)
            {
                var l = new Label
                {
                    Text = vals[i],
                    Font = new Font("Segoe UI", 9.5F, FontStyle.Bold),
                    ForeColor = Color.DarkRed,
                    BackColor = Color.Transparent,
                    AutoSize = false,
                    Location = new Point(x, 0),
                    Size = new Size(ColW[i], 24),
                    TextAlign = i >= 4 ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft,
                    Padding = new Padding(3, 0, 3, 0)
                };
                p.Controls.Add(l);
                x += ColW[i];
            }
            return p;
        }

        private void BuildReconciliation()
        {
            decimal T = 0, C = 0, S = 0, I = 0, N = 0;
            foreach (var s in _sections)
            {
                // The weight turns each section into an add or a less entry. A section with
                // Taxable 1000 and weight 1 plus one with Taxable 200 and weight -1 give T = 800.
                decimal sg = s.Sign * s.Factor;
                T += sg * s.Taxable;
                C += sg * s.Cgst;
                S += sg * s.Sgst;
                I += sg * s.Igst;
                N += sg * s.Net;
            }

            var head = new Label
            {
                Text = "  RECONCILIATION  (Add - Less, as used in GSTR-3B)",
                Font = new Font("Segoe UI", 9.5F, FontStyle.Bold),
                ForeColor = Color.White,
                BackColor = Color.SaddleBrown,
                TextAlign = ContentAlignment.MiddleLeft,
                Dock = DockStyle.Top,
                Height = 24
            };

            var grid = new DataGridView
            {
                AllowUserToAddRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                ColumnHeadersVisible = true,
                BackgroundColor = Color.White,
                BorderStyle = BorderStyle.None,
                GridColor = Color.Gray,
                CellBorderStyle = DataGridViewCellBorderStyle.Single,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                EnableHeadersVisualStyles = false
            };
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(75, 46, 5);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            grid.ColumnHeadersDefaultCellStyle.Font =
                new Font("Segoe UI", 9F, FontStyle.Bold);
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 22;
            // There are no scroll bars. _bottom is 112 pixels high, which leaves 88 pixels below
            // the 24-pixel heading for the 22-pixel header and up to three rows.
            grid.ScrollBars = ScrollBars.None;
            grid.TabStop = false;
            grid.Dock = DockStyle.Fill;

            grid.Columns.Add("L", "");
            grid.Columns.Add("TAXABLE", "Taxable Amt");
            grid.Columns.Add("CGST", "CGST");
            grid.Columns.Add("SGST", "SGST");
            grid.Columns.Add("IGST", "IGST");
            grid.Columns.Add("NETAMT", "Net Amt");
            // The label column is 280 pixels and the five amount columns are 110 each, 830 pixels
            // in all.
            grid.Columns["L"].Width = 280;
            for (int i = 1; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].Width = 110;
                grid.Columns[i].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
            }

            grid.Rows.Add("Net total of records above", T.ToString("N2"), C.ToString("N2"),
                S.ToString("N2"), I.ToString("N2"), N.ToString("N2"));

            // The expected and difference rows are added only when at least five expected values
            // were passed.
            if (_expected != null && _expected.Length >= 5)
            {
                decimal[] rec = { T, C, S, I, N };
                var exp = new string[5];
                var diff = new string[5];
                for (int i = 0; i < 5; i++)
                {
                    if (_expected[i].HasValue)
                    {
                        exp[i] = _expected[i].Value.ToString("N2");
                        // The difference is expected minus records. An expected Taxable of 1000.00
                        // against a records total of 998.50 shows 1.50.
                        diff[i] = (_expected[i].Value - rec[i]).ToString("N2");
                    }
                    else
                    {
                        exp[i] = "";
                        diff[i] = "";
                    }
                }

                grid.Rows.Add("Value shown in GSTR-3B grid",
                    exp[0], exp[1], exp[2], exp[3], exp[4]);
                grid.Rows.Add("Difference (3B grid - records)",
                    diff[0], diff[1], diff[2], diff[3], diff[4]);
                // Rows[2] is the difference row, which exists only inside this branch because the
                // rows are indexed records 0, expected 1, difference 2.
                grid.Rows[2].DefaultCellStyle.ForeColor = Color.DarkRed;
                grid.Rows[2].DefaultCellStyle.Font =
                    new Font("Segoe UI", 9F, FontStyle.Bold);
            }

            // Each row's selection background is set to its own back colour, white when unset, so
            // selecting a row does not highlight it.
            foreach (DataGridViewRow r in grid.Rows)
                r.DefaultCellStyle.SelectionBackColor =
                    r.DefaultCellStyle.BackColor.IsEmpty
                        ? Color.White : r.DefaultCellStyle.BackColor;

            // Removes the selection the grid places on its first row.
            grid.ClearSelection();

            // The heading is added after the grid and docked to the top. BringToFront then moves
            // the Fill grid to the front, so it is docked last and fills the space under the
            // heading.
            _bottom.Controls.Add(grid);
            _bottom.Controls.Add(head);
            grid.BringToFront();
        }

        // ---------------- open the voucher ----------------

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. Handled and SuppressKeyPress stop the grid's own Enter
            // behaviour of moving down a row, so the row that gets opened stays selected.
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            e.SuppressKeyPress = true;

            var g = sender as DataGridView;
            if (g == null) return;
            // The selected row is preferred, with the current row as a fallback; OpenRow ignores a
            // null result.
            var row = g.SelectedRows.Count > 0 ? g.SelectedRows[0] : g.CurrentRow;
            OpenRow(row);
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var g = sender as DataGridView;
            // A RowIndex of -1 means the header was double-clicked, so nothing opens.
            if (g == null || e.RowIndex < 0) return;
            OpenRow(g.Rows[e.RowIndex]);
        }

        private void OpenRow(DataGridViewRow row)
        {
            if (row == null) return;
            // Convert.ToString turns null or DBNull into an empty string. Book is uppercased to
            // match the switch labels, while UNQ is only trimmed.
            string book = Convert.ToString(row.Cells["BOOK"].Value).Trim().ToUpper();
            string unq = Convert.ToString(row.Cells["UNQ"].Value).Trim();
            // A row missing either key is ignored without any message.
            if (string.IsNullOrEmpty(book) || string.IsNullOrEmpty(unq)) return;

            // Any exception from opening the voucher is shown in a message box instead of escaping
            // the event handler.
            try
            {
                OpenVoucher(book, unq);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not open the voucher:\n" + ex.Message);
            }
        }

        private void OpenVoucher(string book, string unq)
        {
            // Every voucher form is opened inside the MDI parent, so nothing can open without one.
            Form mdi = FindMdi(this);
            if (mdi == null)
            {
                MessageBox.Show("MAINSCREEN not found.");
                return;
            }

            switch (book)
            {
                // Sales sets BillUNQ before the form is opened and loads the record by ID
                // afterwards. The other types open the form first and then call OpenByUNQ.
                case "SLS":
                    {
                        var f = new SALESBILLORD();
                        f.BillUNQ = unq;
                        FormOpener.OpenForm(mdi, f);
                        f.DisplayRecordByID(unq);
                        break;
                    }
                case "SLSRET":
                    {
                        var f = new SLSRETURN();
                        FormOpener.OpenForm(mdi, f);
                        f.OpenByUNQ(unq);
                        break;
                    }
                case "PURC":
                    {
                        var f = new PURCHASE();
                        FormOpener.OpenForm(mdi, f);
                        f.OpenByUNQ(unq);
                        break;
                    }
                case "P_RET":
                    {
                        var f = new PURCRETURN();
                        FormOpener.OpenForm(mdi, f);
                        f.OpenByUNQ(unq);
                        break;
                    }
                case "DNOTE":
                    {
                        var f = new GSTDNOTE();
                        FormOpener.OpenForm(mdi, f);
                        f.OpenByUNQ(unq);
                        break;
                    }
                case "CNOTE":
                    {
                        var f = new GSTCREDITNOTE();
                        FormOpener.OpenForm(mdi, f);
                        f.OpenByUNQ(unq);
                        break;
                    }
                // Any book code without a case here is reported by name and nothing opens.
                default:
                    MessageBox.Show("Voucher type not supported: " + book);
                    break;
            }
        }
    }
}
