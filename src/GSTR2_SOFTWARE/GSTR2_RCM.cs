/*
 * Shows reverse-charge purchase bills for a date range from two sources side by side: the firm's
 * own purchase records, tagged BOOKS, and rows of GSTR2B_B2B, tagged PORTAL. On load, LoadDetail
 * fills one DataTable and binds it to the grid, then CalculateTotals sums each source into the
 * text boxes. The MATCH button reads that bound table back, builds a new table that pairs each
 * books bill with its portal bills plus marker rows, binds it instead and recomputes the totals.
 * The grid's DataSource is the only state these steps share, and the TYPE column decides which
 * rows each step counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using YourAppNamespace; 

namespace GSTR2_SOFTWARE
{
    public class GSTR2_RCM : Form
    {
        /// <summary>
        /// Books rows use both dates as inclusive BETWEEN bounds. Portal rows use only the month
        /// and year of _fdate, so a range spanning several months matches just the first month's
        /// return period.
        /// </summary>
        private DateTime _fdate, _tdate;
        private DataGridView dataGridView1;
        private Button BTNMATCH;
        private TextBox BOOKS_PURAMT;
        private TextBox PORTAL_PURAMT;
        private TextBox PORTAL_TAXABLE;
        private TextBox BOOKS_TAXABLE;
        private TextBox PORTAL_TAX;
        private TextBox BOOKS_TAX;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The dates are stored after the controls are built but before the Load event, so
        /// LoadDetail always sees them.
        /// </summary>
        public GSTR2_RCM(DateTime fd, DateTime td)
        {
            InitializeComponent();
            _fdate = fd;
            _tdate = td;
        }

        /// <summary>
        /// Totals must follow LoadDetail, because CalculateTotals reads the table that LoadDetail
        /// binds.
        /// </summary>
        private void GSTR2_RCM_Load(object sender, EventArgs e)
        {
            LoadDetail();
            CalculateTotals();
        }
        private void LoadDetail()
        {
            // The amount columns are typed decimal so CalculateTotals can read them with
            // Field<decimal?> and the grid can format them as N2. BILLDATE is a text column
            // holding dd/MM/yyyy strings.
            DataTable detail = new DataTable();
            detail.Columns.Add("TYPE");
            detail.Columns.Add("GSTIN");
            detail.Columns.Add("BILLNO");
            detail.Columns.Add("BILLDATE");
            detail.Columns.Add("PARTYNAME");
            detail.Columns.Add("TAXABLE", typeof(decimal));
            detail.Columns.Add("CGST", typeof(decimal));
            detail.Columns.Add("SGST", typeof(decimal));
            detail.Columns.Add("IGST", typeof(decimal));
            detail.Columns.Add("BILLAMT", typeof(decimal));

            // Only the books query filters by this firm code; the portal query has no firm
            // condition.
            string firmCode = C_GLOBAL.c_code;

            // ===== BOOKS DATA =====
            string booksQuery = $@"
SELECT 
    P.GSTIN,
    P.NAME AS PARTYNAME,
    U.BILLNO,
    U.[DATE] AS BILLDATE,
    U.TTAXABLEAMT AS TAXABLE,
    U.TCGST AS CGST,
    U.TSGST AS SGST,
    U.TIGST AS IGST,
    U.AMT AS BILLAMT
FROM PURC U
INNER JOIN PMAS P ON U.PCODE = P.CODE
WHERE U.revcharge = 1
  AND U.[DATE] BETWEEN @fd AND @td
  AND U.FIRMCODE = @firm
ORDER BY U.[DATE]";

            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(booksQuery, conn))
            {
                cmd.Parameters.AddWithValue("@fd", _fdate);
                cmd.Parameters.AddWithValue("@td", _tdate);
                cmd.Parameters.AddWithValue("@firm", firmCode);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dtBooks = new DataTable();
                da.Fill(dtBooks);

                foreach (DataRow r in dtBooks.Rows)
                {
                    // Values are added by position, so their order must match the column order
                    // above. A null bill date makes Convert.ToDateTime throw.
                    detail.Rows.Add("BOOKS",
                        r["GSTIN"],
                        r["BILLNO"],
                        Convert.ToDateTime(r["BILLDATE"]).ToString("dd/MM/yyyy"),
                        r["PARTYNAME"],
                        r["TAXABLE"],
                        r["CGST"],
                        r["SGST"],
                        r["IGST"],
                        r["BILLAMT"]);
                }

                // This blank separator row has an empty TYPE, so matching and totals both skip it.
                if (dtBooks.Rows.Count > 0)
                {
                    detail.Rows.Add(detail.NewRow());
                }
            }

            // ===== PORTAL DATA =====
            string d = _fdate.ToString("MMyyyy");

            // Only portal rows flagged reverse-charge and ITC-available for the month-year period
            // of _fdate are loaded, for example "04" followed by the four-digit year.
            string portalQuery = $@"
SELECT 
    trdnm AS PARTYNAME,
    ctin,
    INUM AS BILLNO,
    dt AS BILLDATE,
    txval AS TAXABLE,
    cgst,
    sgst,
    igst,
    val AS BILLAMT
FROM GSTR2B_B2B
WHERE rev = 'Y'
  AND rtnprd = @fp
  AND itcavl = 'Y'
ORDER BY dt";

            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(portalQuery, conn))
            {
                cmd.Parameters.AddWithValue("@fp", d);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dtPortal = new DataTable();
                da.Fill(dtPortal);

                foreach (DataRow r in dtPortal.Rows)
                {
                    // The portal's ctin value goes into the GSTIN column.
                    detail.Rows.Add("PORTAL",
                        r["ctin"],
                        r["BILLNO"],
                        Convert.ToDateTime(r["BILLDATE"]).ToString("dd/MM/yyyy"),
                        r["PARTYNAME"],
                        r["TAXABLE"],
                        r["cgst"],
                        r["sgst"],
                        r["igst"],
                        r["BILLAMT"]);
                }
            }

            // The grid generates its columns from the table's column names, so the per-column
            // formatting below must run after this binding.
            dataGridView1.DataSource = detail;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font =
                new Font("Segoe UI", 9f, FontStyle.Bold);

            dataGridView1.RowHeadersVisible = false;

            foreach (string col in new[]
                     { "TAXABLE", "CGST", "SGST", "IGST", "BILLAMT" })
            {
                dataGridView1.Columns[col].DefaultCellStyle.Format = "N2";
                dataGridView1.Columns[col].DefaultCellStyle
                    .Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Builds the tally from whatever table is currently bound, so it expects the loaded
        /// BOOKS/PORTAL table.
        /// </summary>
        private void BTNMATCH_Click(object sender, EventArgs e)
        {
            if (dataGridView1.DataSource == null) return;

            DataTable dt = (DataTable)dataGridView1.DataSource;
            // Clone copies the columns only, so the result table starts empty with the same
            // schema. Portal rows that no books bill matches are added after the books rows.
            DataTable tally = dt.Clone();
            var matchedPortal = new HashSet<DataRow>();

            // The tolerance is absolute and is checked separately on each of the five amount
            // columns.
            decimal amtTol = 2;

            var booksRows = dt.AsEnumerable()
                .Where(r => r["TYPE"].ToString() == "BOOKS");

            var portalRows = dt.AsEnumerable()
                .Where(r => r["TYPE"].ToString() == "PORTAL")
                .ToList();

            foreach (var b in booksRows)
            {
                string bill = b["BILLNO"].ToString();

                // Matching uses substring containment, not equality: books bill "45" matches
                // portal "INV-45" and also "145". An empty books bill number matches every portal
                // row. One books bill can match several portal rows, and a portal row can match
                // several books bills.
                var matches = portalRows
                    .Where(p => p["BILLNO"].ToString().Contains(bill))
                    .ToList();
                // Every portal row hit by any books bill is recorded, so the final loop lists only
                // portal bills that nothing matched.
                matchedPortal.UnionWith(matches);

                if (!matches.Any())
                {
                    tally.Rows.Add(b.ItemArray);

                    DataRow info = tally.NewRow();
                    info["TYPE"] = "NO RECORD";
                    info["BILLNO"] = bill;
                    tally.Rows.Add(info);
                    tally.Rows.Add(tally.NewRow());
                    continue;
                }

                // Each match emits a copy of the books row, the portal row, a result marker and a
                // blank row. A books bill with two matches therefore appears twice.
                foreach (var p in matches)
                {
                    tally.Rows.Add(b.ItemArray);
                    tally.Rows.Add(p.ItemArray);

                    // Null amounts count as 0. For example, taxable 1000 against 1001.50 differs
                    // by 1.50 and passes, but CGST 90 against 93 differs by 3 and makes the pair a
                    // MISMATCH.
                    bool amtOK =
                        Math.Abs((b["TAXABLE"] == DBNull.Value ? 0 : Convert.ToDecimal(b["TAXABLE"])) -
                                 (p["TAXABLE"] == DBNull.Value ? 0 : Convert.ToDecimal(p["TAXABLE"]))) <= amtTol &&

                        Math.Abs((b["CGST"] == DBNull.Value ? 0 : Convert.ToDecimal(b["CGST"])) -
                                 (p["CGST"] == DBNull.Value ? 0 : Convert.ToDecimal(p["CGST"]))) <= amtTol &&

                        Math.Abs((b["SGST"] == DBNull.Value ? 0 : Convert.ToDecimal(b["SGST"])) -
                                 (p["SGST"] == DBNull.Value ? 0 : Convert.ToDecimal(p["SGST"]))) <= amtTol &&

                        Math.Abs((b["IGST"] == DBNull.Value ? 0 : Convert.ToDecimal(b["IGST"])) -
                                 (p["IGST"] == DBNull.Value ? 0 : Convert.ToDecimal(p["IGST"]))) <= amtTol &&

                        Math.Abs((b["BILLAMT"] == DBNull.Value ? 0 : Convert.ToDecimal(b["BILLAMT"])) -
                                 (p["BILLAMT"] == DBNull.Value ? 0 : Convert.ToDecimal(p["BILLAMT"]))) <= amtTol;

                    DataRow res = tally.NewRow();
                    res["TYPE"] = amtOK ? "MATCH OK" : "MISMATCH";
                    res["BILLNO"] = bill;
                    tally.Rows.Add(res);
                    tally.Rows.Add(tally.NewRow());
                }
            }

            // A portal bill with no books counterpart is shown the same way: the bill itself, a
            // "NO RECORD" marker row and a blank separator row.
            foreach (var p in portalRows.Where(p => !matchedPortal.Contains(p)))
            {
                tally.Rows.Add(p.ItemArray);
                DataRow info = tally.NewRow();
                info["TYPE"] = "NO RECORD";
                info["BILLNO"] = p["BILLNO"];
                tally.Rows.Add(info);
                tally.Rows.Add(tally.NewRow());
            }

            // Once the tally is bound, the button is disabled. Running it again would take the
            // tally, with its repeated rows, as input.
            dataGridView1.DataSource = tally;
            BTNMATCH.Enabled = false;

            // Totals now count every repeated copy, so a books bill matched twice adds its amounts
            // twice.
            CalculateTotals();
        }


        /// <summary>
        /// Only rows tagged BOOKS or PORTAL are summed. Marker and blank rows are excluded, and
        /// null amounts count as 0.
        /// </summary>
        private void CalculateTotals()
        {
            if (dataGridView1.DataSource == null) return;
            DataTable dt = (DataTable)dataGridView1.DataSource;

            var books = dt.AsEnumerable().Where(r => r["TYPE"].ToString() == "BOOKS");
            var portal = dt.AsEnumerable().Where(r => r["TYPE"].ToString() == "PORTAL");

            BOOKS_PURAMT.Text = books.Sum(r => r.Field<decimal?>("BILLAMT") ?? 0).ToString("N2");
            BOOKS_TAXABLE.Text = books.Sum(r => r.Field<decimal?>("TAXABLE") ?? 0).ToString("N2");
            // Total tax is the sum of CGST, SGST and IGST for each row.
            BOOKS_TAX.Text = books.Sum(r => (r.Field<decimal?>("CGST") ?? 0) +
                                            (r.Field<decimal?>("SGST") ?? 0) +
                                            (r.Field<decimal?>("IGST") ?? 0)).ToString("N2");

            PORTAL_PURAMT.Text = portal.Sum(r => r.Field<decimal?>("BILLAMT") ?? 0).ToString("N2");
            PORTAL_TAXABLE.Text = portal.Sum(r => r.Field<decimal?>("TAXABLE") ?? 0).ToString("N2");
            PORTAL_TAX.Text = portal.Sum(r => (r.Field<decimal?>("CGST") ?? 0) +
                                              (r.Field<decimal?>("SGST") ?? 0) +
                                              (r.Field<decimal?>("IGST") ?? 0)).ToString("N2");
        }

        
        /// <summary>
        /// Disposes the designer component container when the form is disposed, before the base
        /// Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      
        /// <summary>
        /// Creates and lays out the controls and wires the Load and MATCH click handlers. The grid
        /// is read-only, and LoadDetail later replaces this header font after binding.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            BTNMATCH = new Button();
            BOOKS_PURAMT = new TextBox();
            PORTAL_PURAMT = new TextBox();
            PORTAL_TAXABLE = new TextBox();
            BOOKS_TAXABLE = new TextBox();
            PORTAL_TAX = new TextBox();
            BOOKS_TAX = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0) };
            dataGridView1.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = SystemColors.Control, Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0), ForeColor = SystemColors.WindowText, SelectionBackColor = SystemColors.Highlight, SelectionForeColor = SystemColors.HighlightText, WrapMode = DataGridViewTriState.True };
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = SystemColors.Window, Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0), ForeColor = SystemColors.ControlText, SelectionBackColor = SystemColors.Highlight, SelectionForeColor = SystemColors.HighlightText, WrapMode = DataGridViewTriState.False };
            dataGridView1.Location = new Point(12, 50);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new Size(1483, 551);
            dataGridView1.TabIndex = 0;
            // 
            // BTNMATCH
            // 
            BTNMATCH.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNMATCH.Location = new Point(666, 12);
            BTNMATCH.Name = "BTNMATCH";
            BTNMATCH.Size = new Size(175, 31);
            BTNMATCH.TabIndex = 1;
            BTNMATCH.Text = "&MATCH";
            BTNMATCH.UseVisualStyleBackColor = true;
            BTNMATCH.Click += BTNMATCH_Click;
            // 
            // BOOKS_PURAMT
            // 
            BOOKS_PURAMT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BOOKS_PURAMT.Location = new Point(264, 633);
            BOOKS_PURAMT.Name = "BOOKS_PURAMT";
            BOOKS_PURAMT.Size = new Size(100, 21);
            BOOKS_PURAMT.TabIndex = 2;
            BOOKS_PURAMT.TabStop = false;
            BOOKS_PURAMT.TextAlign = HorizontalAlignment.Right;
            // 
            // PORTAL_PURAMT
            // 
            PORTAL_PURAMT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            PORTAL_PURAMT.Location = new Point(264, 662);
            PORTAL_PURAMT.Name = "PORTAL_PURAMT";
            PORTAL_PURAMT.Size = new Size(100, 21);
            PORTAL_PURAMT.TabIndex = 3;
            PORTAL_PURAMT.TabStop = false;
            PORTAL_PURAMT.TextAlign = HorizontalAlignment.Right;
            // 
            // PORTAL_TAXABLE
            // 
            PORTAL_TAXABLE.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            PORTAL_TAXABLE.Location = new Point(404, 662);
            PORTAL_TAXABLE.Name = "PORTAL_TAXABLE";
            PORTAL_TAXABLE.Size = new Size(100, 21);
            PORTAL_TAXABLE.TabIndex = 5;
            PORTAL_TAXABLE.TabStop = false;
            PORTAL_TAXABLE.TextAlign = HorizontalAlignment.Right;
            // 
            // BOOKS_TAXABLE
            // 
            BOOKS_TAXABLE.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BOOKS_TAXABLE.Location = new Point(404, 633);
            BOOKS_TAXABLE.Name = "BOOKS_TAXABLE";
            BOOKS_TAXABLE.Size = new Size(100, 21);
            BOOKS_TAXABLE.TabIndex = 4;
            BOOKS_TAXABLE.TabStop = false;
            BOOKS_TAXABLE.TextAlign = HorizontalAlignment.Right;
            // 
            // PORTAL_TAX
            // 
            PORTAL_TAX.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            PORTAL_TAX.Location = new Point(540, 662);
            PORTAL_TAX.Name = "PORTAL_TAX";
            PORTAL_TAX.Size = new Size(100, 21);
            PORTAL_TAX.TabIndex = 7;
            PORTAL_TAX.TabStop = false;
            PORTAL_TAX.TextAlign = HorizontalAlignment.Right;
            // 
            // BOOKS_TAX
            // 
            BOOKS_TAX.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BOOKS_TAX.Location = new Point(540, 633);
            BOOKS_TAX.Name = "BOOKS_TAX";
            BOOKS_TAX.Size = new Size(100, 21);
            BOOKS_TAX.TabIndex = 6;
            BOOKS_TAX.TabStop = false;
            BOOKS_TAX.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(154, 633);
            label1.Name = "label1";
            label1.Size = new Size(82, 13);
            label1.TabIndex = 8;
            label1.Text = "BOOKS TOTAL";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(154, 667);
            label2.Name = "label2";
            label2.Size = new Size(88, 13);
            label2.TabIndex = 9;
            label2.Text = "PORTAL TOTAL";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(273, 617);
            label3.Name = "label3";
            label3.Size = new Size(75, 13);
            label3.TabIndex = 10;
            label3.Text = "NOTE VALUE";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(414, 617);
            label4.Name = "label4";
            label4.Size = new Size(81, 13);
            label4.TabIndex = 11;
            label4.Text = "TAXABLE AMT";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(559, 617);
            label5.Name = "label5";
            label5.Size = new Size(66, 13);
            label5.TabIndex = 12;
            label5.Text = "TOTAL TAX";
            // 
            // GSTR2_RCM
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Honeydew;
            ClientSize = new Size(1507, 744);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(PORTAL_TAX);
            Controls.Add(BOOKS_TAX);
            Controls.Add(PORTAL_TAXABLE);
            Controls.Add(BOOKS_TAXABLE);
            Controls.Add(PORTAL_PURAMT);
            Controls.Add(BOOKS_PURAMT);
            Controls.Add(BTNMATCH);
            Controls.Add(dataGridView1);
            Name = "GSTR2_RCM";
            Text = "GSTR2_RCM";
            Load += GSTR2_RCM_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
