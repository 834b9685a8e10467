/*
 * Shows per-HSN summary rows in a read-only grid and adds a label under it with column totals.
 * Setup must run first: Fill adds each row's values by position, in the same eleven-column order
 * that Setup creates. Fill reads the DataTable's columns by name, sums seven numeric ones, shrinks
 * or stretches the grid to fit the form, and places the label below it. Dec turns each cell into a
 * decimal, counting blank or unparsable values as zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BELNEVIK
{
    internal static class HsnGridHelper
    {
        public static void Setup(DataGridView g)
        {
            // Clearing first means a second call rebuilds the columns instead of adding
            // duplicates.
            g.Columns.Clear();

            g.Columns.Add("HSN", "HSN");
            g.Columns.Add("DESC", "Description");
            g.Columns.Add("UQC", "UQC");

            g.Columns.Add("QTY", "Total Quantity");
            g.Columns.Add("VAL", "Total Value");
            g.Columns.Add("RATE", "Rate");

            g.Columns.Add("TAXABLE", "Taxable Value");
            g.Columns.Add("IGST", "Integrated Tax");
            g.Columns.Add("CGST", "Central Tax");
            g.Columns.Add("SGST", "State/UT Tax");
            g.Columns.Add("CESS", "Cess");

            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.RowHeadersVisible = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            foreach (string c in new string[] { "QTY", "VAL", "TAXABLE", "IGST", "CGST", "SGST", "CESS" })
            {
                g.Columns[c].DefaultCellStyle.Format = "N2";
                g.Columns[c].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // "0.##" drops trailing zeros, so a rate of 18 shows as 18 and 2.5 shows as 2.5.
            g.Columns["RATE"].DefaultCellStyle.Format = "0.##";
            g.Columns["RATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public static void Fill(Form form, DataGridView g, DataTable t)
        {
            decimal qty = 0, val = 0, tax = 0, igst = 0, cgst = 0, sgst = 0, cess = 0;
            int rows = 0;
            g.Rows.Clear();

            // A null table leaves the grid empty, and the label shows 0 rows and zero totals.
            if (t != null)
            {
                foreach (DataRow r in t.Rows)
                {
                    // The values follow Setup's column order; a column name that t lacks makes the
                    // DataRow indexer throw.
                    g.Rows.Add(
                        Convert.ToString(r["HSN"]),
                        Convert.ToString(r["DESC"]),
                        Convert.ToString(r["UQC"]),
                        Dec(r["QTY"]), Dec(r["VAL"]), Dec(r["RATE"]),
                        Dec(r["TAXABLE"]), Dec(r["IGST"]), Dec(r["CGST"]), Dec(r["SGST"]), Dec(r["CESS"]));
                    qty += Dec(r["QTY"]);
                    val += Dec(r["VAL"]);
                    tax += Dec(r["TAXABLE"]);
                    igst += Dec(r["IGST"]);
                    cgst += Dec(r["CGST"]);
                    sgst += Dec(r["SGST"]);
                    cess += Dec(r["CESS"]);
                    rows++;
                }
            }

            var lbl = new Label()
            {
                AutoSize = false,
                Font = new Font("Arial", 9.75f, FontStyle.Bold),
                ForeColor = Color.DarkSlateGray,
                BackColor = Color.WhiteSmoke,
                BorderStyle = BorderStyle.FixedSingle,
                TextAlign = ContentAlignment.MiddleLeft,
                Size = new Size(g.Width, 30)
            };

            // With a form client height of 600 and grid Top of 50, availableH is 600-12-30=558.
            // That is above 150, so Height becomes 502 and the grid's bottom sits at 552.
            int availableH = form.ClientSize.Height - 12 - lbl.Height;
            // If the form is too short, the grid keeps its current height.
            if (availableH > g.Top + 100) g.Height = availableH - 6 - g.Top;

            // The label then spans 558 to 588, leaving the 12-pixel margin below it.
            lbl.Location = new Point(g.Left, g.Bottom + 6);
            lbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            lbl.Text = "  TOTAL" +
                "   HSN Rows: " + rows.ToString() +
                "    Qty: " + qty.ToString("N2") +
                "    Value: " + val.ToString("N2") +
                "    Taxable: " + tax.ToString("N2") +
                "    IGST: " + igst.ToString("N2") +
                "    CGST: " + cgst.ToString("N2") +
                "    SGST: " + sgst.ToString("N2") +
                "    Cess: " + cess.ToString("N2");

            form.Controls.Add(lbl);
            // Bringing the label to the front keeps it visible if it overlaps the grid.
            lbl.BringToFront();
        }

        private static decimal Dec(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            decimal x;
            // Parsing goes through ToString and uses the current culture's number format.
            return decimal.TryParse(v.ToString(), out x) ? x : 0;
        }
    }
}
