/*
 * Drives a one-record entry screen for 'C'-type rows of the NONGSTDNOTE table. Each row pairs a
 * party code (stored as CRCODE) with a debit account code (DRCODE), an amount and two notes. State
 * lives in three fields: ENTUNQ1 keys the loaded or new row, and PCODE1 and DRCODE1 hold the codes
 * that SAVE writes. ADD generates a fresh key and proposes the next voucher number, SAVE upserts
 * by that key, and Load, SEARCH, PREV, NEXT, CANCEL and SAVE all load through ShowRecord, which
 * then calls PARTYDISPLAY and DEBITACCDISPLAY to fill in names. DELETE removes the note and its
 * LEDGER rows in one transaction.
 */
using BELNEVIK;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class NONGSTCNOTE : BaseForm
    {
        // Voucher identifiers
        public string PCODE1 = string.Empty;      // Party (MPARTY) code
        public string DRCODE1 = string.Empty;     // Debit account code
        /// <summary>
        /// Empty means no row is loaded or being added; EDIT, CANCEL and DELETE test it, ADD
        /// replaces it, and ShowRecord sets it from the row it reads.
        /// </summary>
        private string ENTUNQ1 = string.Empty;    // UNQ of NONGSTDNOTE row

        public NONGSTCNOTE()
        {
            InitializeComponent();
            RightsManager.ReApply(this, true);
        }

        /// <summary>
        /// Names the two lookup textboxes whose own KeyDown handlers below consume the Enter key.
        /// </summary>
        protected override HashSet<string> ExcludedEnterControls { get; } =
            new HashSet<string> { "chTXTNAME", "creditaccount" };

        // ------------------ ENTER MODE ------------------

        private string _pendingUnq = string.Empty;

        /// <summary>
        /// Stores a key for Load to open; a blank key is ignored. Load fires only once for a form,
        /// so a call made after the form is first shown is not acted on.
        /// </summary>
        public void OpenByUNQ(string unq)
        {
            if (string.IsNullOrWhiteSpace(unq)) return;
            _pendingUnq = unq;
        }
        private void NONGSTCNOTE_Load(object sender, EventArgs e)
        {
            RightsManager.ReApply(this, true);

            if (!string.IsNullOrWhiteSpace(_pendingUnq))
            {
                ShowRecord( _pendingUnq);   // loads the record for that UNQ
                _pendingUnq = string.Empty; // so it doesn't re-run
            }
        }
        /// <summary>
        /// Prepares a blank new voucher: fields are enabled and cleared, a new key is generated,
        /// the codes are reset, and the voucher number and date are proposed from the database.
        /// Nothing is written until SAVE, and because the new key is not yet in the table, SAVE
        /// inserts rather than updates.
        /// </summary>
        private void BTNADD_Click(object sender, EventArgs e)
        {
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            FormHelper.ClearTextBoxes(this);

            ENTUNQ1 = GENCODE.Generate(10);
            PCODE1 = string.Empty;
            DRCODE1 = string.Empty;
            // City is filled only by the party lookup, so it stays disabled after
            // EnableAllTextBoxes.
            txtCity.Enabled = false;

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Picks the highest numeric VN among this firm's live 'C' rows dated within
                    // FYSDATE1..FYEDATE1 and adds one, and proposes that row's date. Example: VNs
                    // 3, 17 and 'X' give NextVN 18 with the date of the VN 17 row, because 'X'
                    // converts to NULL, and NULL sorts last in descending order. If only
                    // non-numeric VNs exist, the top row yields 0 + 1 = 1.
                    var query = @"
                    SELECT TOP 1
                        ISNULL(TRY_CONVERT(INT, VN), 0) + 1 AS NextVN,
                        [DATE] AS LastDate
                    FROM NONGSTDNOTE
                    WHERE FIRMCODE = @FIRMCODE
                      AND [DATE] BETWEEN @SDATE AND @EDATE
                      AND TYPE = 'C'
                      AND ISNULL(DELETED, 0) = 0
                    ORDER BY TRY_CONVERT(INT, VN) DESC;";

                    using (var cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                        cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                txtvn.Text = reader["NextVN"].ToString();
                                dtentdate.Text = Convert.ToDateTime(reader["LastDate"]).ToString("dd/MM/yyyy");
                            }
                            else
                            {
                                // No matching row at all, so numbering starts at 1, dated today.
                                txtvn.Text = "1";
                                dtentdate.Text = DateTime.Today.ToString("dd/MM/yyyy");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only reported; the form stays in entry mode with the fields already
                // enabled.
                MessageBox.Show("Error fetching next VN and date: " + ex.Message);
            }
        }

        // ------------------ PARTY / ACCOUNT DISPLAY ------------------

        private void PARTYDISPLAY(string pcode)
        {
            // Looks up the code in PMAS. On a hit it overwrites PCODE1 with the trimmed stored
            // code, fills name and city, and moves focus past the name box. An unknown code
            // changes nothing, so PCODE1 keeps whatever the caller set and the boxes keep their
            // old text.
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    var query = "SELECT CODE, NAME, CITY FROM PMAS WHERE CODE = @PCODE";
                    using (var cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@PCODE", pcode);
                        using (var r = cmd.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                PCODE1 = r["CODE"].ToString().Trim();
                                chTXTNAME.Text = r["NAME"].ToString().Trim();
                                txtCity.Text = r["CITY"].ToString().Trim();

                                // This also runs when a record is only being displayed, so loading
                                // a record moves focus as well.
                                this.SelectNextControl(chTXTNAME, forward: true,
                                                       tabStopOnly: true, nested: true, wrap: true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading party: " + ex.Message);
            }
        }

        private void DEBITACCDISPLAY(string drcode)
        {
            // Same PMAS lookup as PARTYDISPLAY but for the debit account: on a hit it updates
            // DRCODE1 and fills only the name into creditaccount; no city is read.
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    var query = "SELECT CODE, NAME FROM PMAS WHERE CODE = @DRCODE";
                    using (var cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@DRCODE", drcode);
                        using (var r = cmd.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                DRCODE1 = r["CODE"].ToString().Trim();
                                creditaccount.Text = r["NAME"].ToString().Trim();

                                this.SelectNextControl(creditaccount, forward: true,
                                                       tabStopOnly: true, nested: true, wrap: true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading credit account: " + ex.Message);
            }
        }

        // ------------------ EDIT ------------------

        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            // Only unlocks the fields of the loaded row. ENTUNQ1 is kept, so the next SAVE updates
            // that row instead of inserting a new one.
            try
            {
                if (string.IsNullOrWhiteSpace(ENTUNQ1))
                {
                    MessageBox.Show("Please select a record to edit.", "Edit",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                MyControlApp.tenable.EnableAllTextBoxes(this);
                MyControlApp.btnenable.SetButtonStates(this);

                txtCity.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error entering edit mode: " + ex.Message);
            }
        }

        // ------------------ CANCEL ------------------

        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // Discards edits by reading the row back from the database. After ADD without SAVE,
            // ENTUNQ1 holds a generated key that is not stored yet, so ShowRecord reports the
            // record as not found and the typed values stay on screen, though locked.
            if (!string.IsNullOrWhiteSpace(ENTUNQ1))
                ShowRecord(ENTUNQ1);

            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            txtCity.Enabled = false;
        }

        // ------------------ SAVE ------------------

        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtvn.Text))
                {
                    MessageBox.Show("Voucher number missing!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Both codes are set only by the lookups and by ShowRecord; text typed into the
                // name boxes does not change them.
                if (string.IsNullOrWhiteSpace(PCODE1) || string.IsNullOrWhiteSpace(DRCODE1))
                {
                    MessageBox.Show("Party or Debit Account missing!", "Validation",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // A date that TryParseDdMMyyyy cannot read is saved as default(DateTime).
                    var ddateval = TryParseDdMMyyyy(dtentdate.Text) ?? default(DateTime);

                    // Convert.ToDecimal throws on a non-numeric voucher number, and the outer
                    // catch then reports it before anything is written. Example: '0018' becomes
                    // 18, so the bill number is '18/' followed by the trimmed year value.
                    decimal vnval = Convert.ToDecimal(txtvn.Text);
                    var firmCode = C_GLOBAL.c_code;
                    var gstYear = vpublic.c_fyear.Trim();
                    var gstBillNo = vnval.ToString().Trim() + "/" + vpublic.c_fyear.Trim();
                    // Upsert keyed on UNQ: an existing row is overwritten in every listed column,
                    // otherwise a new row is inserted. NONGST is fixed at 1 in both branches, and
                    // TYPE 'C' matches the filter used by ADD, ShowRecord and the navigation
                    // queries, so those queries find rows saved here.
                    var sql = @"
IF EXISTS (SELECT 1 FROM NONGSTDNOTE WHERE UNQ = @unq)
BEGIN
    UPDATE NONGSTDNOTE SET
        VN        = @vn,
        [DATE]    = @date,
        CRCODE    = @crcode,
        DRCODE    = @drcode,
        AMT       = @amt,
        FIRMCODE  = @firmcode,
        NOTEA     = @notea,
        NOTEB     = @noteb,
        [TYPE]    = @type,
        VNYEAR    = @vnyear,
        GSTBILLNO = @gstbillno,
        NONGST    = 1
    WHERE UNQ = @unq;
END
ELSE
BEGIN
    INSERT INTO NONGSTDNOTE
        (VN, [DATE], CRCODE, DRCODE, AMT,
         FIRMCODE, NOTEA, NOTEB, [TYPE], UNQ,
         VNYEAR, GSTBILLNO, NONGST)
    VALUES
        (@vn, @date, @crcode, @drcode, @amt,
         @firmcode, @notea, @noteb, @type, @unq,
         @vnyear, @gstbillno, 1);
END";

                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@vn", vnval);
                        cmd.Parameters.AddWithValue("@date", ddateval);
                        cmd.Parameters.AddWithValue("@crcode", PCODE1);        // party credit
                        cmd.Parameters.AddWithValue("@drcode", DRCODE1);       // discount debit
                        // ToDec turns a blank or unparsable amount into 0 instead of failing.
                        cmd.Parameters.AddWithValue("@amt", ToDec(nunetamount.Text));
                        cmd.Parameters.AddWithValue("@firmcode", firmCode);
                        // Blank notes are stored as NULL, not as empty strings; ShowRecord reads
                        // NULL back as empty text because DBNull converts to an empty string.
                        cmd.Parameters.AddWithValue("@notea", string.IsNullOrWhiteSpace(txtnote.Text) ? (object)DBNull.Value : txtnote.Text.Trim());
                        cmd.Parameters.AddWithValue("@noteb", string.IsNullOrWhiteSpace(txtnote2.Text) ? (object)DBNull.Value : txtnote2.Text.Trim());
                        cmd.Parameters.AddWithValue("@type", "C");             // Incentive/Credit
                        cmd.Parameters.AddWithValue("@unq", ENTUNQ1);
                        cmd.Parameters.AddWithValue("@vnyear", gstYear);
                        cmd.Parameters.AddWithValue("@gstbillno", gstBillNo);

                        cmd.ExecuteNonQuery();
                    }

                    // Refresh from DB
                    ShowRecord( ENTUNQ1);

                    // Locks the screen again even when the reload did not find the row, so the
                    // form always returns to browse mode after a save.
                    MyControlApp.btndisable.SetButtonStates(this);
                    MyControlApp.tdisable.DisableAllTextBoxes(this);
                    BTNADD.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving record: " + ex.Message);
            }
        }

        // ------------------ DELETE ------------------

        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            // Nothing is loaded, so there is no key to delete by.
            if (string.IsNullOrEmpty(ENTUNQ1))
            {
                MyMessageBox.Show("कोई रिकॉर्ड चयनित नहीं है।");
                return;
            }

            DialogResult result = MessageBox.Show(
                "क्या आप यह रिकॉर्ड डिलीट करना चाहते हैं?",
                "पुष्टिकरण (Confirmation)",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
                return;

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // The ledger rows and the note row are removed together or not at all: if the
                    // note row is missing, the rollback also restores the ledger rows deleted just
                    // before.
                    using (var transaction = conn.BeginTransaction())
                    {
                        // 1) Remove ledger entries for this UNQ
                        string ledgerDel = @"DELETE FROM LEDGER WHERE UNQ = @UNQ";
                        // Every LEDGER row carrying this UNQ is removed, matched by key alone.
                        using (var ledgerCmd = new SqlCommand(ledgerDel, conn, transaction))
                        {
                            ledgerCmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                            ledgerCmd.ExecuteNonQuery();
                        }

                        // 2) Remove non-GST note row for this UNQ
                        string noteDel = @"DELETE FROM NONGSTDNOTE WHERE UNQ = @UNQ";
                        using (var noteCmd = new SqlCommand(noteDel, conn, transaction))
                        {
                            noteCmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                            int rows = noteCmd.ExecuteNonQuery();
                            if (rows == 0)
                            {
                                transaction.Rollback();
                                MyMessageBox.Show("रिकॉर्ड नहीं मिला।");
                                return;
                            }
                        }

                        transaction.Commit();
                    }
                }

                MyMessageBox.Show("रिकॉर्ड डिलीट कर दिया गया।");

                // Clear UI
                ENTUNQ1 = string.Empty;
                // With the key and both codes cleared, EDIT, CANCEL and DELETE treat the form as
                // empty and SAVE refuses until new codes are chosen.
                PCODE1 = string.Empty;
                DRCODE1 = string.Empty;

                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error deleting record: " + ex.Message);
            }
        }
        /// <summary>
        /// Loads one live 'C' row by key into the form and locks it for browsing, then looks up the
        /// party and debit names after its own connection is closed. A row of another type, or one
        /// with DELETED set, counts as not found; in that case the fields, the codes and ENTUNQ1
        /// keep their previous values.
        /// </summary>
        private void ShowRecord(  string unq)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(unq))
                {
                    MessageBox.Show("Invalid record identifier (UNQ).");
                    return;
                }

                // ----------------- 1) Load main row from NONGSTDNOTE -----------------
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    var mainSql = @"
                    SELECT UNQ, VN, [DATE], DRCODE, CRCODE,
                           AMT, NOTEA, NOTEB
                    FROM NONGSTDNOTE
                    WHERE UNQ    = @UNQ
                      AND [TYPE] = 'C'
                      AND ISNULL(DELETED, 0) = 0";

                    using (var cmd = new SqlCommand(mainSql, conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                ENTUNQ1 = reader["UNQ"].ToString().Trim();
                                txtvn.Text = reader["VN"].ToString().Trim();
                                dtentdate.Text = Convert.ToDateTime(reader["DATE"]).ToString("dd/MM/yyyy");

                                string crCode = reader["CRCODE"].ToString().Trim();
                                string drCode = reader["DRCODE"].ToString().Trim();

                                // A NULL amount shows as 0; otherwise the format drops trailing
                                // zeros, so 12.50 shows as 12.5 and 12.00 as 12.
                                nunetamount.Text = reader.IsDBNull(reader.GetOrdinal("AMT")) ? "0" :
                                    Convert.ToDecimal(reader["AMT"]).ToString("0.##");
                                txtnote.Text = reader["NOTEA"].ToString();
                                txtnote2.Text = reader["NOTEB"].ToString();

                                // The codes are set before the lookups, so a code missing from
                                // PMAS is still available to SAVE.
                                PCODE1 = crCode;
                                DRCODE1 = drCode;

                                MyControlApp.btndisable.SetButtonStates(this);
                                MyControlApp.tdisable.DisableAllTextBoxes(this);
                            }
                            else
                            {
                                MessageBox.Show("Record not found for UNQ: " + unq, "Info",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                }

                // Each lookup opens its own connection and moves focus.
                PARTYDISPLAY(PCODE1);
                DEBITACCDISPLAY(DRCODE1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error showing record: " + ex.Message);
            }
        }

        // ------------------ NAVIGATION ------------------

        private void BTNPREV_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtvn.Text)) return;

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // VNs are compared as integers, so the record before VN 10 is 9 rather than
                    // its text-order neighbour. Rows whose VN is not numeric convert to NULL and
                    // never match, and a non-numeric txtvn matches nothing, which leads to the 'No
                    // previous record' message.
                    var query = @"
                    SELECT TOP 1 UNQ
                    FROM NONGSTDNOTE
                    WHERE FIRMCODE = @FIRMCODE
                      AND TYPE     = 'C'
                      AND [DATE] BETWEEN @SDATE AND @EDATE
                      AND TRY_CONVERT(INT, VN) < TRY_CONVERT(INT, @CURRENTVN)
                      AND ISNULL(DELETED, 0) = 0
                    ORDER BY TRY_CONVERT(INT, VN) DESC;";

                    using (var cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                        cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                        cmd.Parameters.AddWithValue("@CURRENTVN", txtvn.Text);

                        // ExecuteScalar returns null when no row matches.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                            ShowRecord(result.ToString());
                        else
                            MessageBox.Show("No previous record found.", "Start of Records",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading previous record: " + ex.Message);
            }
        }

        /// <summary>
        /// Mirror of PREV: takes the smallest numeric VN above the current one, within the same
        /// firm, type, date range and live rows.
        /// </summary>
        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtvn.Text)) return;

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    var query = @"
                    SELECT TOP 1 UNQ
                    FROM NONGSTDNOTE
                    WHERE FIRMCODE = @FIRMCODE
                      AND TYPE     = 'C'
                      AND [DATE] BETWEEN @SDATE AND @EDATE
                      AND TRY_CONVERT(INT, VN) > TRY_CONVERT(INT, @CURRENTVN)
                      AND ISNULL(DELETED, 0) = 0
                    ORDER BY TRY_CONVERT(INT, VN) ASC;";

                    using (var cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                        cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                        cmd.Parameters.AddWithValue("@CURRENTVN", txtvn.Text);

                        object result = cmd.ExecuteScalar();
                        if (result != null)
                            ShowRecord( result.ToString());
                        else
                            MessageBox.Show("No next record found.", "End of Records",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading next record: " + ex.Message);
            }
        }

        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            try
            {
                // This opens the CN search window (non-GST)
                using (NONGSTCNOTESEARCH search = new NONGSTCNOTESEARCH())
                {
                    if (search.ShowDialog() == DialogResult.OK)
                    {
                        // The search dialog's SelectedCode is used as the row key for ShowRecord.
                        string code = search.SelectedCode?.Trim();
                        if (!string.IsNullOrEmpty(code))
                            ShowRecord( code);
                        else
                            MessageBox.Show("UNQ not returned from search form.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Search error: " + ex.Message);
            }
        }

        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            var frm = new NONGSTDNCNPRINT();
            // The print form receives the type letter and the displayed voucher number, not
            // ENTUNQ1.
            frm.SetupForm("C", txtvn.Text.Trim()); // 'C' = CN
            FormOpener.OpenForm(this.MdiParent, frm);
        }

        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ------------------ TEXTBOX EVENTS ------------------

        private void chTXTNAME_Enter(object sender, EventArgs e)
        {
            // The box starts read-only, so typing is allowed only once it already holds a name; an
            // empty box can be filled only by the lookup on Enter.
            if (!string.IsNullOrWhiteSpace(chTXTNAME.Text))
                chTXTNAME.ReadOnly = false;
        }

        private void chTXTNAME_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name locks the box again, which sends the next Enter to the lookup.
            if (string.IsNullOrWhiteSpace(chTXTNAME.Text))
                chTXTNAME.ReadOnly = true;
        }

        private void chTXTNAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;

            // The lookup runs only while the box is empty, so PassedCode is always an empty string
            // here.
            if (string.IsNullOrWhiteSpace(chTXTNAME.Text))
            {
                using (var searchForm = new PMASSEARCH())
                {
                    searchForm.PassedCode = chTXTNAME.Text.Trim();
                    if (searchForm.ShowDialog() == DialogResult.OK
                        && !string.IsNullOrEmpty(searchForm.SelectedCode))
                    {
                        // PCODE1 is set before PARTYDISPLAY, so it holds the picked code even if
                        // PMAS has no row for it.
                        PCODE1 = searchForm.SelectedCode;
                        PARTYDISPLAY(PCODE1);
                        chTXTNAME.ReadOnly = false;
                    }
                }
            }
            else
            {
                // Normal ENTER → go to Credit Account
                this.SelectNextControl(sender as Control,
                                       forward: true,
                                       tabStopOnly: true,
                                       nested: true,
                                       wrap: true);
            }

            // Both branches consume the key, so the textbox gets no KeyPress for this Enter.
            e.Handled = true;
            e.SuppressKeyPress = true;
        }


        /// <summary>
        /// Same read-only gating as the party name box, applied to the debit account box.
        /// </summary>
        private void creditaccount_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(creditaccount.Text))
                creditaccount.ReadOnly = false;
        }

        private void creditaccount_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(creditaccount.Text))
                creditaccount.ReadOnly = true;
        }

        private void creditaccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;

            if (string.IsNullOrWhiteSpace(creditaccount.Text))
            {
                using (var searchForm = new PMASSEARCH())
                {
                    searchForm.PassedCode = creditaccount.Text.Trim();
                    if (searchForm.ShowDialog() == DialogResult.OK
                        && !string.IsNullOrEmpty(searchForm.SelectedCode))
                    {
                        // As with the party, DRCODE1 is set before the display lookup, which then
                        // moves focus on from the account box.
                        DRCODE1 = searchForm.SelectedCode;
                        DEBITACCDISPLAY(DRCODE1);
                        creditaccount.ReadOnly = false;
                    }
                }
            }
            else
            {
                // Normal ENTER → go to NOTEA
                this.SelectNextControl(sender as Control,
                                       forward: true,
                                       tabStopOnly: true,
                                       nested: true,
                                       wrap: true);
            }

            e.Handled = true;
            e.SuppressKeyPress = true;
        }
        // ------------------ HELPERS ------------------

        private static decimal ToDec(string s)
        {
            // Never throws: ' 12.50 ' gives 12.50, while 'abc' or a blank string gives 0.
            // decimal.TryParse reads the text with the current culture's number format.
            if (string.IsNullOrWhiteSpace(s)) return 0m;
            return decimal.TryParse(s.Trim(), out decimal v) ? v : 0m;
        }
    }
}
