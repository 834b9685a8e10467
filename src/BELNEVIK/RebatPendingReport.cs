/*
 * A Windows Forms screen lists bookings for the current firm that are marked as rebate-eligible
 * but have no matching row in REBATE_PAID. The constructor builds the controls and fills the date
 * boxes with the current April–March financial year. Load then fills the party combo from the
 * database. The OK button parses both dates and runs the filtered query. It then repaints the grid
 * with a running serial number and fixed text formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApp; // BaseForm
using YourAppNamespace; // DatabaseHelper

namespace BELNEVIK
{
    /// <summary>
    /// REBATE PENDING REPORT
    /// Parameters: Select Party / From Date / To Date.
    /// Result grid: pending rebate LRs (BOOKING se, jahan RP.UNQ NULL).
    /// </summary>
    public class RebatPendingReport : BaseForm
    {
        // ---------------- Designer ----------------
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private Panel pnlMain;
        private Label lblSelectParty;
        private MyControlApp.SmartComboBox cmbPARTY;
        private Label lblFromDate;
        private TextBox dtFROMDATE;
        private Label lblToDate;
        private TextBox dtTODATE;
        private Button btnOK;
        private Button btnCLOSE;
        private DataGridView dgvRESULT;
        private DataGridViewTextBoxColumn colSNO;
        private DataGridViewTextBoxColumn colLRNO;
        private DataGridViewTextBoxColumn colPARTY;
        private DataGridViewTextBoxColumn colCITY;
        private DataGridViewTextBoxColumn colCONSIGNEE;
        private DataGridViewTextBoxColumn colDATE;
        private DataGridViewTextBoxColumn colFREIGHT;
        private DataGridViewTextBoxColumn colRATE;
        private DataGridViewTextBoxColumn colPACKAGES;

        private bool IsDesigner
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        /// <summary>
        /// Disposed in Dispose only when the form is disposed explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RebatPendingReport()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes into the date text boxes that are
            // created there.
            SetDefaultFinancialYear();
            this.Load += RebatPendingReport_Load;
        }

        private void RebatPendingReport_Load(object sender, EventArgs e)
        {
            // Skips the database call when the form is opened in the Visual Studio designer, where
            // no connection is available.
            if (IsDesigner) return;
            try
            {
                LoadPartyList();
            }
            catch (Exception ex)
            {
                // A failure here leaves the combo empty, but the form stays open and OK still
                // works, reporting all parties.
                MessageBox.Show("Startup me DB error aaya:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ---------------- Defaults & loading ----------------

        private void SetDefaultFinancialYear()
        {
            DateTime today = DateTime.Today;
            // Months before April belong to the financial year that started the previous calendar
            // year. For a day in February, the start year is last year and the range ends on 31
            // March of this year.
            int fyStartYear = (today.Month >= 4) ? today.Year : today.Year - 1;
            DateTime fyStart = new DateTime(fyStartYear, 4, 1);
            // One year after 1 April, minus a day, lands on 31 March.
            DateTime fyEnd = fyStart.AddYears(1).AddDays(-1);
            dtFROMDATE.Text = fyStart.ToString("dd/MM/yyyy");
            dtTODATE.Text = fyEnd.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// The list checks only NOREBATE, not REBATE_PAID. A party can therefore appear here even
        /// though its report comes back empty.
        /// </summary>
        private void LoadPartyList()
        {
            // Sirf aisi parties jinki current firm me rebate wali booking hai
            const string sql = @"
SELECT DISTINCT P.CODE, P.NAME
FROM BOOKING B
INNER JOIN PMAS P ON P.CODE = B.ECODE
WHERE B.FIRMCODE = @FIRMCODE AND B.NOREBATE = 0
ORDER BY P.NAME";
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // Uses the same firm filter as the report query, so the list and the report cover
                // the same firm.
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);

                cmbPARTY.DataSource = dt;
                cmbPARTY.DisplayMember = "NAME";
                cmbPARTY.ValueMember = "CODE";
                // Clears the selection and text after binding so no party starts selected and the
                // first OK shows all parties.
                cmbPARTY.SelectedIndex = -1;
                cmbPARTY.Text = "";
            }
        }

        // ---------------- OK: Report load ----------------

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime fromDate;
            // The exact format with the invariant culture rejects single-digit days or months and
            // other separators. The user must type two-digit day and month with slashes.
            if (!DateTime.TryParseExact(dtFROMDATE.Text.Trim(), "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out fromDate))
            {
                MessageBox.Show("From Date sahi format (dd/MM/yyyy) me daaliye.",
                    "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtFROMDATE.Focus();
                // Returns before any query runs, with focus on the field to correct.
                return;
            }

            DateTime toDate;
            if (!DateTime.TryParseExact(dtTODATE.Text.Trim(), "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out toDate))
            {
                MessageBox.Show("To Date sahi format (dd/MM/yyyy) me daaliye.",
                    "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtTODATE.Focus();
                return;
            }

            try
            {
                // Party na chuni ho to '' = sab parties
                string partyCode = (cmbPARTY.SelectedValue as string) ?? "";

                // The LEFT JOIN to REBATE_PAID combined with RP.UNQ IS NULL keeps only bookings
                // that have no paid-rebate row. BETWEEN includes both end dates.
                const string sql = @"
SELECT B.GRNO, E.NAME AS CONSIGNER, E.CITY AS CONSIGNERCITY,
       R.NAME AS CONSIGNEE, B.DATE, B.FREIGHT, B.RATE, B.QTY
FROM BOOKING B
LEFT JOIN PMAS E ON E.CODE = B.ECODE
LEFT JOIN PMAS R ON R.CODE = B.RCODE
LEFT JOIN dbo.REBATE_PAID RP ON RP.UNQ = B.UNQ
WHERE B.FIRMCODE = @FIRMCODE
  AND B.NOREBATE = 0
  AND RP.UNQ IS NULL
  AND B.DATE BETWEEN @FROMDATE AND @TODATE
  AND (@PARTYCODE = '' OR B.ECODE = @PARTYCODE)
ORDER BY E.NAME, B.DATE";

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FROMDATE", fromDate);
                    cmd.Parameters.AddWithValue("@TODATE", toDate);
                    cmd.Parameters.AddWithValue("@PARTYCODE", partyCode);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // A failure in Fill reaches the catch before Rows.Clear runs, so the grid
                    // keeps the previous result.
                    da.Fill(dt);

                    // Clearing first stops a second OK from appending to the old rows. The serial
                    // number also restarts at 1.
                    dgvRESULT.Rows.Clear();
                    int sno = 1;
                    foreach (DataRow r in dt.Rows)
                    {
                        // The values must follow the grid's column order as set in
                        // InitializeComponent: S.No, LR No, Consigner, City, Consignee, Date,
                        // Freight, Rate, Packages. GRNO and QTY are rounded to whole numbers.
                        // Freight and rate show two decimals, for example 1250.5 becomes 1250.50.
                        // Null numbers show "0".
                        dgvRESULT.Rows.Add(
                            sno++,
                            r["GRNO"] == DBNull.Value ? "" : Convert.ToDecimal(r["GRNO"]).ToString("0"),
                            r["CONSIGNER"],
                            r["CONSIGNERCITY"],
                            r["CONSIGNEE"],
                            r["DATE"] == DBNull.Value ? "" : Convert.ToDateTime(r["DATE"]).ToString("dd/MM/yyyy"),
                            r["FREIGHT"] == DBNull.Value ? "0" : Convert.ToDecimal(r["FREIGHT"]).ToString("0.00"),
                            r["RATE"] == DBNull.Value ? "0" : Convert.ToDecimal(r["RATE"]).ToString("0.00"),
                            r["QTY"] == DBNull.Value ? "0" : Convert.ToDecimal(r["QTY"]).ToString("0"));
                    }

                    // Reached only after the grid has been cleared, so the user sees an empty grid
                    // together with the message.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Is selection ke liye koi pending rebate nahi mila.",
                            "No Records", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Report load karte waqt error aaya:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // ---------------- Designer generated code ----------------

        protected override void Dispose(bool disposing)
        {
            // Releases only what was registered in components. The child controls are disposed
            // through the base class.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column AddRange order fixes the cell positions that btnOK_Click fills by index. The
        /// OK and Close handlers are wired here, while Load is wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblSelectParty = new System.Windows.Forms.Label();
            this.cmbPARTY = new MyControlApp.SmartComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtFROMDATE = new System.Windows.Forms.TextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtTODATE = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.dgvRESULT = new System.Windows.Forms.DataGridView();
            this.colSNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPARTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCONSIGNEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFREIGHT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPACKAGES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRESULT)).BeginInit();
            this.SuspendLayout();

            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(680, 53);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(88, 15);
            this.favouriteLabel1.TabIndex = 0;
            this.favouriteLabel1.Text = "Send to MyApp";

            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.lblSelectParty);
            this.pnlMain.Controls.Add(this.cmbPARTY);
            this.pnlMain.Controls.Add(this.lblFromDate);
            this.pnlMain.Controls.Add(this.dtFROMDATE);
            this.pnlMain.Controls.Add(this.lblToDate);
            this.pnlMain.Controls.Add(this.dtTODATE);
            this.pnlMain.Controls.Add(this.btnOK);
            this.pnlMain.Controls.Add(this.btnCLOSE);
            this.pnlMain.Location = new System.Drawing.Point(15, 90);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(790, 220);
            this.pnlMain.TabIndex = 1;

            this.lblSelectParty.AutoSize = true;
            this.lblSelectParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold);
            this.lblSelectParty.ForeColor = System.Drawing.Color.Maroon;
            this.lblSelectParty.Location = new System.Drawing.Point(20, 25);
            this.lblSelectParty.Name = "lblSelectParty";
            this.lblSelectParty.Size = new System.Drawing.Size(107, 18);
            this.lblSelectParty.TabIndex = 0;
            this.lblSelectParty.Text = "Select Party";

            this.cmbPARTY.EnforceValidItemsOnly = false;
            this.cmbPARTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.cmbPARTY.FormattingEnabled = true;
            this.cmbPARTY.Location = new System.Drawing.Point(160, 20);
            this.cmbPARTY.Name = "cmbPARTY";
            this.cmbPARTY.Size = new System.Drawing.Size(430, 28);
            this.cmbPARTY.TabIndex = 1;

            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold);
            this.lblFromDate.ForeColor = System.Drawing.Color.Maroon;
            this.lblFromDate.Location = new System.Drawing.Point(160, 75);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(90, 18);
            this.lblFromDate.TabIndex = 2;
            this.lblFromDate.Text = "From Date";

            this.dtFROMDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.dtFROMDATE.Location = new System.Drawing.Point(258, 71);
            this.dtFROMDATE.Name = "dtFROMDATE";
            this.dtFROMDATE.Size = new System.Drawing.Size(110, 26);
            this.dtFROMDATE.TabIndex = 3;
            this.dtFROMDATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold);
            this.lblToDate.ForeColor = System.Drawing.Color.Maroon;
            this.lblToDate.Location = new System.Drawing.Point(400, 75);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(68, 18);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To Date";

            this.dtTODATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.dtTODATE.Location = new System.Drawing.Point(475, 71);
            this.dtTODATE.Name = "dtTODATE";
            this.dtTODATE.Size = new System.Drawing.Size(110, 26);
            this.dtTODATE.TabIndex = 5;
            this.dtTODATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(230, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 38);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.btnCLOSE.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold);
            this.btnCLOSE.Location = new System.Drawing.Point(370, 135);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(110, 38);
            this.btnCLOSE.TabIndex = 7;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);

            this.dgvRESULT.AllowUserToAddRows = false;
            this.dgvRESULT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRESULT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSNO, this.colLRNO, this.colPARTY, this.colCITY, this.colCONSIGNEE,
            this.colDATE, this.colFREIGHT, this.colRATE, this.colPACKAGES});
            this.dgvRESULT.Location = new System.Drawing.Point(15, 320);
            this.dgvRESULT.Name = "dgvRESULT";
            this.dgvRESULT.RowTemplate.Height = 24;
            this.dgvRESULT.Size = new System.Drawing.Size(790, 300);
            this.dgvRESULT.TabIndex = 8;

            this.colSNO.HeaderText = "S.No";
            this.colSNO.Name = "colSNO";
            this.colSNO.ReadOnly = true;
            this.colSNO.Width = 50;

            this.colLRNO.HeaderText = "LR No";
            this.colLRNO.Name = "colLRNO";
            this.colLRNO.ReadOnly = true;
            this.colLRNO.Width = 80;

            this.colPARTY.HeaderText = "Consigner";
            this.colPARTY.Name = "colPARTY";
            this.colPARTY.ReadOnly = true;
            this.colPARTY.Width = 190;

            this.colCITY.HeaderText = "City";
            this.colCITY.Name = "colCITY";
            this.colCITY.ReadOnly = true;
            this.colCITY.Width = 110;

            this.colCONSIGNEE.HeaderText = "Consignee";
            this.colCONSIGNEE.Name = "colCONSIGNEE";
            this.colCONSIGNEE.ReadOnly = true;
            this.colCONSIGNEE.Width = 160;

            this.colDATE.HeaderText = "Date";
            this.colDATE.Name = "colDATE";
            this.colDATE.ReadOnly = true;
            this.colDATE.Width = 90;

            this.colFREIGHT.HeaderText = "Freight";
            this.colFREIGHT.Name = "colFREIGHT";
            this.colFREIGHT.ReadOnly = true;
            this.colFREIGHT.Width = 90;

            this.colRATE.HeaderText = "Rate";
            this.colRATE.Name = "colRATE";
            this.colRATE.ReadOnly = true;
            this.colRATE.Width = 80;

            this.colPACKAGES.HeaderText = "Packages";
            this.colPACKAGES.Name = "colPACKAGES";
            this.colPACKAGES.ReadOnly = true;
            this.colPACKAGES.Width = 80;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 640);
            this.Controls.Add(this.dgvRESULT);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.favouriteLabel1);
            this.Name = "RebatPendingReport";
            this.Text = "REBATE PENDING REPORT";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRESULT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
