/*
 * A modal picker that searches GMAS by name as the user types, lists up to 500 matches in a grid
 * and returns the chosen row's CODE through SelectedCode with DialogResult.OK. Callers set
 * PassedCode and ShowNewLink before showing the dialog, because the Shown handler reads them once.
 * Keys in the search box drive the grid, so the user can filter and pick without leaving the box.
 * Clicking the new link also closes with Cancel, so callers must check NewRequested to tell it
 * apart from a plain cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApp
{
    // Popup quality finder for Job Grey.
    public class GREYQLTSEARCH : Form
    {
        TextBox txtFind;
        DataGridView grid;
        Label lblNew;

        /// <summary>
        /// Set only by Choose, so it stays null after any cancel or new request.
        /// </summary>
        public string SelectedCode { get; private set; }
        public string PassedCode { get; set; }
        public bool NewRequested { get; private set; }
        public bool ShowNewLink { get; set; } = true;

        public GREYQLTSEARCH()
        {
            Text = "Job Grey Quality";
            ClientSize = new Size(640, 440);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            BackColor = Color.White;

            var lblFind = new Label
            {
                Text = "Quality",
                Location = new Point(12, 17),
                AutoSize = true,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                ForeColor = Color.FromArgb(64, 0, 128)
            };
            txtFind = new TextBox
            {
                Location = new Point(80, 13),
                Size = new Size(340, 25),
                CharacterCasing = CharacterCasing.Upper,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                ForeColor = Color.Blue,
                BackColor = Color.FromArgb(235, 255, 215)
            };
            lblNew = new Label
            {
                Text = "Click for New !",
                Location = new Point(440, 18),
                AutoSize = true,
                Cursor = Cursors.Hand,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Underline),
                ForeColor = Color.FromArgb(64, 0, 128)
            };

            grid = new DataGridView
            {
                Location = new Point(12, 50),
                Size = new Size(616, 378),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                BackgroundColor = Color.White,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None
            };
            grid.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            grid.GridColor = Color.FromArgb(190, 120, 230);

            txtFind.TextChanged += (s, ev) => LoadList();
            txtFind.KeyDown += (s, ev) =>
            {
                // SuppressKeyPress stops the key from reaching the text box as input.
                if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Down) { MoveRow(1); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Up) { MoveRow(-1); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; Close(); ev.Handled = ev.SuppressKeyPress = true; }
            };
            grid.KeyDown += (s, ev) =>
            {
                if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Escape) { txtFind.Focus(); ev.Handled = ev.SuppressKeyPress = true; }
            };
            // A row index of -1 is a header double-click and is ignored.
            grid.CellDoubleClick += (s, ev) => { if (ev.RowIndex >= 0) Choose(); };
            lblNew.Click += (s, ev) => { NewRequested = true; DialogResult = DialogResult.Cancel; Close(); };

            Controls.AddRange(new Control[] { lblFind, txtFind, lblNew, grid });

            Shown += (s, ev) =>
            {
                // If the text does not change, for example an empty PassedCode on an empty box,
                // TextChanged does not fire, so the explicit LoadList below makes sure the list is
                // filled.
                txtFind.Text = PassedCode ?? "";
                lblNew.Visible = ShowNewLink;
                LoadList();
                txtFind.Focus();
                // The caret goes to the end so typing extends the passed code instead of replacing
                // it.
                txtFind.SelectionStart = txtFind.Text.Length;
            };
        }

        private void MoveRow(int dir)
        {
            if (grid.Rows.Count == 0) return;
            // With no current row the move starts at 0 in either direction; otherwise the index is
            // clamped, e.g. with 3 rows, Down from index 2 gives 3, which is clamped back to 2.
            int i = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index + dir;
            if (i < 0) i = 0;
            if (i > grid.Rows.Count - 1) i = grid.Rows.Count - 1;
            // Setting CurrentCell moves the full-row selection, which needs the NAME column to
            // exist.
            grid.CurrentCell = grid.Rows[i].Cells["NAME"];
        }

        private void LoadList()
        {
            try
            {
                string text = txtFind.Text.Trim();
                string pattern;
                // A leading star switches from a prefix match to a contains match: "ABC" gives
                // "ABC%" and "*ABC" gives "%ABC%". Empty text gives "%", which lists every name up
                // to the 500 cap.
                if (text.StartsWith("*"))
                    pattern = "%" + text.Substring(1).Trim() + "%";
                else
                    pattern = text + "%";

                var dt = new DataTable();
                using (var conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (var cmd = new YourAppNamespace.SqlCommand(
                    "SELECT TOP 500 NAME, CODE, WG FROM GMAS WHERE NAME LIKE @T ORDER BY NAME", conn))
                {
                    // The text is bound as a parameter, but any % or _ the user types still act as
                    // LIKE wildcards.
                    cmd.Parameters.AddWithValue("@T", pattern);
                    using (var da = new YourAppNamespace.SqlDataAdapter(cmd))
                        da.Fill(dt);
                }

                // Headers and widths are reapplied after every bind because rebinding regenerates
                // the columns; the null checks skip any column the query did not return.
                grid.DataSource = dt;
                if (grid.Columns["NAME"] != null)
                {
                    grid.Columns["NAME"].HeaderText = "Quality Name";
                    grid.Columns["NAME"].Width = 360;
                }
                if (grid.Columns["CODE"] != null)
                {
                    grid.Columns["CODE"].HeaderText = "CODE";
                    grid.Columns["CODE"].Width = 130;
                }
                if (grid.Columns["WG"] != null)
                {
                    grid.Columns["WG"].HeaderText = "Weight";
                    grid.Columns["WG"].Width = 100;
                    // Numeric weights show three decimals, e.g. 1.5 as 1.500.
                    grid.Columns["WG"].DefaultCellStyle.Format = "0.000";
                    grid.Columns["WG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous results.
                MessageBox.Show("Search failed: " + ex.Message, "Grey Quality",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Choose()
        {
            // With no current row, for example when nothing matched, Return leaves the dialog
            // open.
            if (grid.CurrentRow == null) return;
            // A null or DBNull code converts to an empty string, so Trim cannot throw here.
            SelectedCode = Convert.ToString(grid.CurrentRow.Cells["CODE"].Value).Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
