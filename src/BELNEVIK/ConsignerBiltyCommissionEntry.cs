/*
 * Looks up a booking by LR number within the current firm, shows its party names and amounts, and
 * records a single paid date for its rebate in REBATE_PAID. A second view lists the firm's
 * rebate-applicable bookings with any recorded paid date. On load the form creates the table if it
 * is absent and fills the consigner filter. Leaving the LR box clears the details and then does
 * one of three things: it stops on a no-rebate bilty, shows an existing paid date, or enables
 * PAID. Ticking PAID enables the date box and OK, and OK inserts a row keyed by the _currentUnq
 * that the lookup stored and ClearBiltyDetails resets.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class ConsignerBiltyCommissionEntry : WindowsFormsApp.BaseForm2
    {
        // =====================================================
        // Marks the consigner rebate on a bilty (LR No) as PAID.
        // Reads BOOKING (joined to PMAS for names) and keeps the
        // paid entries in its own dbo.REBATE_PAID table.
        // =====================================================

        // Every DB-touching routine bails out early while the designer is open.
        private bool IsDesigner
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        // UNQ of the bilty currently loaded from the LR No box
        private string _currentUnq = null;

        public ConsignerBiltyCommissionEntry()
        {
            // Creates the controls and wires their Leave, KeyPress, CheckedChanged and Click
            // handlers; Load is subscribed in code just after, once every control exists.
            InitializeComponent();

            Load += ConsignerBiltyCommissionEntry_Load;
        }

        private void ConsignerBiltyCommissionEntry_Load(object sender, EventArgs e)
        {
            if (IsDesigner) return;

            // EnsureSchema runs before the consigner list so that later lookups and the statement
            // query, which read REBATE_PAID, find the table; if it throws, LoadConsignerList is
            // skipped, the combo stays empty and the form stays open after the message.
            try
            {
                EnsureSchema();   // create REBATE_PAID only if it does not exist yet
                LoadConsignerList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Startup me DB error aaya:\n" + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // -----------------------------------------------------
        // Own schema table - created here only if missing.
        // -----------------------------------------------------
        private void EnsureSchema()
        {
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            {
                // The OBJECT_ID guard makes the batch a no-op on later runs. The unique index on
                // UNQ lets the database refuse a second paid row for one booking, and CREATEDON
                // fills itself through its default, so inserts do not supply it.
                string ddl = @"
IF OBJECT_ID('dbo.REBATE_PAID', 'U') IS NULL
BEGIN
    CREATE TABLE dbo.REBATE_PAID
    (
        ID          INT IDENTITY(1,1) PRIMARY KEY,
        UNQ         NVARCHAR(50)  NOT NULL,
        GRNO        DECIMAL(18,2) NOT NULL,
        FIRMCODE    NVARCHAR(20)  NOT NULL,
        PAIDDATE    DATE          NOT NULL,
        CREATEDON   DATETIME      NOT NULL DEFAULT GETDATE()
    );
    CREATE UNIQUE INDEX UX_REBATE_PAID_UNQ ON dbo.REBATE_PAID(UNQ);
END";
                using (SqlCommand cmd = new SqlCommand(ddl, conn))
                    cmd.ExecuteNonQuery();
            }
        }

        // -----------------------------------------------------
        // Fill the Select Consigner combo with the distinct
        //   ECODE (consigner) that has at least one
        //   rebate-applicable booking (NOREBATE = 0) in the
        //   current firm, joined to PMAS for the name.
        // -----------------------------------------------------
        private void LoadConsignerList()
        {
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            {
                // DISTINCT folds many bookings of one consigner into a single entry, so three
                // rebate bookings for one code give one combo item. The INNER JOIN drops bookings
                // whose ECODE has no PMAS row.
                string sql = @"
SELECT DISTINCT P.CODE, P.NAME
FROM BOOKING B
INNER JOIN PMAS P ON P.CODE = B.ECODE
WHERE B.FIRMCODE = @FIRMCODE AND B.NOREBATE = 0
ORDER BY P.NAME";
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    cmbCONSIGNER.DataSource = dt;
                    cmbCONSIGNER.DisplayMember = "NAME";
                    // With CODE as ValueMember, SelectedValue becomes the consigner code that
                    // LoadStatementGrid uses as its filter.
                    cmbCONSIGNER.ValueMember = "CODE";
                    // Clearing the selection and Text after binding leaves no consigner shown. The
                    // statement then starts unfiltered by consigner.
                    cmbCONSIGNER.SelectedIndex = -1;
                    cmbCONSIGNER.Text = "";
                }
            }
        }

        // -----------------------------------------------------
        // LR No Leave-> look the bilty up in BOOKING, joined to
        //   PMAS (2x) for the consigner/consignee names, check
        //   whether this LR is already PAID, and only then allow
        //   the operator to tick PAID.
        // -----------------------------------------------------
        private void txtLRNO_Leave(object sender, EventArgs e)
        {
            if (IsDesigner) return;

            // Clearing first means every early return below (bad number, not found, no rebate,
            // exception) leaves blank details and a null _currentUnq, so OK cannot save against a
            // bilty looked up earlier.
            ClearBiltyDetails();

            decimal grNo;
            // KeyPress only filters typed keys, so pasted text is still checked here. The default
            // "0", an empty box or a failed parse returns with nothing looked up.
            if (!decimal.TryParse(txtLRNO.Text.Trim(), out grNo) || grNo <= 0)
                return;

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // If the same GRNO occurs more than once in the firm, TOP 1 with DATE DESC
                    // picks the newest booking. The LEFT JOINs keep the bilty when a party code
                    // has no PMAS row, and such names show as empty.
                    string sql = @"
SELECT TOP 1 B.UNQ, B.GRNO, B.DATE, B.FREIGHT, B.RATE, B.QTY, B.NOREBATE,
       E.NAME AS CONSIGNORNAME,
       R.NAME AS CONSIGNEENAME
FROM BOOKING B
LEFT JOIN PMAS E ON E.CODE = B.ECODE
LEFT JOIN PMAS R ON R.CODE = B.RCODE
WHERE B.GRNO = @GRNO AND B.FIRMCODE = @FIRMCODE
ORDER BY B.DATE DESC";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@GRNO", grNo);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        string unq = null;
                        bool norebate = false;

                        // The reader is closed by its using block before CheckAlreadyPaid runs a
                        // second command on the same connection, which needs no open reader on it.
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            if (!r.Read())
                            {
                                MessageBox.Show("LR No " + txtLRNO.Text.Trim() + " nahi mila.",
                                                "Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtLRNO.Focus();
                                return;
                            }

                            unq = r["UNQ"].ToString();
                            // A NULL NOREBATE counts as rebate-applicable: DBNull gives false and
                            // a stored 1 gives true.
                            norebate = (r["NOREBATE"] != DBNull.Value) && Convert.ToBoolean(r["NOREBATE"]);

                            txtCONSIGNERNAME.Text = r["CONSIGNORNAME"] == DBNull.Value ? "" : r["CONSIGNORNAME"].ToString();
                            txtCONSIGNEENAME.Text = r["CONSIGNEENAME"] == DBNull.Value ? "" : r["CONSIGNEENAME"].ToString();
                            // Values use fixed display formats: a freight of 1250.5 shows as
                            // "1250.50" and a QTY of 12 shows as "12"; the decimal separator
                            // follows the current culture.
                            txtDATE.Text = r["DATE"] == DBNull.Value ? "" : Convert.ToDateTime(r["DATE"]).ToString("dd/MM/yyyy");
                            txtFREIGHT.Text = r["FREIGHT"] == DBNull.Value ? "0" : Convert.ToDecimal(r["FREIGHT"]).ToString("0.00");
                            txtRATE.Text = r["RATE"] == DBNull.Value ? "0" : Convert.ToDecimal(r["RATE"]).ToString("0.00");
                            txtPACKAGES.Text = r["QTY"] == DBNull.Value ? "0" : Convert.ToDecimal(r["QTY"]).ToString("0");
                        }

                        // A no-rebate bilty keeps its details on screen, but with _currentUnq null
                        // and PAID disabled, OK has nothing to save.
                        if (norebate)
                        {
                            MessageBox.Show("Is LR/consignor ke liye koi rebate applicable nahi hai (NO REBATE marked hai).",
                                            "No Rebate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            _currentUnq = null;
                            chkPAID.Enabled = false;
                            return;
                        }

                        // UNQ is read as stored on the bilty, never derived here.
                        _currentUnq = unq;
                        // The still-open connection is reused, and the stored paid state decides
                        // whether PAID can be ticked.
                        CheckAlreadyPaid(conn, unq);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("LR lookup me error aaya:\n" + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // -----------------------------------------------------
        // Already-paid check: if REBATE_PAID already has a row for
        //   this UNQ, show the existing Paid Date, tick PAID for
        //   the operator and disable editing (do not allow a
        //   duplicate pay entry).
        // -----------------------------------------------------
        private void CheckAlreadyPaid(SqlConnection conn, string unq)
        {
            string sql = "SELECT PAIDDATE FROM dbo.REBATE_PAID WHERE UNQ = @UNQ";
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@UNQ", unq);
                // ExecuteScalar returns the first column of the first row, or null when no row
                // matches, which is the unpaid case; the unique index allows at most one row per
                // UNQ.
                object val = cmd.ExecuteScalar();

                if (val != null && val != DBNull.Value)
                {
                    DateTime paidDate = Convert.ToDateTime(val);
                    MessageBox.Show("Yeh LR No already PAID hai (dated " + paidDate.ToString("dd/MM/yyyy") + ").",
                                    "Already Paid", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The handler is detached while Checked is set in code, so
                    // chkPAID_CheckedChanged does not enable the date box or OK or move focus;
                    // re-attaching restores the normal reaction to operator clicks.
                    chkPAID.CheckedChanged -= chkPAID_CheckedChanged;
                    chkPAID.Checked = true;
                    chkPAID.CheckedChanged += chkPAID_CheckedChanged;
                    // The stored date is shown but locked, with OK disabled, so a paid bilty
                    // cannot be saved again from this screen.
                    chkPAID.Enabled = false;
                    dtPAIDDATE.Text = paidDate.ToString("dd/MM/yyyy");
                    dtPAIDDATE.Enabled = false;
                    btnOK.Enabled = false;
                }
                else
                {
                    chkPAID.CheckedChanged -= chkPAID_CheckedChanged;
                    chkPAID.Checked = false;
                    chkPAID.CheckedChanged += chkPAID_CheckedChanged;
                    // Only this branch enables the checkbox, so PAID can be ticked only for a
                    // found, rebate-applicable bilty with no paid row.
                    chkPAID.Enabled = true;
                    // This placeholder does not parse as dd/MM/yyyy, so OK rejects it until the
                    // operator types a real date.
                    dtPAIDDATE.Text = "  /  /    ";
                    dtPAIDDATE.Enabled = false;
                    btnOK.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns the entry panel to its no-bilty state; it runs at every LR Leave and after each
        /// successful save, and it unchecks PAID with the handler detached for the same reason as
        /// in CheckAlreadyPaid.
        /// </summary>
        private void ClearBiltyDetails()
        {
            txtCONSIGNERNAME.Text = "";
            txtCONSIGNEENAME.Text = "";
            txtDATE.Text = "";
            txtFREIGHT.Text = "0";
            txtRATE.Text = "0";
            txtPACKAGES.Text = "0";
            _currentUnq = null;
            chkPAID.CheckedChanged -= chkPAID_CheckedChanged;
            chkPAID.Checked = false;
            chkPAID.CheckedChanged += chkPAID_CheckedChanged;
            chkPAID.Enabled = false;
            dtPAIDDATE.Text = "  /  /    ";
            dtPAIDDATE.Enabled = false;
            btnOK.Enabled = false;
        }

        private void chkPAID_CheckedChanged(object sender, EventArgs e)
        {
            // The date box and OK follow the checkbox, so unticking PAID disables OK again.
            dtPAIDDATE.Enabled = chkPAID.Checked;
            btnOK.Enabled = chkPAID.Checked;
            if (chkPAID.Checked)
            {
                // Enabled is set before Focus because a disabled box cannot take focus; the
                // operator then types the date straight away.
                dtPAIDDATE.Focus();
            }
        }

        // -----------------------------------------------------
        // OK: mark the current LR/consignor as PAID on the
        //   entered Paid Date and save to REBATE_PAID.
        // -----------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // _currentUnq is set only by a successful lookup of a rebate-applicable bilty, so an
            // empty value means no bilty is ready to save.
            if (string.IsNullOrEmpty(_currentUnq))
            {
                MessageBox.Show("Pehle ek valid LR No enter kijiye.",
                                "Missing LR No", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLRNO.Focus();
                return;
            }

            DateTime paidDate;
            // The exact format with the invariant culture needs two-digit day and month and a
            // four-digit year, so a day typed as 5 is rejected until it is typed as 05.
            if (!DateTime.TryParseExact(dtPAIDDATE.Text.Trim(), "dd/MM/yyyy",
                                        CultureInfo.InvariantCulture, DateTimeStyles.None, out paidDate))
            {
                MessageBox.Show("Paid Date sahi format (dd/MM/yyyy) me daaliye.",
                                "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtPAIDDATE.Focus();
                return;
            }

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // double-save guard (UNQ is the same key used in the flow above)
                    using (SqlCommand chk = new SqlCommand("SELECT COUNT(*) FROM dbo.REBATE_PAID WHERE UNQ = @UNQ", conn))
                    {
                        chk.Parameters.AddWithValue("@UNQ", _currentUnq);
                        // The paid state is read again here rather than trusting what the lookup
                        // saw, because a row may have been added since then.
                        int exists = Convert.ToInt32(chk.ExecuteScalar());
                        if (exists > 0)
                        {
                            MessageBox.Show("Yeh LR No already PAID ho chuka hai. Dobara pay nahi ho sakta.",
                                            "Already Paid", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Refreshes the checkbox and date box so they show the stored paid
                            // date.
                            CheckAlreadyPaid(conn, _currentUnq);
                            return;
                        }
                    }

                    string ins = @"
INSERT INTO dbo.REBATE_PAID (UNQ, GRNO, FIRMCODE, PAIDDATE)
VALUES (@UNQ, @GRNO, @FIRMCODE, @PAIDDATE)";
                    using (SqlCommand cmd = new SqlCommand(ins, conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", _currentUnq);
                        // The LR text is converted again for GRNO, using the current culture.
                        cmd.Parameters.AddWithValue("@GRNO", Convert.ToDecimal(txtLRNO.Text.Trim()));
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        // ParseExact yields midnight, so the value fits the DATE column with no
                        // time part.
                        cmd.Parameters.AddWithValue("@PAIDDATE", paidDate);
                        cmd.ExecuteNonQuery();
                    }
                }

                MessageBox.Show("Rebate PAID entry save ho gayi.", "Saved",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                // "0" is the box's starting text; setting Text does not raise Leave, so no lookup
                // runs for it.
                txtLRNO.Text = "0";
                ClearBiltyDetails();
                txtLRNO.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save karte waqt error aaya:\n" + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Allow only numbers in the LR No box
        private void txtLRNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass; any non-digit, including a decimal point
            // or minus sign, is swallowed, which limits typed LR numbers to whole digits.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        // -----------------------------------------------------
        // "Click for show statement in grid" toggles between the
        //   single-bilty entry panel (default view) and the
        //   statement grid panel.
        // -----------------------------------------------------
        private void lblShowStatement_Click(object sender, EventArgs e)
        {
            // The grid's own Visible flag is the only view state, and it decides which way the
            // toggle goes.
            bool willShowGrid = !dgvSTATEMENT.Visible;

            if (willShowGrid)
            {
                // The grid is reloaded only on the way to the grid view, using the filter values
                // in force at that moment; going back leaves its rows as they were.
                LoadStatementGrid();
            }

            dgvSTATEMENT.Visible = willShowGrid;
            pnlEntry.Visible = !willShowGrid;
            pnlStatementFilter.Visible = !willShowGrid;
            lblShowStatement.Text = willShowGrid ? "Click to go back to entry" : "Click for show statement in grid";
        }

        private void btnSTATEMENT_Click(object sender, EventArgs e)
        {
            // Ends in the same grid view as the label toggle, so the label then offers the way
            // back to entry.
            LoadStatementGrid();
            dgvSTATEMENT.Visible = true;
            pnlEntry.Visible = false;
            pnlStatementFilter.Visible = false;
            lblShowStatement.Text = "Click to go back to entry";
        }

        // -----------------------------------------------------
        // Load the statement grid from BOOKING, filtered by the
        //   selected consigner and the entered paid date.
        // -----------------------------------------------------
        private void LoadStatementGrid()
        {
            if (IsDesigner) return;

            try
            {
                // With nothing selected, SelectedValue is null, and the empty string that replaces
                // it turns the consigner filter off in the SQL.
                string consignerCode = cmbCONSIGNER.SelectedValue as string ?? "";
                DateTime? paidDateFilter = null;
                DateTime tmp;
                // A blank or unparseable date leaves the filter null, so paid and unpaid bookings
                // both appear.
                if (DateTime.TryParseExact(dtSTMTPAIDDATE.Text.Trim(), "dd/MM/yyyy",
                                           CultureInfo.InvariantCulture, DateTimeStyles.None, out tmp))
                {
                    paidDateFilter = tmp;
                }

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // The LEFT JOIN gives PAIDDATE NULL for unpaid bookings. When a date filter is
                    // on, that NULL fails the equality, so only bookings paid on that day remain.
                    // An empty consigner code short-circuits its test and lets every consigner
                    // through.
                    string sql = @"
SELECT B.GRNO, E.NAME AS CONSIGNER, R.NAME AS CONSIGNEE, B.DATE,
       B.FREIGHT, B.RATE, B.QTY, RP.PAIDDATE
FROM BOOKING B
LEFT JOIN PMAS E ON E.CODE = B.ECODE
LEFT JOIN PMAS R ON R.CODE = B.RCODE
LEFT JOIN dbo.REBATE_PAID RP ON RP.UNQ = B.UNQ
WHERE B.FIRMCODE = @FIRMCODE
  AND B.NOREBATE = 0
  AND (@CONSIGNERCODE = '' OR B.ECODE = @CONSIGNERCODE)
  AND (@HASPAIDDATE = 0 OR CAST(RP.PAIDDATE AS DATE) = @PAIDDATE)
ORDER BY B.DATE DESC";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@CONSIGNERCODE", consignerCode);
                        cmd.Parameters.AddWithValue("@HASPAIDDATE", paidDateFilter.HasValue ? 1 : 0);
                        // The cast to object lets ?? fall back to DBNull.Value; the parameter must
                        // still be supplied because the SQL names it even when the filter is off.
                        cmd.Parameters.AddWithValue("@PAIDDATE", (object)paidDateFilter ?? DBNull.Value);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        // The grid's columns are unbound, so old rows are cleared by hand. The
                        // values passed to Rows.Add must keep the column order from S.No through
                        // Paid.
                        dgvSTATEMENT.Rows.Clear();
                        // The serial number restarts at 1 on every load and follows the
                        // newest-first ORDER BY.
                        int sno = 1;
                        foreach (DataRow r in dt.Rows)
                        {
                            // A present PAIDDATE both fills the Paid Date column and ticks the
                            // Paid checkbox column.
                            bool isPaid = (r["PAIDDATE"] != DBNull.Value);
                            dgvSTATEMENT.Rows.Add(
                                sno++,
                                r["GRNO"] == DBNull.Value ? "" : Convert.ToDecimal(r["GRNO"]).ToString("0"),
                                r["CONSIGNER"],
                                r["CONSIGNEE"],
                                r["DATE"] == DBNull.Value ? "" : Convert.ToDateTime(r["DATE"]).ToString("dd/MM/yyyy"),
                                r["FREIGHT"] == DBNull.Value ? "0" : Convert.ToDecimal(r["FREIGHT"]).ToString("0.00"),
                                r["RATE"] == DBNull.Value ? "0" : Convert.ToDecimal(r["RATE"]).ToString("0.00"),
                                r["QTY"] == DBNull.Value ? "0" : Convert.ToDecimal(r["QTY"]).ToString("0"),
                                isPaid ? Convert.ToDateTime(r["PAIDDATE"]).ToString("dd/MM/yyyy") : "",
                                isPaid);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Statement load karte waqt error aaya:\n" + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
