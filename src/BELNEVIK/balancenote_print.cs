/*
 * Collects a voucher-number range from the user and prints every DNOTE record of the current firm
 * and financial year that falls inside it. The print click checks both numbers, gets the matching
 * UNQ keys, then runs three queries on those keys for header, bill-line and receipt rows. It
 * passes the three tables to ReportRunner under "DEBITNOTE", along with company parameters read
 * from C_GLOBAL. Pressing Enter in the From box moves to the To box, and Enter in the To box runs
 * the same print path. Each query opens and closes its own connection.
 */
using FastReport.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    public class balancenote_print : WindowsFormsApp.BaseForm
    {
        private TextBox TOVN;
        private TextBox FROMVN;
        private WindowsFormsApp.RoundedButton roundedButton2;
        private WindowsFormsApp.RoundedButton roundedButton1;
        private Label label1;
        private Label label15;

        /// <summary>
        /// Read only in the Load handler, so it must be set before the form is shown. A null, empty
        /// or whitespace value leaves both boxes blank.
        /// </summary>
        public string DefaultVN { get; set; } = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public balancenote_print()
        {
            InitializeComponent();

            FROMVN.KeyPress += NumericOnly_KeyPress;
            TOVN.KeyPress += NumericOnly_KeyPress;

            // Return in FROMVN moves focus to TOVN, and Return in TOVN prints, so the whole form
            // can be driven from the keyboard.
            FROMVN.KeyDown += FROMVN_KeyDown;
            TOVN.KeyDown += TOVN_KeyDown;
        }

        private void balancenote_print_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(DefaultVN))
            {
                FROMVN.Text = DefaultVN;
                TOVN.Text = DefaultVN;
            }

            FROMVN.Focus();
        }

        private void FROMVN_TextChanged(object sender, EventArgs e) { }
        private void TOVN_TextChanged(object sender, EventArgs e) { }

        private void NumericOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass. The decimal point and the minus
            // sign are rejected, so typing can only produce whole, non-negative numbers.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void FROMVN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress stops the Return character from also reaching the text box as a
                // KeyPress.
                e.Handled = e.SuppressKeyPress = true;
                TOVN.Focus();
                TOVN.SelectAll();
            }
        }

        private void TOVN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = e.SuppressKeyPress = true;
                // Calls the click handler directly, so Enter goes through the same checks as the
                // PRINT button.
                roundedButton1_Click(roundedButton1, EventArgs.Empty);
            }
        }

        private void roundedButton1_Click(object sender, EventArgs e)
        {
            // The checks run in order: From, then To, then range. Each failure shows a message,
            // focuses the box to fix and stops.
            if (!decimal.TryParse(FROMVN.Text.Trim(), out decimal fromVN))
            {
                MessageBox.Show("Please enter a valid From Voucher No.");
                FROMVN.Focus();
                return;
            }
            if (!decimal.TryParse(TOVN.Text.Trim(), out decimal toVN))
            {
                MessageBox.Show("Please enter a valid To Voucher No.");
                TOVN.Focus();
                return;
            }
            // Equal bounds are allowed and select a single voucher. From 120 with To 100 stops
            // here.
            if (fromVN > toVN)
            {
                MessageBox.Show("From Voucher No cannot be greater than To Voucher No.");
                FROMVN.Focus();
                return;
            }

            try
            {
                var unqs = GetUnqsInRange(fromVN, toVN);
                if (unqs.Count == 0)
                {
                    MessageBox.Show("No Debit Notes found in this Voucher No range.");
                    return;
                }

                // These three queries run one after another and each opens its own connection.
                var tblHeader = GetPrintVoucherHeader(unqs);
                var tblDetail = GetPrintBillDetail(unqs);
                var tblRecDetail = GetPrintRecDetail(unqs);

                // An empty receipt table does not stop printing. Only a missing header or missing
                // bill lines does.
                if (tblHeader.Rows.Count == 0 || tblDetail.Rows.Count == 0)
                {
                    MessageBox.Show("No data found to print.");
                    return;
                }

                var ds = new Dictionary<string, DataTable>
                {
                    { "DNOTE", tblHeader },
                    { "DDNOTE", tblDetail },
                    { "DNOTEREC", tblRecDetail }
                };

                // Null company fields become empty strings before they are passed as report
                // parameters.
                ReportRunner.Run("DEBITNOTE", ds, null, null, false, rpt =>
                {
                    rpt.SetParameterValue("COMP_NAME", C_GLOBAL.c_name ?? "");
                    rpt.SetParameterValue("COMP_ADD1", C_GLOBAL.c_add1 ?? "");
                    rpt.SetParameterValue("COMP_ADD2", C_GLOBAL.c_add2 ?? "");
                    rpt.SetParameterValue("COMP_ADD3", C_GLOBAL.c_add3 ?? "");
                    rpt.SetParameterValue("COMP_CITY", C_GLOBAL.c_city ?? "");
                    rpt.SetParameterValue("COMP_STATE", C_GLOBAL.c_state ?? "");
                    // Blank phones are skipped and the rest are joined with " ," (space, then
                    // comma). With phones "111", blank and "333" the result is "111 ,333".
                    rpt.SetParameterValue("COMP_PHONE", string.Join(" ,",
                        new[] { C_GLOBAL.c_phonea, C_GLOBAL.c_phoneb, C_GLOBAL.c_phonec }
                        .Where(p => !string.IsNullOrWhiteSpace(p))));
                });
            }
            catch (Exception ex)
            {
                // Any exception from the queries or from ReportRunner ends up here as a message
                // box, and nothing is printed.
                MessageBox.Show("Print error:\n" + ex.Message);
            }
        }

        private void roundedButton2_Click(object sender, EventArgs e) => this.Close();

        /// <summary>
        /// Matches on firm code, the financial-year dates held statically on BaseForm, and the
        /// inclusive VN range. It returns UNQ values as strings, ordered by VN, and an empty list
        /// when nothing matches.
        /// </summary>
        private List<string> GetUnqsInRange(decimal fromVN, decimal toVN)
        {
            var list = new List<string>();

            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(@"
                SELECT UNQ
                FROM DNOTE
                WHERE FIRMCODE = @FIRMCODE
                  AND DATE >= @SDATE
                  AND DATE <= @EDATE
                  AND VN >= @FROMVN
                  AND VN <= @TOVN
                ORDER BY VN", conn))
            {
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@SDATE", WindowsFormsApp.BaseForm.FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", WindowsFormsApp.BaseForm.FYEDATE1);
                cmd.Parameters.AddWithValue("@FROMVN", fromVN);
                cmd.Parameters.AddWithValue("@TOVN", toVN);

                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read()) list.Add(r["UNQ"].ToString());
                }
            }

            return list;
        }

        private DataTable GetPrintVoucherHeader(List<string> unqs)
        {
            var tbl = new DataTable();
            if (unqs == null || unqs.Count == 0) return tbl;

            // Builds one placeholder per key. With three keys this gives "@unq0,@unq1,@unq2". The
            // early return above keeps an empty IN () list, which SQL Server rejects, from being
            // sent.
            string param = string.Join(",", unqs.Select((x, i) => "@unq" + i));

            // The INNER JOIN to PMAS drops notes with no matching party code. The LEFT JOIN to AGT
            // keeps notes with no agent and leaves AGENTNAME null. PARTYPOST trims both parts:
            // DEST " Surat " with STATE "Gujarat" gives "Surat, Gujarat", and a blank state gives
            // just "Surat".
            using (var conn = DatabaseHelper.OpenConnection())
            using (var da = new SqlDataAdapter($@"
SELECT
    DNOTE.unq            AS UNQ,
    DNOTE.vn              AS DEBITNOTENO,
    DNOTE.date            AS DNOTEDATE,
    DNOTE.intupto         AS INTUPTO,
    DNOTE.amt             AS NETDUEAMOUNT,
    DNOTE.dnotedetail     AS REMARKS,
    DNOTE.vny             AS VOUCHERYEAR,
    PMAS.NAME             AS PARTYNAME,
    PMAS.ADD1             AS PARTYADD1,
    PMAS.ADD2             AS PARTYADD2,
    PMAS.ADD3             AS PARTYADD3,
    PMAS.DEST             AS PARTYCITY,
    PMAS.STATE            AS PARTYSTATE,
    LTRIM(RTRIM(ISNULL(PMAS.DEST,'')))
        + CASE WHEN LTRIM(RTRIM(ISNULL(PMAS.STATE,''))) <> ''
               THEN ', ' + LTRIM(RTRIM(PMAS.STATE)) ELSE '' END
                           AS PARTYPOST,
    a.NAME                AS AGENTNAME,
    -- Interest rate / grace days are stored per invoice line (DDNOTE) but are the same
    -- value for every line of one voucher in practice, so grab any one representative row.
    (SELECT TOP 1 dd.intrate FROM DDNOTE dd WHERE dd.unq = DNOTE.unq) AS INTRATE,
    (SELECT TOP 1 dd.side    FROM DDNOTE dd WHERE dd.unq = DNOTE.unq) AS GRACE
FROM DNOTE
INNER JOIN PMAS   ON DNOTE.pcode = PMAS.CODE
LEFT  JOIN AGT a  ON DNOTE.agt   = a.CODE
WHERE DNOTE.unq IN ({param})
ORDER BY DNOTE.vn", conn))
            {
                // Values are bound in list order, so @unqN always receives unqs[N].
                for (int i = 0; i < unqs.Count; i++)
                    da.SelectCommand.Parameters.AddWithValue("@unq" + i, unqs[i]);

                da.Fill(tbl);
            }

            return tbl;
        }

        private DataTable GetPrintBillDetail(List<string> unqs)
        {
            var tbl = new DataTable();
            if (unqs == null || unqs.Count == 0) return tbl;

            string param = string.Join(",", unqs.Select((x, i) => "@unq" + i));

            // NETAMT is the bill amount less discount, rd, other and tds, rounded to 2 places. For
            // example 1000 - 50 - 20 - 10 - 5 = 915.00. If any of those columns is NULL, the whole
            // result is NULL.
            using (var conn = DatabaseHelper.OpenConnection())
            using (var da = new SqlDataAdapter($@"
SELECT
    DNOTE.unq           AS UNQ,
    DDNOTE.billno        AS INVNO,
    DDNOTE.date          AS INVDATE,
    DDNOTE.billamt       AS INVAMT,
    DDNOTE.rd            AS RDSCHEEM,
    DDNOTE.other         AS OTHER,
    DDNOTE.discrate      AS DISC,
    DDNOTE.discount      AS DISCAMT,
    DDNOTE.tds           AS TDS,
    CAST(DDNOTE.billamt - DDNOTE.discount - DDNOTE.rd
         - DDNOTE.other - DDNOTE.tds AS DECIMAL(12,2))
                         AS NETAMT,
    DDNOTE.days          AS DAYS,
    DDNOTE.interest       AS INTEREST,
    DDNOTE.side           AS GRACE,
    DDNOTE.balance        AS LINETOTAL
FROM DNOTE
INNER JOIN DDNOTE ON DNOTE.unq = DDNOTE.unq
WHERE DNOTE.unq IN ({param})
ORDER BY DNOTE.vn, DDNOTE.billno", conn))
            {
                for (int i = 0; i < unqs.Count; i++)
                    da.SelectCommand.Parameters.AddWithValue("@unq" + i, unqs[i]);

                da.Fill(tbl);
            }

            return tbl;
        }

        private DataTable GetPrintRecDetail(List<string> unqs)
        {
            var tbl = new DataTable();
            if (unqs == null || unqs.Count == 0) return tbl;

            string param = string.Join(",", unqs.Select((x, i) => "@unq" + i));

            // Receipt lines are sorted by voucher, then by recdateCR. RECDAMT and RECDNET both
            // read recamt. UNQ is returned so each line can be tied to its header row.
            using (var conn = DatabaseHelper.OpenConnection())
            using (var da = new SqlDataAdapter($@"
SELECT
    DNOTEREC.recdateCR  AS RECDDATE,
    DNOTEREC.recamt     AS RECDAMT,
    DNOTEREC.recnote    AS RECDNOTE,
    DNOTEREC.rectype    AS RECDTYPE,
    DNOTEREC.recamt     AS RECDNET,
    DNOTEREC.intrec     AS INTEREST,
    DNOTEREC.netrec     AS RECDTOTAL,
    DNOTEREC.unq        AS UNQ
FROM DNOTE
INNER JOIN DNOTEREC ON DNOTE.unq = DNOTEREC.unq
WHERE DNOTE.unq IN ({param})
ORDER BY DNOTE.vn, DNOTEREC.recdateCR", conn))
            {
                for (int i = 0; i < unqs.Count; i++)
                    da.SelectCommand.Parameters.AddWithValue("@unq" + i, unqs[i]);

                da.Fill(tbl);
            }

            return tbl;
        }

        /// <summary>
        /// Disposes the designer component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The TabIndex values give the order FROMVN, TOVN, PRINT, CLOSE. Each SetChildIndex(…, 0)
        /// call at the end moves that control to the front, so TOVN, set last, ends up top-most.
        /// </summary>
        private void InitializeComponent()
        {
            this.TOVN = new TextBox();
            this.FROMVN = new TextBox();
            this.roundedButton2 = new WindowsFormsApp.RoundedButton();
            this.roundedButton1 = new WindowsFormsApp.RoundedButton();
            this.label1 = new Label();
            this.label15 = new Label();
            this.SuspendLayout();
            // 
            // TOVN
            // 
            this.TOVN.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TOVN.Location = new Point(368, 64);
            this.TOVN.Name = "TOVN";
            this.TOVN.Size = new Size(100, 21);
            this.TOVN.TabIndex = 1;
            this.TOVN.TextChanged += new EventHandler(this.TOVN_TextChanged);
            // 
            // FROMVN
            // 
            this.FROMVN.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FROMVN.Location = new Point(221, 64);
            this.FROMVN.Name = "FROMVN";
            this.FROMVN.Size = new Size(100, 21);
            this.FROMVN.TabIndex = 0;
            this.FROMVN.TextChanged += new EventHandler(this.FROMVN_TextChanged);
            // 
            // roundedButton2
            // 
            this.roundedButton2.BackColor = Color.LightCoral;
            this.roundedButton2.BorderColor = Color.Maroon;
            this.roundedButton2.BorderRadius = 8;
            this.roundedButton2.BorderThickness = 4;
            this.roundedButton2.Cursor = Cursors.Hand;
            this.roundedButton2.FlatAppearance.BorderSize = 0;
            this.roundedButton2.FlatStyle = FlatStyle.Flat;
            this.roundedButton2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.roundedButton2.ForeColor = Color.White;
            this.roundedButton2.Location = new Point(355, 116);
            this.roundedButton2.Name = "roundedButton2";
            this.roundedButton2.Size = new Size(113, 45);
            this.roundedButton2.TabIndex = 3;
            this.roundedButton2.Text = "CLOSE";
            this.roundedButton2.UseVisualStyleBackColor = false;
            this.roundedButton2.Click += new EventHandler(this.roundedButton2_Click);
            // 
            // roundedButton1
            // 
            this.roundedButton1.BackColor = Color.LightCoral;
            this.roundedButton1.BorderColor = Color.Maroon;
            this.roundedButton1.BorderRadius = 8;
            this.roundedButton1.BorderThickness = 4;
            this.roundedButton1.Cursor = Cursors.Hand;
            this.roundedButton1.FlatAppearance.BorderSize = 0;
            this.roundedButton1.FlatStyle = FlatStyle.Flat;
            this.roundedButton1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.roundedButton1.ForeColor = Color.White;
            this.roundedButton1.Location = new Point(221, 116);
            this.roundedButton1.Name = "roundedButton1";
            this.roundedButton1.Size = new Size(113, 45);
            this.roundedButton1.TabIndex = 2;
            this.roundedButton1.Text = "PRINT";
            this.roundedButton1.UseVisualStyleBackColor = false;
            this.roundedButton1.Click += new EventHandler(this.roundedButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(332, 64);
            this.label1.Name = "label1";
            this.label1.Size = new Size(28, 18);
            this.label1.TabIndex = 233;
            this.label1.Text = "To";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(96, 64);
            this.label15.Name = "label15";
            this.label15.Size = new Size(99, 18);
            this.label15.TabIndex = 232;
            this.label15.Text = "FROM V.No";
            // 
            // balancenote_print
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightCoral;
            this.ClientSize = new Size(686, 219);
            this.Controls.Add(this.TOVN);
            this.Controls.Add(this.FROMVN);
            this.Controls.Add(this.roundedButton2);
            this.Controls.Add(this.roundedButton1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Name = "balancenote_print";
            this.Text = "PRINT DEBIT NOTE";
            this.Load += new EventHandler(this.balancenote_print_Load);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.roundedButton1, 0);
            this.Controls.SetChildIndex(this.roundedButton2, 0);
            this.Controls.SetChildIndex(this.FROMVN, 0);
            this.Controls.SetChildIndex(this.TOVN, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
