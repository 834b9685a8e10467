/*
 * Provides a small form for printing a range of GST debit or credit notes. The user picks the note
 * type with two radio buttons and enters a voucher range, and SetupForm can preset both before the
 * form is shown. BTNPRINT_Click checks the input and asks GetReportData for the matching rows.
 * Those rows come only from the current firm and financial year. It then hands them to
 * ReportRunner with a preview flag and the range as report parameters. Controls exist only after
 * the constructor has run InitializeComponent, so SetupForm must come after construction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    public class GSTDNCNPRINT : WindowsFormsApp.BaseForm2
    {
        /// <summary>
        /// Lower bound of the voucher range. Its text is trimmed and parsed as an int only when
        /// Print is clicked, and TOVN holds the upper bound.
        /// </summary>
        private TextBox FROMVN;
        private Label label37;
        private TextBox TOVN;
        private Label label1;
        /// <summary>
        /// These two radio buttons decide both the report name and the SQL branch. The designer
        /// checks neither, so a fresh form has no selection until SetupForm or the user sets one.
        /// </summary>
        private RadioButton radioButton1DNOTE;
        private RadioButton radioButton2CNOTE;
        private Button BTNPRINT;
        private Button BTNEXIT;
        private System.ComponentModel.IContainer components = null;

        public GSTDNCNPRINT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the exact string "C" selects Credit Note, and every other value, null included,
        /// selects Debit Note. A non-blank vn fills both boxes with the same trimmed number, so the
        /// range covers one voucher. A blank vn leaves the boxes as they were.
        /// </summary>
        public void SetupForm(string noteType, string vn)
        {
            if (noteType == "C")
                radioButton2CNOTE.Checked = true;
            else
                radioButton1DNOTE.Checked = true;

            if (!string.IsNullOrWhiteSpace(vn))
            {
                FROMVN.Text = vn.Trim();
                TOVN.Text = vn.Trim();
            }
        }

        private void GSTDNCNPRINT_Load(object sender, EventArgs e)
        {

        }

        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FROMVN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and control keys (backspace)
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void TOVN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and control keys (backspace)
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void FROMVN_TextChanged(object sender, EventArgs e)
        {

        }

        private void TOVN_TextChanged(object sender, EventArgs e)
        {

        }

        private void BTNEXIT_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            // Any exception from the query or from ReportRunner ends up in the catch below as an
            // error box. A failed connection therefore shows a message instead of reaching the
            // caller.
            try
            {
                // Validate that both voucher numbers are provided
                if (string.IsNullOrWhiteSpace(FROMVN.Text) || string.IsNullOrWhiteSpace(TOVN.Text))
                {
                    MessageBox.Show("Please enter From VN and To VN.", "Required",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Try to parse as integers
                int fromVN, toVN;
                // Parsing uses the trimmed text, so " 12 " gives 12. Text such as "12a", or a
                // number beyond the int range like "99999999999", fails and shows this warning.
                if (!int.TryParse(FROMVN.Text.Trim(), out fromVN) || !int.TryParse(TOVN.Text.Trim(), out toVN))
                {
                    MessageBox.Show("From VN and To VN must be numeric.", "Invalid Input",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Validate range
                if (fromVN > toVN)
                {
                    MessageBox.Show("From VN cannot be greater than To VN.", "Invalid Range",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Determine which report to run based on selection
                string reportName = "";
                string noteType = "";

                // The else branch below runs only when neither radio button is checked. That
                // happens if the form is shown without SetupForm and the user clicks none.
                if (radioButton1DNOTE.Checked)
                {
                    reportName = "GSTDNOTEPRINT";
                    noteType = "D";  // Debit Note
                }
                else if (radioButton2CNOTE.Checked)
                {
                    reportName = "GSTCNOTEPRINT";
                    noteType = "C";  // Credit Note
                }
                else
                {
                    MessageBox.Show("Please select Debit Note or Credit Note.", "Selection Required",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Fetch data
                DataTable dt = GetReportData(noteType, fromVN, toVN);

                // GetReportData always returns a new table rather than null, so in practice this
                // branch catches an empty result.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", "No Data",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Run report with date range and set parameters
                ReportRunner.Run(
                    reportName,
                    dt,
                   "GSTDNOTE",
                    vpublic.fysdate1,
                    vpublic.fyedate1, 
                    true,                  // Show preview
                    (rpt) =>
                    {
                        // The lambda captures the validated bounds and passes them to the report
                        // as parameters named FromVN and ToVN.
                        rpt.SetParameterValue("FromVN", fromVN);
                        rpt.SetParameterValue("ToVN", toVN);
                    }
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one of two queries that differ only in the TYPE filter and the party column
        /// joined to PMAS. A debit note looks up DRCODE and a credit note looks up CRCODE. The
        /// inner joins drop any note whose party or firm code has no match. ISNULL counts a NULL
        /// DELETED or NONGST flag as 0, so those rows are kept.
        /// </summary>
        private DataTable GetReportData(string noteType, int fromVN, int toVN)
        {
            string sql = "";

            // Debit Notes use DRCODE (Debit party), Credit Notes use CRCODE (Credit party)
            if (noteType == "D")
            {
                // The left outer join keeps notes with no row in EINVOICE_RES_dncn. For them the
                // ackno, ackdAtE, irn and SIGNEDQRCODE columns come back as NULL. ORDER BY VN
                // returns the notes in ascending voucher order.
                sql = @"SELECT 
                            PMAS.NAME, PMAS.CITY, PMAS.ADD1, PMAS.ADD2,
                            PMAS.STATE, PMAS.PIN, PMAS.phonea, PMAS.phoneb,
                            PMAS.GSTIN,
                            GSTDNOTE.*,
                            COMPANY.NAME    AS FIRMNAME,
                            COMPANY.ADD1    AS FIRMADD1,
                            COMPANY.ADD2    AS FIRMADD2,
                            COMPANY.CITY    AS FIRMCITY,
                            COMPANY.STATE   AS FIRMSTATE,
                            COMPANY.PIN     AS FIRMPIN,
                            COMPANY.phonea  AS FIRMPHONEA,
                            COMPANY.phoneb  AS FIRMPHONEB,
                            COMPANY.GSTIN   AS FIRMGSTIN, EINVOICE_RES_dncn.ackno,EINVOICE_RES_dncn.ackdAtE, EINVOICE_RES_dncn.irn,EINVOICE_RES_dncn.SIGNEDQRCODE
                        FROM GSTDNOTE
                        INNER JOIN PMAS    ON GSTDNOTE.DRCODE   = PMAS.CODE
                        INNER JOIN COMPANY ON GSTDNOTE.FIRMCODE = COMPANY.CODE 
                        left outer join EINVOICE_RES_dncn on GSTDNOTE.gstbillno = EINVOICE_RES_dncn.docno
                        WHERE GSTDNOTE.TYPE     = 'D'
                          AND GSTDNOTE.VN       >= @FVN
                          AND GSTDNOTE.VN       <= @TVN
                          AND GSTDNOTE.FIRMCODE  = @FIRMCODE1
                          AND GSTDNOTE.DATE     >= @FDATE1
                          AND GSTDNOTE.DATE     <= @TDATE1
                          AND ISNULL(GSTDNOTE.DELETED, 0) = 0
                            AND  ISNULL(GSTDNOTE.NONGST, 0) = 0
                        ORDER BY GSTDNOTE.VN";
            }
            else // Credit Note
            {
                sql = @"SELECT 
                            PMAS.NAME, PMAS.CITY, PMAS.ADD1, PMAS.ADD2,
                            PMAS.STATE, PMAS.PIN, PMAS.phonea, PMAS.phoneb,
                            PMAS.GSTIN,
                            GSTDNOTE.*,
                            COMPANY.NAME    AS FIRMNAME,
                            COMPANY.ADD1    AS FIRMADD1,
                            COMPANY.ADD2    AS FIRMADD2,
                            COMPANY.CITY    AS FIRMCITY,
                            COMPANY.STATE   AS FIRMSTATE,
                            COMPANY.PIN     AS FIRMPIN,
                            COMPANY.phonea  AS FIRMPHONEA,
                            COMPANY.phoneb  AS FIRMPHONEB,
                            COMPANY.GSTIN   AS FIRMGSTIN ,EINVOICE_RES_dncn.ackno,EINVOICE_RES_dncn.ackdAtE, EINVOICE_RES_dncn.irn,EINVOICE_RES_dncn.SIGNEDQRCODE
                        FROM GSTDNOTE
                        INNER JOIN PMAS    ON GSTDNOTE.CRCODE   = PMAS.CODE
                        INNER JOIN COMPANY ON GSTDNOTE.FIRMCODE = COMPANY.CODE
                         left outer join EINVOICE_RES_dncn on GSTDNOTE.gstbillno = EINVOICE_RES_dncn.docno
                        WHERE GSTDNOTE.TYPE     = 'C'
                          AND GSTDNOTE.VN       >= @FVN
                          AND GSTDNOTE.VN       <= @TVN
                          AND GSTDNOTE.FIRMCODE  = @FIRMCODE1
                          AND GSTDNOTE.DATE     >= @FDATE1
                          AND GSTDNOTE.DATE     <= @TDATE1
                            AND ISNULL(GSTDNOTE.DELETED, 0) = 0
                          AND  ISNULL(GSTDNOTE.NONGST, 0) = 0  
                        ORDER BY GSTDNOTE.VN";
            }

            DataTable dt = new DataTable();

            // The command and connection are disposed when this block ends, so the rows must be
            // read into dt inside it.
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.Add("@FVN", SqlDbType.Int).Value = fromVN;
                cmd.Parameters.Add("@TVN", SqlDbType.Int).Value = toVN;
                // The firm code and financial-year dates narrow the range further. A voucher
                // number inside the range but dated outside the year is left out.
                cmd.Parameters.Add("@FIRMCODE1", SqlDbType.VarChar).Value = C_GLOBAL.c_code;
                cmd.Parameters.Add("@FDATE1", SqlDbType.Date).Value = WindowsFormsApp.BaseForm.FYSDATE1;
                cmd.Parameters.Add("@TDATE1", SqlDbType.Date).Value = WindowsFormsApp.BaseForm.FYEDATE1;

                // DataTable.Load reads every row from the reader into dt before the connection
                // closes.
                dt.Load(cmd.ExecuteReader());
            }

            return dt;
        }


        private void radioButton1DNOTE_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton2CNOTE_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer code never assigns components, so here it stays null and only base.Dispose
        /// releases the controls.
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
        /// Tab order runs radio buttons 0 and 1, FROMVN 2, TOVN 3, Print 4 and Exit 5. The
        /// ampersands make Alt+R and Alt+X access keys. Each SetChildIndex call moves a control to
        /// index 0, so BTNPRINT, the last one moved, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            FROMVN = new TextBox();
            label37 = new Label();
            TOVN = new TextBox();
            label1 = new Label();
            radioButton1DNOTE = new RadioButton();
            radioButton2CNOTE = new RadioButton();
            BTNPRINT = new Button();
            BTNEXIT = new Button();
            SuspendLayout();
            // 
            // FROMVN
            // 
            FROMVN.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            FROMVN.Location = new Point(250, 158);
            FROMVN.Name = "FROMVN";
            FROMVN.Size = new Size(95, 24);
            FROMVN.TabIndex = 2;
            FROMVN.TextChanged += new EventHandler(FROMVN_TextChanged);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label37.Location = new Point(152, 161);
            label37.Name = "label37";
            label37.Size = new Size(97, 18);
            label37.TabIndex = 178;
            label37.Text = "Voucher No";
            // 
            // TOVN
            // 
            TOVN.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TOVN.Location = new Point(384, 158);
            TOVN.Name = "TOVN";
            TOVN.Size = new Size(95, 24);
            TOVN.TabIndex = 3;
            TOVN.TextChanged += new EventHandler(TOVN_TextChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(351, 161);
            label1.Name = "label1";
            label1.Size = new Size(28, 18);
            label1.TabIndex = 180;
            label1.Text = "To";
            // 
            // radioButton1DNOTE
            // 
            radioButton1DNOTE.AutoSize = true;
            radioButton1DNOTE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButton1DNOTE.Location = new Point(252, 71);
            radioButton1DNOTE.Name = "radioButton1DNOTE";
            radioButton1DNOTE.Size = new Size(116, 20);
            radioButton1DNOTE.TabIndex = 0;
            radioButton1DNOTE.TabStop = true;
            radioButton1DNOTE.Text = "DEBIT NOTE";
            radioButton1DNOTE.UseVisualStyleBackColor = true;
            radioButton1DNOTE.CheckedChanged += new EventHandler(radioButton1DNOTE_CheckedChanged);
            // 
            // radioButton2CNOTE
            // 
            radioButton2CNOTE.AutoSize = true;
            radioButton2CNOTE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButton2CNOTE.Location = new Point(252, 108);
            radioButton2CNOTE.Name = "radioButton2CNOTE";
            radioButton2CNOTE.Size = new Size(127, 20);
            radioButton2CNOTE.TabIndex = 1;
            radioButton2CNOTE.TabStop = true;
            radioButton2CNOTE.Text = "CREDIT NOTE";
            radioButton2CNOTE.UseVisualStyleBackColor = true;
            radioButton2CNOTE.CheckedChanged += new EventHandler(radioButton2CNOTE_CheckedChanged);
            // 
            // BTNPRINT
            // 
            BTNPRINT.BackColor = Color.AliceBlue;
            BTNPRINT.FlatStyle = FlatStyle.Flat;
            BTNPRINT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNPRINT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNPRINT.Location = new Point(255, 200);
            BTNPRINT.Name = "BTNPRINT";
            BTNPRINT.Size = new Size(103, 36);
            BTNPRINT.TabIndex = 4;
            BTNPRINT.Text = "P&RINT";
            BTNPRINT.UseVisualStyleBackColor = false;
            BTNPRINT.Click += new EventHandler(BTNPRINT_Click);
            // 
            // BTNEXIT
            // 
            BTNEXIT.BackColor = Color.AliceBlue;
            BTNEXIT.FlatStyle = FlatStyle.Flat;
            BTNEXIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNEXIT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new Point(364, 200);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new Size(103, 36);
            BTNEXIT.TabIndex = 5;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += new EventHandler(BTNEXIT_Click);
            // 
            // GSTDNCNPRINT
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(675, 292);
            Controls.Add(BTNPRINT);
            Controls.Add(BTNEXIT);
            Controls.Add(radioButton2CNOTE);
            Controls.Add(radioButton1DNOTE);
            Controls.Add(label1);
            Controls.Add(TOVN);
            Controls.Add(FROMVN);
            Controls.Add(label37);
            Name = "GSTDNCNPRINT";
            Text = "GST DEBIT NOTE CREDIT NOTE PRINT";
            Load += new EventHandler(GSTDNCNPRINT_Load);
            Controls.SetChildIndex(label37, 0);
            Controls.SetChildIndex(FROMVN, 0);
            Controls.SetChildIndex(TOVN, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(radioButton1DNOTE, 0);
            Controls.SetChildIndex(radioButton2CNOTE, 0);
            Controls.SetChildIndex(BTNEXIT, 0);
            Controls.SetChildIndex(BTNPRINT, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
