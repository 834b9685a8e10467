/*
 * A Windows Forms screen for two commission tasks on bookings. The user looks up one booking of
 * the current firm by LR number and, if it can still earn commission, ticks PAID and saves a paid
 * flag and date on that BOOKING row; separately, they pick a consigner and a paid date, view the
 * matching paid bookings in a grid and can print them. Loading checks that BOOKING has the
 * PAIDCOMM and PAIDDATE columns, offers to add them, and closes the form if they are absent. _unq
 * links the lookup to the save: only a booking that qualifies leaves it set, and btnOK_Click
 * updates only that row. _suppressCheck lets code set the PAID box without running its handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using YourAppNamespace;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApp;

namespace BELNEVIK
{
    public partial class BILTYCOMM : BaseForm
    {
        /// <summary>
        /// Mask-shaped empty date text. Trimmed it becomes "/  /", which TryParseDate rejects, so a
        /// blank box reads as no date.
        /// </summary>
        private const string BLANK_DATE = "  /  /    ";

        /// <summary>
        /// True when the form is opened by the Visual Studio designer, so load and text-change
        /// handlers skip database work there.
        /// </summary>
        private bool IsDesigner=> LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        // The LR number box and the statement's consigner box handle Enter themselves.
        protected override HashSet<string> ExcludedEnterControls { get; } = new HashSet<string> { "txtLRNO", "chSTMTCONSIGNER" };

        private string _unq = string.Empty;         // UNQ of the loaded LR (empty when none/blocked)
        private string _stmtRcode = string.Empty;   // RCODE picked for the consigner statement
        /// <summary>
        /// While true, chkPAID_CheckedChanged returns at once, so setting chkPAID.Checked from code
        /// changes neither the date box, btnOK nor the paid date text.
        /// </summary>
        private bool _suppressCheck = false;

        //================================================================ LOAD
        public BILTYCOMM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the column check before any other setup; a refused or failed check closes the form
        /// without filling in the date or clearing the details.
        /// </summary>
        private void BILTYCOMM_Load(object sender, EventArgs e)
        {
            if (IsDesigner) return;

            try
            {
                // Close is posted with BeginInvoke so it runs after Load has returned, not while
                // the form is still loading.
                if (!EnsurePaidColumns()) { BeginInvoke(new Action(Close)); return; }
            }
            catch (Exception ex)
            {
                // Any exception from the column check or its ALTER statements lands here; the form
                // is closed the same way as when the user declines.
                MessageBox.Show("Database error while opening this form:\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                BeginInvoke(new Action(Close));
                return;
            }

            // The statement date defaults to today; the LR entry starts empty with PAID and OK
            // disabled.
            dtSTMTDATE.Text = DateTime.Today.ToString("dd/MM/yyyy");
            ClearDetails();
            txtLRNO.Focus();
        }

        //================================================================ HELPERS
        private bool EnsurePaidColumns()
        {
            bool hasPaidCommission;
            bool hasPaidDate;

            // Both ALTER statements reuse this connection, after the reader is disposed, because
            // one connection cannot run a command while a reader is open on it.
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            {
                using (SqlCommand chk = new SqlCommand(
                    @"
SELECT
    CASE WHEN COL_LENGTH('dbo.BOOKING', 'PAIDCOMM') IS NULL THEN 0 ELSE 1 END,
    CASE WHEN COL_LENGTH('dbo.BOOKING', 'PAIDDATE') IS NULL THEN 0 ELSE 1 END", conn))
                using (SqlDataReader r = chk.ExecuteReader())
                {
                    // The query has no FROM, so it returns exactly one row; COL_LENGTH yields NULL
                    // for a missing column, mapped to 0 here.
                    r.Read();
                    hasPaidCommission = r.GetInt32(0) == 1;
                    hasPaidDate = r.GetInt32(1) == 1;
                }

                // Both columns present is the normal path and shows no prompt.
                if (hasPaidCommission && hasPaidDate)
                    return true;

                DialogResult ans = MessageBox.Show(
                    "The BOOKING table does not have the PAIDCOMM and/or PAIDDATE column(s) that this form needs.\n\nDo you want to add them now?",
                    "Missing Columns", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Declining returns false, and the Load handler then closes the form.
                if (ans != DialogResult.Yes)
                    return false;

                // Each column is added only if it is missing, so a table that has just one of them
                // gets only the other added.
                if (!hasPaidCommission)
                {
                    // NOT NULL with a named default of 0 fills existing rows as unpaid, which the
                    // queries below also assume through ISNULL(PAIDCOMM, 0).
                    using (SqlCommand alter = new SqlCommand(
                        "ALTER TABLE dbo.BOOKING ADD PAIDCOMM BIT NOT NULL CONSTRAINT DF_BOOKING_PAIDCOMM DEFAULT 0", conn))
                        alter.ExecuteNonQuery();
                }

                if (!hasPaidDate)
                {
                    // PAIDDATE is nullable: a row that has not been paid has no date.
                    using (SqlCommand alter = new SqlCommand(
                        "ALTER TABLE dbo.BOOKING ADD PAIDDATE DATE NULL", conn))
                        alter.ExecuteNonQuery();
                }
            }

            return true;
        }

        /// <summary>
        /// Accepts only the exact dd/MM/yyyy layout after trimming, so both digits of day and month
        /// are required; null text is treated as empty and fails.
        /// </summary>
        private static bool TryParseDate(string text, out DateTime date)
        {
            return DateTime.TryParseExact((text ?? "").Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture,
                                           DateTimeStyles.None, out date);
        }

        /// <summary>
        /// FYSDATE1 and FYEDATE1 are converted on every call. Both bounds are inclusive: a date
        /// equal to either bound counts as inside.
        /// </summary>
        private static bool IsOutsideFinancialYear(DateTime date)
        {
            DateTime fromD = Convert.ToDateTime(FYSDATE1);
            DateTime toD = Convert.ToDateTime(FYEDATE1);
            return date < fromD || date > toD;
        }

        /// <summary>
        /// Shows a number in a read-only box and keeps the decimal in Tag. For example 1250.5 with
        /// "0.00" shows "1250.50"; null or DBNull shows "0.00" with Tag 0.
        /// </summary>
        private static void SetNumber(TextBox box, object value, string format)
        {
            decimal number = 0;
            if (value != null && value != DBNull.Value) number = Convert.ToDecimal(value);
            box.Text = number.ToString(format, CultureInfo.InvariantCulture);
            box.Tag = number;
        }

        /// <summary>
        /// Looks up a party name by code in PMAS, taking the first match.
        /// </summary>
        private string GetPartyName(string code)
        {
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 NAME FROM PMAS WHERE CODE = @CODE", conn))
            {
                cmd.Parameters.Add("@CODE", SqlDbType.VarChar, 50).Value = code ?? "";
                object result = cmd.ExecuteScalar();
                // No row or a NULL name gives "", which chSTMTCONSIGNER_KeyDown treats as nothing
                // selected.
                return result == null || result == DBNull.Value ? "" : result.ToString().Trim();
            }
        }

        // Clears the loaded LR details, the loaded UNQ and the PAID state.
        private void ClearDetails()
        {
            chCONSIGNER.Text = "";
            chCONSIGNEE.Text = "";
            dtBOOKDATE.Text = BLANK_DATE;
            SetNumber(nuFREIGHT, 0m, "0.00");
            SetNumber(nuRATE, 0m, "0.00");
            txtQTY.Text = "0";
            _unq = string.Empty;

            // Reset PAID without running the checked-changed handler.
            _suppressCheck = true;
            chkPAID.Checked = false;
            chkPAID.Enabled = false;
            _suppressCheck = false;
            dtPAIDDATE.Text = BLANK_DATE;
            dtPAIDDATE.Enabled = false;
            // OK stays off until the user ticks PAID on a booking that qualifies.
            btnOK.Enabled = false;
        }

        //================================================================ LR No.
        private void txtLRNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits only; block letters/symbols.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Also fires when a successful save clears the box, which resets _unq so a second click
        /// cannot save again.
        /// </summary>
        private void txtLRNO_TextChanged(object sender, EventArgs e)
        {
            if (IsDesigner) return;
            // Changing the LR number invalidates any previously loaded LR.
            ClearDetails();
        }

        /// <summary>
        /// Enter here is the lookup trigger; the key is suppressed so it is not passed on further.
        /// </summary>
        private void txtLRNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            // On failure the text is selected so the next typed number replaces it.
            e.SuppressKeyPress = true;

            // Loads the LR and, if it still qualifies, focuses PAID (see LoadBilty).
            if (LoadBilty()) chkPAID.Focus();
            else { txtLRNO.Focus(); txtLRNO.SelectAll(); }
        }

        // Returns true only when the LR was found AND qualifies for commission (not already
        // paid, not NOREBATE) - in which case PAID is enabled, ready for the user to tick.
        // Any other outcome shows the matching message, keeps PAID disabled and returns false.
        private bool LoadBilty()
        {
            // Clears first so a failed lookup never leaves the previous booking's data or _unq
            // behind.
            ClearDetails();

            // Digits only, read as a whole number: "0012" becomes 12. Empty text, or 0, returns
            // false with no message.
            decimal lrNo;
            if (!decimal.TryParse(txtLRNO.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lrNo) || lrNo <= 0)
                return false;

            try
            {
                // TOP 1 with ORDER BY DATE DESC means that when the firm has more than one booking
                // with the same GRNO, the most recent one is loaded.
                using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    @"
SELECT TOP 1
       B.UNQ, B.GRNO, B.DATE, B.FREIGHT, B.RATE, B.QTY,
       ISNULL(B.NOREBATE, 0) AS NOREBATE,
       ISNULL(B.PAIDCOMM, 0) AS PAIDCOMM,
       B.PAIDDATE,
       (SELECT TOP 1 P.NAME FROM PMAS P WHERE P.CODE = B.RCODE) AS CONSIGNER,
       (SELECT TOP 1 P.NAME FROM PMAS P WHERE P.CODE = B.ECODE) AS CONSIGNEE
FROM BOOKING B
WHERE B.GRNO = @GRNO AND B.FIRMCODE = @FIRMCODE
ORDER BY B.DATE DESC", conn))
                {
                    // AddWithValue sends lrNo as a decimal parameter, so the comparison with GRNO
                    // is numeric.
                    cmd.Parameters.AddWithValue("@GRNO", lrNo);
                    // The firm code restricts both the lookup and the later UPDATE to the current
                    // firm's bookings.
                    cmd.Parameters.Add("@FIRMCODE", SqlDbType.VarChar, 50).Value = C_GLOBAL.c_code ?? "";

                    bool noRebate, alreadyPaid;
                    DateTime? paidDate = null;

                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // A missing booking leaves _unq empty because ClearDetails ran first.
                        if (!r.Read())
                        {
                            MessageBox.Show("LR No. " + lrNo.ToString("0") + " was not found.", "LR Not Found",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // _unq is set before the eligibility checks and cleared again below if the
                        // booking does not qualify.
                        _unq = r["UNQ"].ToString();
                        noRebate = Convert.ToBoolean(r["NOREBATE"]);
                        alreadyPaid = Convert.ToBoolean(r["PAIDCOMM"]);
                        if (r["PAIDDATE"] != DBNull.Value) paidDate = Convert.ToDateTime(r["PAIDDATE"]);

                        chCONSIGNER.Text = r["CONSIGNER"] == DBNull.Value ? "" : r["CONSIGNER"].ToString().Trim();
                        chCONSIGNEE.Text = r["CONSIGNEE"] == DBNull.Value ? "" : r["CONSIGNEE"].ToString().Trim();
                        dtBOOKDATE.Text = r["DATE"] == DBNull.Value ? BLANK_DATE : Convert.ToDateTime(r["DATE"]).ToString("dd/MM/yyyy");
                        // The details are shown even for bookings that are then rejected, so the
                        // user can see which booking was found.
                        SetNumber(nuFREIGHT, r["FREIGHT"], "0.00");
                        SetNumber(nuRATE, r["RATE"], "0.00");
                        txtQTY.Text = r["QTY"] == DBNull.Value ? "0" : Convert.ToDecimal(r["QTY"]).ToString("0", CultureInfo.InvariantCulture);
                    }

                    // NOREBATE is tested before PAIDCOMM, so a booking that has both set reports
                    // "no rebate".
                    if (noRebate)
                    {
                        _unq = string.Empty;
                        MessageBox.Show("This LR is marked as NO REBATE, so no commission is payable.", "No Rebate",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    if (alreadyPaid)
                    {
                        _unq = string.Empty;
                        // PAID is shown ticked with its stored date but stays disabled, and
                        // because the handler is skipped, OK stays disabled too.
                        _suppressCheck = true;
                        chkPAID.Checked = true;
                        _suppressCheck = false;
                        dtPAIDDATE.Text = paidDate.HasValue ? paidDate.Value.ToString("dd/MM/yyyy") : BLANK_DATE;
                        MessageBox.Show("The commission for this LR has already been paid.", "Commission Paid",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // Qualifies for commission: enable PAID.
                    chkPAID.Enabled = true;
                    // PAID becomes clickable; OK is enabled only when the user ticks it, in
                    // chkPAID_CheckedChanged.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Clears any fields filled in before the failure, including _unq.
                ClearDetails();
                MessageBox.Show("Error while loading the LR:\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //================================================================ chkPAID / paid date
        private void chkPAID_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped during ClearDetails and when an already-paid booking is shown.
            if (_suppressCheck) return;

            dtPAIDDATE.Enabled = chkPAID.Checked;
            // _unq is checked as well as the tick, so OK cannot be enabled for a booking that did
            // not qualify.
            btnOK.Enabled = chkPAID.Checked && !string.IsNullOrEmpty(_unq);

            if (chkPAID.Checked)
            {
                DateTime d;
                // A valid date already in the box is kept; otherwise today is filled in.
                if (!TryParseDate(dtPAIDDATE.Text, out d))
                    dtPAIDDATE.Text = DateTime.Today.ToString("dd/MM/yyyy");
                dtPAIDDATE.Focus();
            }
            else
            {
                // Unticking wipes the date, so re-ticking starts again from today.
                dtPAIDDATE.Text = BLANK_DATE;
            }
        }

        /// <summary>
        /// Enter moves focus instead of toggling: to the date box when ticked, or back to the LR
        /// number when not.
        /// </summary>
        private void chkPAID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            e.SuppressKeyPress = true;

            if (chkPAID.Checked) dtPAIDDATE.Focus();
            else txtLRNO.Focus();
        }

        //================================================================ btnOK
        // Marks the loaded LR's commission as paid (PAIDCOMM = 1, PAIDDATE = date).
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks run in order: booking loaded, PAID ticked, date valid, then the financial
            // year prompt; each failure puts focus on the control to fix.
            if (string.IsNullOrEmpty(_unq))
            {
                MessageBox.Show("Please enter a valid LR No. first.", "LR No. Required",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLRNO.Focus();
                return;
            }

            if (!chkPAID.Checked)
            {
                MessageBox.Show("Please tick PAID to mark the commission as paid.", "Not Marked",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chkPAID.Focus();
                return;
            }

            DateTime payDate;
            if (!TryParseDate(dtPAIDDATE.Text, out payDate))
            {
                MessageBox.Show("Please enter a valid Paid Date (dd/MM/yyyy).", "Invalid Date",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtPAIDDATE.Focus();
                return;
            }

            // A date outside the financial year is a warning, not a block: answering Yes saves it
            // anyway.
            if (IsOutsideFinancialYear(payDate))
            {
                DialogResult ans = MessageBox.Show(
                    "The Paid Date is outside the current financial year.\n\nDo you want to continue?",
                    "Date Validation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ans != DialogResult.Yes) { dtPAIDDATE.Focus(); return; }
            }

            try
            {
                int rows;
                // The ISNULL(PAIDCOMM, 0) = 0 condition means the row is updated only while still
                // unpaid, so a booking marked paid since it was loaded is left as it is and zero
                // rows come back.
                using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    @"
UPDATE BOOKING
SET PAIDCOMM = 1, PAIDDATE = @PAIDDATE
WHERE UNQ = @UNQ AND FIRMCODE = @FIRMCODE AND ISNULL(PAIDCOMM, 0) = 0", conn))
                {
                    // Only the date part is sent, to match the DATE column.
                    cmd.Parameters.Add("@PAIDDATE", SqlDbType.Date).Value = payDate.Date;
                    cmd.Parameters.Add("@UNQ", SqlDbType.VarChar, 50).Value = _unq;
                    cmd.Parameters.Add("@FIRMCODE", SqlDbType.VarChar, 50).Value = C_GLOBAL.c_code ?? "";
                    rows = cmd.ExecuteNonQuery();
                }

                // Zero rows means the booking is gone, belongs to another firm, or is already
                // paid; LoadBilty re-reads it and shows its current state with the matching
                // message.
                if (rows == 0)
                {
                    MessageBox.Show("Nothing was updated. This LR may already be marked as paid.", "Not Updated",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadBilty();
                    return;
                }

                MessageBox.Show("Commission marked as paid.", "Saved",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing fires txtLRNO_TextChanged, which runs ClearDetails and leaves the form
                // ready for the next LR.
                txtLRNO.Clear();
                txtLRNO.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while saving:\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //================================================================ Consigner Statement
        private void chSTMTCONSIGNER_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears both the chosen code and the shown name; the box is read-only, so this
            // is the only way to clear it.
            if (e.KeyCode == Keys.Delete)
            {
                _stmtRcode = string.Empty;
                chSTMTCONSIGNER.Text = "";
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            e.SuppressKeyPress = true;

            // The search opens only when no consigner is shown; Enter with a consigner already
            // chosen just moves on to the date.
            if (string.IsNullOrWhiteSpace(chSTMTCONSIGNER.Text))
            {
                using (PMASSEARCH srch = new PMASSEARCH())
                {
                    srch.PassedCode = "";
                    if (srch.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // The code is stored even if GetPartyName returns "", in which case
                            // the name box stays empty and focus does not move.
                            _stmtRcode = srch.SelectedCode;
                            chSTMTCONSIGNER.Text = GetPartyName(_stmtRcode);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error while loading the consigner:\n" + ex.Message, "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            // Focus moves on only once a name is shown; a cancelled search leaves focus here.
            if (!string.IsNullOrWhiteSpace(chSTMTCONSIGNER.Text))
                dtSTMTDATE.Focus();
        }

        /// <summary>
        /// The statement is filtered by the stored _stmtRcode, not by the name text; the name is
        /// used only in the headings.
        /// </summary>
        private void btnSTATEMENT_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_stmtRcode))
            {
                MessageBox.Show("Please select a consigner first.", "Consigner Required",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chSTMTCONSIGNER.Focus();
                return;
            }

            DateTime payDate;
            if (!TryParseDate(dtSTMTDATE.Text, out payDate))
            {
                MessageBox.Show("Please enter a valid Paid Date (dd/MM/yyyy).", "Invalid Date",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtSTMTDATE.Focus();
                return;
            }

            try
            {
                // The date is passed as a value, so the query keeps only rows whose PAIDDATE falls
                // on that day.
                DataTable dt = GetStatementTable(_stmtRcode, payDate);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("No paid commission entries were found for this consigner on " +
                                    payDate.ToString("dd/MM/yyyy") + ".", "No Records",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string consignerName = chSTMTCONSIGNER.Text.Trim();
                // The print action is passed in as a lambda and runs only if the user presses
                // Print in the dialog.
                ShowStatementDialog("CONSIGNER COMMISSION STATEMENT - " + consignerName + "   (Paid on " +
                                     payDate.ToString("dd/MM/yyyy") + ")",
                                     dt,
                                     () => PrintStatement(dt, "CONSIGNER COMMISION STATEMENT " + consignerName));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while loading the statement:\n" + ex.Message, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //================================================================ Show in grid
        private void lblSHOWGRID_Click(object sender, EventArgs e)
        {
            // The dialog is modal with this form as owner and is disposed when it closes.
            using (COMMEDIT form = new COMMEDIT())
                form.ShowDialog(this);
        }

        private DataTable GetStatementTable(string rcode, DateTime? paidDate)
        {
            DataTable dt = new DataTable();

            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(
                @"
SELECT B.GRNO, B.DATE, CAST(B.PAIDDATE AS DATE) AS PAIDDATE, B.TSTATION AS STATION,
       (SELECT TOP 1 P.NAME FROM PMAS P WHERE P.CODE = B.RCODE) AS CONSIGNER,
       (SELECT TOP 1 P.NAME FROM PMAS P WHERE P.CODE = B.ECODE) AS CONSIGNEE,
       B.QTY
FROM BOOKING B
WHERE B.FIRMCODE = @FIRMCODE
  AND ISNULL(B.PAIDCOMM, 0) = 1
  AND (@RCODE = '' OR B.RCODE = @RCODE)
  AND (@HASDATE = 0 OR CAST(B.PAIDDATE AS DATE) = @PAIDDATE)
ORDER BY B.TSTATION, B.DATE, B.GRNO", conn))
            {
                cmd.Parameters.Add("@FIRMCODE", SqlDbType.VarChar, 50).Value = C_GLOBAL.c_code ?? "";
                cmd.Parameters.Add("@RCODE", SqlDbType.VarChar, 50).Value = rcode ?? "";
                cmd.Parameters.Add("@HASDATE", SqlDbType.Int).Value = paidDate.HasValue ? 1 : 0;
                // @PAIDDATE is always added, as DBNull when there is no date, because the SQL text
                // refers to it in both cases.
                cmd.Parameters.Add("@PAIDDATE", SqlDbType.Date).Value = paidDate.HasValue ? (object)paidDate.Value.Date : DBNull.Value;

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            return dt;
        }

        /// <summary>
        /// Builds a throwaway dialog with a heading, a read-only grid, and a footer showing totals
        /// plus Close and Print buttons. Printing runs only after the dialog has been disposed, and
        /// only when Print closed it.
        /// </summary>
        private void ShowStatementDialog(string heading, DataTable dt, Action onPrint)
        {
            bool doPrint = false;

            using (Form frm = new Form())
            {
                frm.Text = "Consigner Commission Statement";
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Size = new Size(1000, 600);
                frm.BackColor = Color.White;
                frm.ShowIcon = false;
                frm.ShowInTaskbar = false;

                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AllowUserToResizeRows = false,
                    RowHeadersVisible = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                    BackgroundColor = Color.White,
                    DataSource = dt
                };

                Label lblHeading = new Label
                {
                    Dock = DockStyle.Top,
                    Height = 42,
                    Text = heading,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold),
                    ForeColor = Color.FromArgb(128, 0, 64),
                    Padding = new Padding(10, 0, 0, 0)
                };

                Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 48 };

                Label lblInfo = new Label
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold),
                    Padding = new Padding(10, 0, 0, 0)
                };

                FlowLayoutPanel buttons = new FlowLayoutPanel
                {
                    Dock = DockStyle.Right,
                    Width = 250,
                    FlowDirection = FlowDirection.RightToLeft,
                    Padding = new Padding(0, 8, 8, 0)
                };

                // The buttons' DialogResult values close the dialog: Print gives OK and Close
                // gives Cancel, which is also what Esc gives through CancelButton.
                Button btnClose = new Button { Width = 110, Height = 30, Text = "Close", DialogResult = DialogResult.Cancel };
                Button btnPrint = new Button { Width = 110, Height = 30, Text = "Print", DialogResult = DialogResult.OK };
                // In a right-to-left flow panel, the first button added sits at the far right, so
                // Close is to the right of Print.
                buttons.Controls.Add(btnClose);
                buttons.Controls.Add(btnPrint);

                bottom.Controls.Add(lblInfo);
                bottom.Controls.Add(buttons);

                // WinForms docks controls starting from the last one added, so the bottom panel
                // and heading claim their edges first and the grid, added first, fills what
                // remains.
                frm.Controls.Add(grid);
                frm.Controls.Add(lblHeading);
                frm.Controls.Add(bottom);
                frm.CancelButton = btnClose;

                // Each SetColumn call renames a bound column and sets its format; a column that is
                // not in the grid is skipped.
                SetColumn(grid, "GRNO", "LR No.", "0");
                SetColumn(grid, "DATE", "Date", "dd/MM/yyyy");
                SetColumn(grid, "PAIDDATE", "Paid Date", "dd/MM/yyyy");
                SetColumn(grid, "STATION", "Station", null);
                SetColumn(grid, "CONSIGNER", "Consigner", null);
                SetColumn(grid, "CONSIGNEE", "Consignee", null);
                SetColumn(grid, "QTY", "Packages", "0");

                // Rows with a NULL QTY add nothing. For example, quantities 10, NULL and 5 give a
                // total of 15 over 3 LRs.
                decimal qtyTotal = 0;
                foreach (DataRow r in dt.Rows)
                    if (r["QTY"] != DBNull.Value) qtyTotal += Convert.ToDecimal(r["QTY"]);

                lblInfo.Text = "Total LRs: " + dt.Rows.Count.ToString(CultureInfo.InvariantCulture) +
                                "      Total Packages: " + qtyTotal.ToString("0", CultureInfo.InvariantCulture);

                // Print returns OK; closing with the window's X or Esc returns Cancel and nothing
                // is printed.
                doPrint = frm.ShowDialog(this) == DialogResult.OK;
            }

            if (doPrint && onPrint != null) onPrint();
        }

        /// <summary>
        /// Stores the print layout in the Reports table under CONSIGNER_COMM_STATEMENT the first
        /// time it is needed; if a row with that name exists, nothing is changed.
        /// </summary>
        private static void EnsureStatementReport()
        {
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            {
                // The existence test is by name only, so an existing layout under this name is
                // never overwritten.
                const string countSql = "SELECT COUNT(*) FROM Reports WHERE ReportName = @name";
                using (SqlCommand countCmd = new SqlCommand(countSql, conn))
                {
                    countCmd.Parameters.Add("@name", SqlDbType.VarChar, 100).Value = "CONSIGNER_COMM_STATEMENT";
                    if (Convert.ToInt32(countCmd.ExecuteScalar()) > 0)
                        return;
                }

                // The layout text is encoded as UTF-8 without a byte-order mark. Its COMMSTAT data
                // source columns match the table built in PrintStatement, and its StatementTitle
                // parameter is filled in by the callback passed to ReportRunner.Run.
                byte[] lyt = new UTF8Encoding(false).GetBytes(
                    "<?xml version='1.0' encoding='utf-8'?>\r\n" +
                    "<Report ScriptLanguage='CSharp' ReportInfo.Created='10/06/2026 11:00:00' ReportInfo.Modified='10/06/2026 11:00:00' ReportInfo.CreatorVersion='2026.1.3.0'>\r\n" +
                    "  <Dictionary>\r\n" +
                    "    <TableDataSource Name='COMMSTAT' ReferenceName='COMMSTAT' DataType='System.Int32' Enabled='true'>\r\n" +
                    "      <Column Name='GRNO' DataType='System.String'/>\r\n" +
                    "      <Column Name='DATE' DataType='System.String'/>\r\n" +
                    "      <Column Name='QTY' DataType='System.Int32'/>\r\n" +
                    "      <Column Name='CONSIGNEE' DataType='System.String'/>\r\n" +
                    "      <Column Name='STATION' DataType='System.String'/>\r\n" +
                    "      <Column Name='CONSIGNER' DataType='System.String'/>\r\n" +
                    "    </TableDataSource>\r\n" +
                    "    <Parameter Name='FromDate' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='ToDate' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='CompanyName' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='CompanyCity' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='C_ADD' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='C_ADD2' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='User' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='USERGROUP' DataType='System.String'/>\r\n" +
                    "    <Parameter Name='StatementTitle' DataType='System.String'/>\r\n" +
                    "    <Total Name='TotalPKG' Expression='[COMMSTAT.QTY]' Evaluator='Data1'/>\r\n" +
                    "    <Total Name='TotalLR' Expression='[COMMSTAT.GRNO]' TotalType='Count' Evaluator='Data1'/>\r\n" +
                    "  </Dictionary>\r\n" +
                    "  <ReportPage Name='Page1' Watermark.Font='Arial, 60pt'>\r\n" +
                    "    <ReportTitleBand Name='ReportTitle1' Width='718.2' Height='103.95'>\r\n" +
                    "      <TextObject Name='Text1' Width='718.2' Height='42.52' Text='[CompanyName]' HorzAlign='Center' VertAlign='Center' Font='Arial, 26pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text2' Top='42.52' Width='718.2' Height='28.35' Text='[CompanyCity]' HorzAlign='Center' VertAlign='Center' Font='Courier New, 16pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text3' Top='75.6' Width='718.2' Height='28.35' Text='[StatementTitle]' VertAlign='Center' Font='Arial, 15pt, style=Bold'/>\r\n" +
                    "    </ReportTitleBand>\r\n" +
                    "    <DataHeaderBand Name='DataHeader1' Top='107.95' Width='718.2' Height='34.02' RepeatOnEveryPage='true'>\r\n" +
                    "      <TextObject Name='Text4' Width='60' Height='34.02' Border.Lines='Left, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='S.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text5' Left='60' Width='100' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='GRNO' HorzAlign='Center' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text6' Left='160' Width='110' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='DATE' HorzAlign='Center' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text7' Left='270' Width='70' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='PKG' HorzAlign='Right' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text8' Left='340' Width='250' Height='34.02' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONSIGNEE' VertAlign='Center' Padding='10, 2, 2, 2' Font='Arial, 13pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text9' Left='590' Width='128.2' Height='34.02' Border.Lines='Right, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='STATION' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>\r\n" +
                    "    </DataHeaderBand>\r\n" +
                    "    <DataBand Name='Data1' Top='145.97' Width='718.2' Height='26.46' DataSource='COMMSTAT'>\r\n" +
                    "      <TextObject Name='Text10' Width='60' Height='26.46' Text='[Row#]' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text11' Left='60' Width='100' Height='26.46' Text='[COMMSTAT.GRNO]' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text12' Left='160' Width='110' Height='26.46' Text='[COMMSTAT.DATE]' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text13' Left='270' Width='70' Height='26.46' Text='[COMMSTAT.QTY]' HorzAlign='Right' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text14' Left='340' Width='250' Height='26.46' Text='[COMMSTAT.CONSIGNEE]' VertAlign='Center' Padding='10, 2, 2, 2' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text15' Left='590' Width='128.2' Height='26.46' Text='[COMMSTAT.STATION]' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "    </DataBand>\r\n" +
                    "    <ReportSummaryBand Name='ReportSummary1' Top='176.43' Width='718.2' Height='34.02'>\r\n" +
                    "      <TextObject Name='Text16' Width='160' Height='30' Border.Lines='Top' Border.Width='2' Text='TOTAL LRs: [TotalLR]' VertAlign='Center' Padding='10, 2, 2, 2' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text17' Left='160' Width='110' Height='30' Border.Lines='Top' Border.Width='2' Text='TOTAL' HorzAlign='Right' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text18' Left='270' Width='70' Height='30' Border.Lines='Top' Border.Width='2' Text='[TotalPKG]' HorzAlign='Right' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "      <TextObject Name='Text19' Left='340' Width='378.2' Height='30' Border.Lines='Top' Border.Width='2' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
                    "    </ReportSummaryBand>\r\n" +
                    "    <PageFooterBand Name='PageFooter1' Top='214.45' Width='718.2' Height='22.68'>\r\n" +
                    "      <TextObject Name='Text20' Width='359.1' Height='22.68' Text='Printed by [User]' VertAlign='Center' Font='Arial, 9pt'/>\r\n" +
                    "      <TextObject Name='Text21' Left='359.1' Width='359.1' Height='22.68' Text='Page [Page#]' HorzAlign='Right' VertAlign='Center' Font='Arial, 9pt'/>\r\n" +
                    "    </PageFooterBand>\r\n" +
                    "  </ReportPage>\r\n" +
                    "</Report>\r\n");

                const string insertSql = "INSERT INTO Reports (ReportName, ReportFile, LastUpdated) VALUES (@name, @file, GETDATE())";
                using (SqlCommand insertCmd = new SqlCommand(insertSql, conn))
                {
                    insertCmd.Parameters.Add("@name", SqlDbType.VarChar, 100).Value = "CONSIGNER_COMM_STATEMENT";
                    // Size -1 sends the bytes as varbinary(max), so the length of the layout is
                    // not capped by a fixed parameter size.
                    insertCmd.Parameters.Add("@file", SqlDbType.VarBinary, -1).Value = lyt;
                    insertCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Makes sure the layout exists, copies the statement rows into a table shaped for the
        /// report, then runs the report. Any failure is shown with the exception type, its message
        /// and the first six stack-trace lines.
        /// </summary>
        private void PrintStatement(DataTable source, string title)
        {
            try
            {
                EnsureStatementReport();

                // Report columns must match the report DataTable; GRNO/QTY are pre-formatted/converted here.
                DataTable report = new DataTable("COMMSTAT");
                // Column names and types must match the layout's COMMSTAT data source; PAIDDATE is
                // not copied because the layout has no such column.
                report.Columns.Add("GRNO", typeof(string));
                report.Columns.Add("DATE", typeof(string));
                report.Columns.Add("QTY", typeof(int));
                report.Columns.Add("CONSIGNEE", typeof(string));
                report.Columns.Add("STATION", typeof(string));
                report.Columns.Add("CONSIGNER", typeof(string));

                foreach (DataRow row in source.Rows)
                {
                    // GRNO is printed as a whole number, e.g. 1234.00 becomes "1234"; the date
                    // becomes dd/MM/yyyy text, NULL values become "" or 0, and QTY is rounded to
                    // an int through Convert.ToInt32.
                    report.Rows.Add(
                        row["GRNO"] == DBNull.Value ? "" : Convert.ToDecimal(row["GRNO"]).ToString("0", CultureInfo.InvariantCulture),
                        row["DATE"] == DBNull.Value ? "" : Convert.ToDateTime(row["DATE"]).ToString("dd/MM/yyyy"),
                        row["QTY"] == DBNull.Value ? 0 : Convert.ToInt32(Convert.ToDecimal(row["QTY"])),
                        (Convert.ToString(row["CONSIGNEE"]) ?? "").Trim(),
                        (Convert.ToString(row["STATION"]) ?? "").Trim(),
                        (Convert.ToString(row["CONSIGNER"]) ?? "").Trim());
                }

                // Passes the financial year bounds and fills StatementTitle through the callback
                // on the report object.
                ReportRunner.Run("CONSIGNER_COMM_STATEMENT", report, "COMMSTAT",
                                 Convert.ToDateTime(FYSDATE1), Convert.ToDateTime(FYEDATE1),
                                 true,
                                 rpt => rpt.SetParameterValue("StatementTitle", title));
            }
            catch (Exception ex)
            {
                // Splitting on '\n' and keeping at most six lines keeps the message box short; a
                // null stack trace gives an empty block.
                string st = ex.StackTrace ?? "";
                string[] stLines = st.Split('\n');
                string shortSt = string.Join("\n", stLines, 0, Math.Min(stLines.Length, 6));
                MessageBox.Show("Print error (report CONSIGNER_COMM_STATEMENT):\n" +
                                ex.GetType().Name + ": " + ex.Message + "\n\n" + shortSt, "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets a grid column's header text and, when given, its display format; the Contains check
        /// makes a missing column a no-op instead of an error.
        /// </summary>
        private static void SetColumn(DataGridView grid, string name, string caption, string format)
        {
            if (!grid.Columns.Contains(name)) return;
            grid.Columns[name].HeaderText = caption;
            if (format != null) grid.Columns[name].DefaultCellStyle.Format = format;
        }
    }
}
