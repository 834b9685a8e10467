// What PERFORMAINVOICE and SALESBILLORD share and this source lacks for them: numbers read from
// cells and boxes, the party/agent/transport lookups, the GST split of the bill lines, the quality
// pick for a line and the ENTER walk through the line grid. Both grids name their columns alike
// (the COL_* names of the forms), and the sales bill forms name their boxes alike: SALESBILLMANUAL
// also takes the party/agent/transport display, the save checks and the quality search from here,
// SALESBILL the agent/transport display.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    internal static class SalesBillCommon
    {
        internal static decimal ToDecObj(object val)
        {
            if (val == null || val == DBNull.Value) return 0m;
            return decimal.TryParse(Convert.ToString(val).Trim(), out decimal d) ? d : 0m;
        }

        internal static decimal ToDecStr(string s) => ToDecObj(s);

        internal static decimal Round2(decimal v) => Math.Round(v, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// The party is within the company's state when both state codes are given and equal, leading
        /// zeros left aside ("024" = "24"); a blank code on either side counts as across states.
        /// </summary>
        internal static bool IsIntraState(string partyStateCode)
        {
            string c = StateDigits(C_GLOBAL.c_statecode), p = StateDigits(partyStateCode);
            return c != "" && c == p;
        }

        private static string StateDigits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');

        /// <summary>
        /// Enter on an empty box opens the search and hands the chosen code on; Enter on a filled
        /// box moves on. Empty boxes are read-only, so a name only comes from the search.
        /// </summary>
        internal static void LookupKeyDown(TextBox box, KeyEventArgs e, Func<SearchDialog> dialog, Action<string> chosen)
        {
            if (e.KeyCode != Keys.Return) return;
            if (string.IsNullOrWhiteSpace(box.Text))
            {
                using (var frm = dialog())
                {
                    frm.PassedCode = "";
                    if (frm.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(frm.SelectedCode))
                    {
                        chosen(frm.SelectedCode);
                        box.ReadOnly = false;
                    }
                }
            }
            else
                box.FindForm()?.SelectNextControl(box, true, true, true, true);
            e.SuppressKeyPress = e.Handled = true;
        }

        /// <summary>The NAME of a code in a master table (AGT, TPT); blank when not found.</summary>
        internal static string NameOf(string table, string code)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand("SELECT NAME FROM " + table + " WHERE CODE = @CODE", conn))
            {
                cmd.Parameters.AddWithValue("@CODE", code);
                return Convert.ToString(cmd.ExecuteScalar()).Trim();
            }
        }

        /// <summary>
        /// The party boxes of the sales bill forms and the PMAS columns they show, in the order they
        /// are filled: the state code last, as setting it re-splits the GST.
        /// </summary>
        internal static readonly (string box, string col)[] PartyBoxes =
        {
            ("chtxtName", "NAME"), ("TXTGSTIN", "GSTIN"), ("txtAdd1", "ADD1"), ("txtAdd2", "ADD2"),
            ("chtxtcity", "CITY"), ("txtstate", "STATE"), ("txtstatecode", "STATECODE"),
        };

        /// <summary>The ship-to boxes and the PMAS columns they show.</summary>
        internal static readonly (string box, string col)[] ShipBoxes =
        {
            ("chtxtshipname", "NAME"), ("SHIPGSTIN", "GSTIN"), ("SHIPADD1", "ADD1"), ("SHIPCITY", "CITY"), ("SHIPSTATE", "STATE"),
        };

        /// <summary>A box of the form by its name.</summary>
        private static Control Box(Control form, string name) => form.Controls.Find(name, true)[0];

        /// <summary>
        /// Reads the row of a code in PMAS, AGT or TPT with sql (its code parameter named param):
        /// found, when given, gets the row's CODE, then each box of the form gets its column,
        /// trimmed. False when the code is not found.
        /// </summary>
        internal static bool ShowRow(Control form, string sql, string param, string code, (string box, string col)[] boxes, Action<string> found = null)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue(param, code);
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return false;
                    found?.Invoke(r["CODE"].ToString());
                    foreach (var (box, col) in boxes) Box(form, box).Text = r[col].ToString().Trim();
                    return true;
                }
            }
        }

        /// <summary>ShowRow for the screens that tell of a failed read ("Error loading record: ...") and go on.</summary>
        internal static void ShowRecord(Control form, string sql, string param, string code, (string box, string col)[] boxes, Action<string> found)
        {
            try { ShowRow(form, sql, param, code, boxes, found); }
            catch (Exception ex) { MessageBox.Show("Error loading record: " + ex.Message); }
        }

        /// <summary>Fills the party boxes (PartyBoxes) from PMAS; false when the code is not found.</summary>
        internal static bool ShowParty(Control form, string pcode) =>
            ShowRow(form, "SELECT NAME, GSTIN, ADD1, ADD2, CITY, STATE, STATECODE FROM PMAS WHERE CODE = @PCODE", "@PCODE", pcode, PartyBoxes);

        /// <summary>Fills the ship-to boxes (ShipBoxes) from PMAS.</summary>
        internal static bool ShowShip(Control form, string pcode) =>
            ShowRow(form, "SELECT NAME, GSTIN, ADD1, CITY, STATE FROM PMAS WHERE CODE = @PCODE", "@PCODE", pcode, ShipBoxes);

        /// <summary>
        /// The first save checks of a sales bill: a bill number other than blank or "0", then a
        /// party name. The box at fault is told of and focused, and false returned.
        /// </summary>
        internal static bool BillNoAndPartyGiven(TextBox txtbillno, TextBox chtxtName)
        {
            if (string.IsNullOrWhiteSpace(txtbillno.Text) || txtbillno.Text.Trim() == "0")
            {
                MessageBox.Show("बिल नंबर जीरो सेव कर रहे हो।  सेव नहीं होगा। ");
                txtbillno.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(chtxtName.Text))
            {
                MessageBox.Show("पार्टी का नाम खाली छोड़ रहे हो। बिना नाम का बिल सेव नहीं करेंगे। ");
                chtxtName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The save check of the bill date: dd/MM/yyyy and within the financial year (both ends
        /// inclusive). A bad date is told of and focused, and false returned.
        /// </summary>
        internal static bool BillDateInYear(TextBox dttxtdate)
        {
            if (!DateTime.TryParseExact(dttxtdate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime billDate))
            {
                MessageBox.Show("Invalid Bill Date.");
                dttxtdate.Focus();
                return false;
            }
            if (billDate < BaseForm.FYSDATE1 || billDate > BaseForm.FYEDATE1)
            {
                MessageBox.Show("बिल की तारीख फाइनेंसियल वर्ष से बाहर की लग रही हे।");
                dttxtdate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The line grid of PERFORMAINVOICE and SALESBILLORD: lines are typed in the bale, quality,
        /// description, fold type, pieces, quantity and rate columns (the rest come from the quality
        /// or are computed); no blank entry row; a changed quantity, rate, GST rate, pieces or bales,
        /// or a removed line, calls recalc.
        /// </summary>
        internal static void SetUpLineGrid(DataGridView g, Action recalc)
        {
            foreach (string c in new[] { "baleno", "bales", "farmaname", "qdes", "foldtype", "pcs", "qty", "rate" })
                g.Columns[c].ReadOnly = false;
            g.AllowUserToAddRows = false;
            g.CellValueChanged += (s, e) =>
            {
                string col = e.ColumnIndex < 0 ? "" : g.Columns[e.ColumnIndex].Name;
                if (col == "qty" || col == "rate" || col == "gstrate" || col == "pcs" || col == "bales") recalc();
            };
            g.RowsRemoved += (s, e) => recalc();
        }

        /// <summary>
        /// The footer of PERFORMAINVOICE and SALESBILLORD (boxes found by name): line amounts and the
        /// pieces, quantity, bale and gross totals; add 1 and less 1 follow their percentages of the
        /// gross (nutxtfa, nutxtfl) where one is given; add and less totals. Returns add − less.
        /// </summary>
        internal static decimal ShowLineTotals(Control form, DataGridView g)
        {
            Func<string, decimal> dec = name => ToDecStr(Box(form, name).Text);
            var t = LineTotals(g);
            Box(form, "totalpcs").Text = t.pcs.ToString("0.##");
            Box(form, "totalmtr").Text = t.qty.ToString("0.##");
            Box(form, "tbales").Text = t.bales.ToString("0.##");
            Box(form, "nugrossamt").Text = t.gross.ToString("0.00");
            if (dec("nutxtfa") != 0m) Box(form, "nutxtadda").Text = Round2(t.gross * dec("nutxtfa") / 100m).ToString("0.00");
            if (dec("nutxtfl") != 0m) Box(form, "nutxtlessa").Text = Round2(t.gross * dec("nutxtfl") / 100m).ToString("0.00");
            decimal add = dec("nutxtadda") + dec("nutxtaddb") + dec("nutxtaddc") + dec("nutxtaddd");
            decimal less = dec("nutxtlessa") + dec("nutxtlessb") + dec("nutxtlessc") + dec("nutxtlessd");
            Box(form, "nutotaladd").Text = add.ToString("0.00");
            Box(form, "nutotalless").Text = less.ToString("0.00");
            return add - less;
        }

        /// <summary>
        /// The GST footer of the same forms: the lines taxed on addLess (TaxLines; within the state
        /// by txtstatecode), the CGST, SGST and IGST, their total and the taxable value, then the
        /// invoice amount rounded to the rupee and its round-off.
        /// </summary>
        internal static void ShowGst(Control form, DataGridView g, decimal addLess)
        {
            var t = TaxLines(g, addLess, IsIntraState(Box(form, "txtstatecode").Text));
            Box(form, "TCGST").Text = t.cgst.ToString("0.00");
            Box(form, "TSGST").Text = t.sgst.ToString("0.00");
            Box(form, "TIGST").Text = t.igst.ToString("0.00");
            decimal gst = t.cgst + t.sgst + t.igst;
            Box(form, "nutgst").Text = gst.ToString("0.00");
            Box(form, "nutaxableamt").Text = t.taxable.ToString("0.00");
            decimal invoice = Math.Round(t.taxable + gst, 2);
            decimal rounded = Math.Round(invoice, 0);
            Box(form, "nunewround").Text = (rounded - invoice).ToString("0.00");
            Box(form, "nunetamt").Text = rounded.ToString("0.00");
        }

        /// <summary>The bill lines: every grid row but the blank entry row.</summary>
        internal static List<DataGridViewRow> Lines(DataGridView g) => g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();

        /// <summary>Sets each line's amount to quantity × rate and returns the pieces, quantity, bales and gross.</summary>
        internal static (decimal pcs, decimal qty, decimal bales, decimal gross) LineTotals(DataGridView g)
        {
            decimal pcs = 0m, qty = 0m, bales = 0m, gross = 0m;
            foreach (var r in Lines(g))
            {
                decimal q = ToDecObj(r.Cells["qty"].Value);
                decimal amt = Round2(q * ToDecObj(r.Cells["rate"].Value));
                r.Cells["amt"].Value = amt;
                pcs += ToDecObj(r.Cells["pcs"].Value);
                qty += q;
                bales += ToDecObj(r.Cells["bales"].Value);
                gross += amt;
            }
            return (pcs, qty, bales, gross);
        }

        /// <summary>
        /// Spreads the footer's add − less over the lines by their amounts (the rounding rest on the
        /// last line), then taxes each line at its GST rate: half CGST and half SGST within the state,
        /// all IGST across states. Where the grid has the per-line columns (otheraddless, MTAXABLEAMT,
        /// DCGST, DSGST, DIGST) they are filled. Example: lines 1000 and 500 at 5 %, add 30, within
        /// the state: taxable 1020 + 510, CGST = SGST = 25.50 + 12.75.
        /// </summary>
        internal static (decimal taxable, decimal cgst, decimal sgst, decimal igst) TaxLines(DataGridView g, decimal addLess, bool intra)
        {
            var rows = Lines(g);
            decimal gross = rows.Sum(r => ToDecObj(r.Cells["amt"].Value));
            decimal spread = 0m, taxable = 0m, cgst = 0m, igst = 0m;
            for (int i = 0; i < rows.Count; i++)
            {
                var r = rows[i];
                decimal amt = ToDecObj(r.Cells["amt"].Value);
                decimal share = gross == 0m ? 0m : i == rows.Count - 1 ? Round2(addLess) - spread : Round2(addLess * amt / gross);
                spread += share;
                decimal lineTaxable = amt + share, rate = ToDecObj(r.Cells["gstrate"].Value);
                decimal half = intra ? Round2(lineTaxable * rate / 2m / 100m) : 0m;
                decimal ig = intra ? 0m : Round2(lineTaxable * rate / 100m);
                SetIfPresent(r, "otheraddless", share);
                SetIfPresent(r, "MTAXABLEAMT", lineTaxable);
                SetIfPresent(r, "DCGST", half);
                SetIfPresent(r, "DSGST", half);
                SetIfPresent(r, "DIGST", ig);
                taxable += lineTaxable; cgst += half; igst += ig;
            }
            return (taxable, cgst, cgst, igst);
        }

        private static void SetIfPresent(DataGridViewRow r, string col, decimal v)
        {
            if (r.DataGridView.Columns.Contains(col)) r.Cells[col].Value = v;
        }

        /// <summary>
        /// Opens the quality search (QLTSEARCH, starting from passed) and hands the chosen quality's
        /// FPROD row (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) to fill; false when none is chosen
        /// or found.
        /// </summary>
        internal static bool PickQualityRow(string passed, Action<SqlDataReader> fill)
        {
            string code;
            using (var frm = new QLTSEARCH())
            {
                frm.PassedCode = passed;
                if (frm.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(frm.SelectedCode)) return false;
                code = frm.SelectedCode;
            }
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand("SELECT CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE FROM FPROD WHERE CODE = @code", conn))
            {
                cmd.Parameters.AddWithValue("@code", code);
                using (var rd = cmd.ExecuteReader())
                {
                    if (!rd.Read()) return false;
                    fill(rd);
                    return true;
                }
            }
        }

        /// <summary>
        /// Opens the quality search for a line; the chosen quality fills its code, name, HSN, unit,
        /// rate and GST rate from FPROD.
        /// </summary>
        internal static void PickQuality(DataGridView g, int rowIndex) => PickQualityRow("", rd =>
        {
            var row = g.Rows[rowIndex];
            row.Cells["farmacode"].Value = Convert.ToString(rd["CODE"]).Trim();
            row.Cells["farmaname"].Value = Convert.ToString(rd["NAME"]).Trim();
            row.Cells["hsn"].Value = Convert.ToString(rd["HSNCODE"]).Trim();
            row.Cells["per"].Value = Convert.ToString(rd["UNIT"]).Trim();
            row.Cells["rate"].Value = ToDecObj(rd["RATE"]);
            row.Cells["gstrate"].Value = ToDecObj(rd["GSTRATE"]);
        });

        /// <summary>
        /// ENTER in the line grid: on the quality column it opens the quality search first; then it
        /// moves to the next entry column, from the last one to the next line, adding a line after
        /// the last. Returns false when the grid is not being worked in.
        /// </summary>
        internal static bool GridEnter(DataGridView g)
        {
            if (!g.Enabled || g.ReadOnly || !(g.Focused || g.IsCurrentCellInEditMode)) return false;
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            if (g.Rows.Count == 0) g.Rows.Add();
            var cell = g.CurrentCell ?? g.Rows[0].Cells[NextEntryColumn(g, 0)];
            int row = cell.RowIndex;
            if (g.Columns[cell.ColumnIndex].Name == "farmaname") PickQuality(g, row);
            int col = NextEntryColumn(g, cell.ColumnIndex + 1);
            if (col < 0)
            {
                col = NextEntryColumn(g, 0);
                if (row == g.Rows.Count - 1) g.Rows.Add();
                row++;
            }
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            return true;
        }

        private static int NextEntryColumn(DataGridView g, int from)
        {
            for (int i = from; i < g.ColumnCount; i++)
                if (g.Columns[i].Visible && !g.Columns[i].ReadOnly) return i;
            return -1;
        }
    }
}
