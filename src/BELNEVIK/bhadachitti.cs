/*
 * Builds freight bills for a branch party by moving unbilled challans from a pending list into the
 * bill, deriving the charges, and saving a header row to freightbill with detail rows to
 * dfreightbill. Add fetches the next bill number and fills the right grid with every challan that
 * no dfreightbill.chunq refers to yet. OK moves the ticked challans into the bill grid and keeps
 * each challan's unq in the row Tag. ENTUNQ1 (the bill key used by save, delete, print and
 * ShowRecord) and PCODE1 (the party code) are the state shared across handlers. Save writes the
 * header and replaces all details in one transaction. Load, Prev and Next show stored bills
 * through ShowRecord, which refills the fields and recomputes the totals from the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;        // DatabaseHelper, FavouriteLabel
using MyControlApp;            // Your macros/buttons toggle + others
using FastReport;              // For Report

namespace BELNEVIK
{
    /// <summary>
    /// Freight bill (bhada chitti) entry: collects pending challans into a bill for a branch.
    /// </summary>
    public class bhadachitti : BaseForm
    {
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private System.Windows.Forms.Button BTNSEARCH;
        private System.Windows.Forms.Button BTNPRINT;
        private System.Windows.Forms.Button BTNEXIT;
        private System.Windows.Forms.Button BTNSAVE;
        private System.Windows.Forms.Button BTNCANCEL;
        private System.Windows.Forms.Button BTNPREV;
        private System.Windows.Forms.Button BTNNEXT;
        private System.Windows.Forms.Button BTNDELETE;
        private System.Windows.Forms.Button BTNEDIT;
        private System.Windows.Forms.Button BTNADD;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only total of the AMOUNT column, written by RecalculateTotals and saved as
        /// totalamt.
        /// </summary>
        private System.Windows.Forms.TextBox nuTOTALAMT;
        private System.Windows.Forms.TextBox txtbillno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox dttxtdate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtcity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txttruckno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txttstation;
        /// <summary>
        /// Bill lines, one row per challan in the bill; each row's Tag holds that challan's unq
        /// string, and Save rewrites dfreightbill from these rows in display order.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox nuTOTALPKG;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox nuTDS;
        private System.Windows.Forms.TextBox nuLORRYFREIGHT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox nuLOADINGCHARGE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox nuLESS_TF;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox nuADVANCE_DRIVER;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox nuBRANCH_DEBIT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox nuBALANCE_TF;
        private System.Windows.Forms.TextBox nuKANTAWEIGHT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox nuADVANCE;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Pending challans offered for selection; each row's Tag holds a PendingChallan, and
        /// ticked rows leave this grid when OK is pressed.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CHALLANNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn chlndate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fstation;
        private System.Windows.Forms.DataGridViewTextBoxColumn TSTATION;
        private System.Windows.Forms.DataGridViewTextBoxColumn PKG;
        private System.Windows.Forms.DataGridViewTextBoxColumn AMOUNT;
        /// <summary>
        /// Hidden column; the challan unq for a bill row is kept in the row Tag, not in this
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn chqunq;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_CHALLANNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Truckno;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_chlnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_chlnunq;
        /// <summary>
        /// Branch name box; its text is only trusted for saving while PCODE1 still matches it.
        /// </summary>
        private System.Windows.Forms.TextBox chtxtName;

        /// <summary>
        /// Key of the bill on screen, matched against freightbill.unq and dfreightbill.unq; an
        /// empty value means no bill is open, which Delete and Print check before acting.
        /// </summary>
        private string ENTUNQ1 = string.Empty;
        /// <summary>
        /// Party code of the chosen branch: only PARTYDISPLAY sets it from a COMPANY row, and
        /// chtxtName_TextChanged empties it once the typed name stops matching that code's name;
        /// Save refuses to run while it is empty.
        /// </summary>
        public string PCODE1 = string.Empty;
        // Tell BaseForm not to intercept Enter on this control
        protected override HashSet<string> ExcludedEnterControls { get; } =
        new HashSet<string>(new[] { "chtxtName" });

        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bhadachitti()
        {
            // Must run first so the controls exist before handlers are attached; the name box's
            // KeyDown is wired in the designer, its Enter and TextChanged here.
            InitializeComponent();

            this.chtxtName.Enter += new EventHandler(this.chtxtName_Enter);
            this.chtxtName.TextChanged += new EventHandler(this.chtxtName_TextChanged);

            // Only these four inputs feed the derived totals, so only they trigger a recount;
            // kanta weight and advance paid are saved as typed and never enter the formula.
            nuTDS.TextChanged += Calc_TextChanged;
            nuLORRYFREIGHT.TextChanged += Calc_TextChanged;
            nuLOADINGCHARGE.TextChanged += Calc_TextChanged;
            nuADVANCE_DRIVER.TextChanged += Calc_TextChanged;
        }

        /// <summary>
        /// Lets a caller preset the bill key before the form loads; the Load handler then opens
        /// that bill.
        /// </summary>
        public string BillUNQ
        {
            get { return ENTUNQ1; }
            set { ENTUNQ1 = value; }
        }

        private void bhadachitti_Load(object sender, EventArgs e)
        {
            // An empty key leaves the form blank, waiting for Add.
            if (!string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                ShowRecord(ENTUNQ1);
            }
        }

        /// <summary>Exit Button</summary>
        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Add New Record</summary>
        private void BTNADD_Click(object sender, EventArgs e)
        {
            // Inputs and buttons are switched to edit mode before the fields are cleared and
            // refilled.
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);

            FormHelper.ClearTextBoxes(this);
            dataGridView1.Rows.Clear();

            // Clearing the party code keeps Save blocked until a branch is picked again.
            PCODE1 = string.Empty;
            // The bill gets its unq now; Save inserts when no freightbill row has this unq and
            // updates from then on, so saving the same new bill twice updates one row.
            ENTUNQ1 = GENCODE.Generate(10);

            // Compute next bill number from database and set as default in txtbillno
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Next number is the highest vn for this firm within FYSDATE1 to FYEDATE1 plus
                    // one, e.g. existing bills 1 to 7 give 8; with no bills MAX is NULL, ISNULL
                    // makes it 0 and the result is 1. The default date is the latest bill date in
                    // that range.
                    using (SqlCommand cmd = new SqlCommand(@"
                    SELECT ISNULL(MAX(vn), 0) + 1 AS NextVN, MAX([date]) AS LastDate
                    FROM freightbill
                    WHERE firmcode = @FIRMCODE
                    AND [date] BETWEEN @SDATE AND @EDATE", conn))
                    {

                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                        cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                txtbillno.Text = reader["NextVN"].ToString();
                                // LastDate is NULL when the range holds no bills, so today is
                                // shown instead; the dd/MM/yyyy text matches what Save parses.
                                dttxtdate.Text = reader["LastDate"] != DBNull.Value
                                    ? Convert.ToDateTime(reader["LastDate"]).ToString("dd/MM/yyyy")
                                    : DateTime.Today.ToString("dd/MM/yyyy");
                            }

                            else
                            {
                                txtbillno.Text = "1";
                                dttxtdate.Text = DateTime.Today.ToString("dd/MM/yyyy");
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the number and date stay cleared, and the pending list still loads
                // below.
                MessageBox.Show("Error fetching next bill number: " + ex.Message);
            }

            // Refills the right grid with every challan that no dfreightbill row refers to yet.
            LoadPendingChallans();
        }

        /// <summary>Edit Existing Record</summary>
        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            // Edit only unlocks the inputs; ENTUNQ1 is unchanged, so Save takes the update path
            // for the open bill.
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
        }

        /// <summary>Cancel Current Operation</summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // Cancel calls the disabling helpers but leaves the shown values and ENTUNQ1 as they
            // are.
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
        }

        /// <summary>Delete Record</summary>
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            // Without a key there is nothing to match in either table.
            if (string.IsNullOrEmpty(ENTUNQ1))
            {
                MyMessageBox.Show("कोई रिकॉर्ड चयनित नहीं है।");
                return;
            }

            DialogResult confirm = MessageBox.Show("क्या आप यह बिल डिलीट करना चाहते हैं?",
                "पुष्टिकरण (Confirmation)",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            // Any answer other than Yes leaves the data untouched.
            if (confirm != DialogResult.Yes)
                return;

            try
            {
                // Detail rows go before the header, both matched by the same unq.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Delete child rows
                    using (SqlCommand cmdChild = new SqlCommand("DELETE FROM dfreightbill WHERE unq = @UNQ", conn))
                    {
                        cmdChild.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        cmdChild.ExecuteNonQuery();
                    }

                    // Delete master row
                    using (SqlCommand cmdMaster = new SqlCommand("DELETE FROM freightbill WHERE unq = @UNQ", conn))
                    {
                        cmdMaster.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        int result = cmdMaster.ExecuteNonQuery();

                        // The message depends only on the header delete; detail rows removed just
                        // before are not counted.
                        if (result > 0)
                        {
                            MyMessageBox.Show("बिल डिलीट कर दिया गया।");
                        }
                        else
                        {
                            MyMessageBox.Show("रिकॉर्ड नहीं मिला।");
                        }

                    }
                }

                // Reset UI
                FormHelper.ClearTextBoxes(this);
                // The form is reset even when no header row was found, and the cleared key stops
                // later Delete or Print calls from acting.
                dataGridView1.Rows.Clear();
                dataGridView2.Rows.Clear();
                PCODE1 = string.Empty;
                ENTUNQ1 = string.Empty;

                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error deleting record: " + ex.Message);
            }
        }

        /// <summary>Previous Record</summary>
        private void BTNPREV_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current number there is nothing to compare against.
                if (string.IsNullOrWhiteSpace(txtbillno.Text)) return;

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // vn is compared as an integer via TRY_CONVERT, so bill 9 sorts before 10
                    // rather than after it as text would; with current bill 12 the largest vn
                    // below 12 in this firm and date range wins. A non-numeric box converts to
                    // NULL, no row matches, and the no-previous message appears.
                    using (SqlCommand cmd = new SqlCommand(@"
                    SELECT TOP 1 unq
                    FROM freightbill
                    WHERE firmcode = @FIRMCODE
                      AND [date] BETWEEN @SDATE AND @EDATE
                      AND TRY_CONVERT(INT, vn) < TRY_CONVERT(INT, @CURRENTVN)
                    ORDER BY TRY_CONVERT(INT, vn) DESC;", conn))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                        cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                        cmd.Parameters.AddWithValue("@CURRENTVN", txtbillno.Text);

                        // ExecuteScalar returns null when the query yields no row.
                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            string prevUNQ = result.ToString();
                            ShowRecord(prevUNQ);
                        }

                        else
                        {
                            MessageBox.Show("No previous record found.", "Start of Records",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading previous record: " + ex.Message);
            }
        }

        /// <summary>Next Record</summary>
        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtbillno.Text)) return;

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Mirror of the previous-record query: the smallest vn above the current one,
                    // e.g. 13 after 12.
                    using (SqlCommand cmd = new SqlCommand(@"
                    SELECT TOP 1 unq
                    FROM freightbill
                    WHERE firmcode = @FIRMCODE
                      AND [date] BETWEEN @SDATE AND @EDATE
                      AND TRY_CONVERT(INT, vn) > TRY_CONVERT(INT, @CURRENTVN)
                    ORDER BY TRY_CONVERT(INT, vn) ASC;", conn))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                        cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                        cmd.Parameters.AddWithValue("@CURRENTVN", txtbillno.Text);

                        object result = cmd.ExecuteScalar();
                        if (result != null)
                        {
                            string nextUNQ = result.ToString();
                            ShowRecord(nextUNQ);
                        }
                        else
                        {
                            MessageBox.Show("No next record found.", "End of Records",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading next record: " + ex.Message);
            }
        }

        /// <summary>Print Bill</summary>
        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            // Print reads from the database, so a new bill that Add gave a key but that was never
            // saved finds no rows below.
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("पहले कोई बिल खोलें या सेव करें, फिर प्रिंट करें।");
                return;
            }

            try
            {
                var dt = new DataTable();
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Returns one row per detail line with header, party and firm columns repeated
                    // on each, ordered by sno; the LEFT JOINs keep a single header row with NULL
                    // detail columns when the bill has no details. The second COMPANY join is on
                    // the current firm code, not on the bill's party.
                    using (SqlCommand cmd = new SqlCommand(@"
                    SELECT
                        f.vn, f.[date], f.truckno, f.tstation, f.tds, f.lorryfreight,
                        f.loadingcharge, f.kantaweight, f.advancepaid, f.totalpkg, f.totalamt,
                        f.lesstf, f.advance_driver, f.branch_debit, f.balance_tf,
                        p.NAME AS PARTYNAME, p.CITY AS PARTYCITY, p.ADD1 AS PARTYADD1,
                        d.sno, d.chlnno, d.chlndate, d.fstation, d.tstation AS D_TSTATION, d.pkg, d.amount,
                        company.*
                    FROM freightbill f
                    LEFT JOIN dfreightbill d ON d.unq = f.unq
                    LEFT JOIN COMPANY p ON p.CODE = f.pcode
                    LEFT JOIN company ON company.CODE = @FIRMCODE
                    WHERE f.unq = @UNQ
                    ORDER BY d.sno", conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }
                    }
                }

                // Zero rows means no freightbill row has this unq.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("प्रिंट के लिए डेटा नहीं मिला।");
                    return;
                }

                // The filled table and the date range go to ReportRunner.Run with the report key,
                // and the callback sets the report's UNQ parameter to the open bill.
                ReportRunner.Run("BHADACHITTI_MLG", dt, "FREIGHTBILL", FYSDATE1, FYEDATE1, true, rpt =>
                        {
                            rpt.SetParameterValue("UNQ", ENTUNQ1);
                        });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error printing bill: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the party fields from the COMPANY row with this code; when no row exists nothing
        /// changes, PCODE1 included.
        /// </summary>
        private void PARTYDISPLAY(string pcode)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM COMPANY WHERE CODE = @PCODE", conn))
                    {
                        cmd.Parameters.AddWithValue("@PCODE", pcode);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // PCODE1 is set before the name so that the TextChanged check
                                // raised by the name assignment compares against this code's name
                                // and keeps it.
                                PCODE1 = reader["CODE"].ToString().Trim();
                                string fullName = reader["NAME"].ToString();
                                chtxtName.Text = fullName.Trim();
                                txtcity.Text = reader["CITY"].ToString().Trim();
                                // Focus moves past the name box once a party is filled in.
                                this.SelectNextControl(this.chtxtName, true, true, true, true);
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

        /// <summary>
        /// Returns the trimmed NAME for a code, or an empty string for a blank code, a missing row
        /// or a NULL name, since DBNull prints as empty.
        /// </summary>
        private string GetCompanyName(string code)
        {
            if (string.IsNullOrWhiteSpace(code)) return "";
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 TRIM(NAME) FROM COMPANY WHERE CODE = @CODE", conn))
            {
                cmd.Parameters.AddWithValue("@CODE", code);
                object result = cmd.ExecuteScalar();
                return result != null ? result.ToString() : "";
            }
        }

        /// <summary>
        /// Typed text unlocks the box on entry; an empty box keeps the read-only state TextChanged
        /// gave it.
        /// </summary>
        private void chtxtName_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxtName.Text))
            {
                chtxtName.ReadOnly = false;
            }
        }
        /// <summary>
        /// Runs on every text change, including ones made by code, and issues one COMPANY query
        /// each time PCODE1 is not blank.
        /// </summary>
        private void chtxtName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box makes it read-only, so a new party can only come from the search
            // dialog that Enter opens.
            if (string.IsNullOrWhiteSpace(chtxtName.Text))
            {
                chtxtName.ReadOnly = true;
            }
            // PCODE1 resets when user types differently
            string company = GetCompanyName(PCODE1);
            // Comparison is trimmed and case-insensitive: with PCODE1 naming NAGPUR, the text
            // nagpur keeps the code but NAGPU clears it, and Save then refuses the bill.
            if (!string.Equals(chtxtName.Text.Trim(), company, StringComparison.OrdinalIgnoreCase))
                PCODE1 = string.Empty;
        }

        /// <summary>
        /// Enter on an empty box opens the branch search; on a filled box it only moves focus. Both
        /// paths mark the key handled so no other Enter handling acts on it.
        /// </summary>
        private void chtxtName_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxtName.Text))
                {
                    // Empty: show branch search form
                    using (var searchForm = new BRANCHSEARCH())
                    {
                        // The current code goes to the search form, and only an OK result with a
                        // non-empty selection changes the party.
                        searchForm.PassedCode = PCODE1;
                        if (searchForm.ShowDialog() == DialogResult.OK)
                        {
                            string selectedCode = searchForm.SelectedCode;
                            if (!string.IsNullOrEmpty(selectedCode))
                            {
                                PARTYDISPLAY(selectedCode);
                                // Unlocks the box that TextChanged made read-only while it was
                                // empty.
                                chtxtName.ReadOnly = false; // allow typing
                            }

                        }

                    }
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else
                {
                    // User typed partially; move focus normally
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        // Helpers
        private static decimal ToDec(string s)
        {
            // Blank or unparsable text yields 0, so abc or an empty string count as 0 while " 12.5
            // " gives 12.5; parsing uses the current culture's number format.
            if (string.IsNullOrWhiteSpace(s)) return 0m;
            decimal d;
            return decimal.TryParse(s.Trim(), out d) ? d : 0m;
        }
        /// <summary>
        /// Load all pending challans into grid 2.
        /// A challan is pending if no dfreightbill row refers to it through chunq.
        /// </summary>
        private void LoadPendingChallans()
        {
            try
            {
                // Old entries are dropped first so repeated Adds do not list a challan twice.
                dataGridView2.Rows.Clear();

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Select challans not yet linked to dfreightbill.chunq
                    using (SqlCommand cmd = new SqlCommand(@"
                    SELECT chno AS CHALLANNO, [date] AS chlndate, FSTATION, TSTATION, TRUCKNO,
                           totalbales AS pkg, TOTALTOPAY AS amount, unq AS chunq
                    FROM CHALLAN c
                    WHERE NOT EXISTS (
                        SELECT 1 FROM dfreightbill d WHERE d.chunq = c.unq
                    )", conn))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // The full challan values are kept here because the grid only
                                // shows number, truck and date; a NULL date becomes a null
                                // DateTime?.
                                var f = new PendingChallan
                                {
                                    CHALLANNO = reader["CHALLANNO"].ToString().Trim(),
                                    CHLNDATE = reader["chlndate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["chlndate"]),
                                    FSTATION = reader["FSTATION"].ToString().Trim(),
                                    TSTATION = reader["TSTATION"].ToString().Trim(),
                                    TRUCKNO = reader["TRUCKNO"].ToString().Trim(),
                                    PKG = ToDec(reader["pkg"].ToString()),
                                    AMOUNT = ToDec(reader["amount"].ToString()),
                                    CHUNQ = reader["chunq"].ToString().Trim()
                                };

                                int idx = dataGridView2.Rows.Add();
                                var row = dataGridView2.Rows[idx];
                                // Unticked by default; OK moves only rows the user ticks.
                                row.Cells["YN"].Value = false; // default unchecked
                                row.Cells["S_CHALLANNO"].Value = f.CHALLANNO;
                                row.Cells["Truckno"].Value = f.TRUCKNO;
                                // Same dd/MM/yyyy text form that Save parses back into a date.
                                row.Cells["s_chlnDate"].Value = f.CHLNDATE?.ToString("dd/MM/yyyy") ?? "";
                                // buttonOK_Click reads this Tag and skips any row without one.
                                row.Tag = f; // Attach full object for data transfer
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading pending challans: " + ex.Message);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Take all rows in grid2 with YN checked -> add to grid1 and remove them from grid2 (recalc totals)
                var toMove = new List<DataGridViewRow>();
                // Rows are only collected here and removed after the loop, because removing from
                // Rows inside this foreach would change the collection being enumerated.
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    if (row.IsNewRow) continue;
                    // A null cell counts as unticked.
                    bool chk = row.Cells["YN"].Value != null && Convert.ToBoolean(row.Cells["YN"].Value);
                    if (!chk) continue;

                    var f = row.Tag as PendingChallan;
                    if (f == null) continue;

                    // Add to grid1, fill columns as per grid1 structure
                    int idx = dataGridView1.Rows.Add();
                    var gr1row = dataGridView1.Rows[idx];
                    gr1row.Cells["CHALLANNO"].Value = f.CHALLANNO;
                    gr1row.Cells["chlndate"].Value = f.CHLNDATE?.ToString("dd/MM/yyyy") ?? "";
                    gr1row.Cells["Fstation"].Value = f.FSTATION;
                    gr1row.Cells["TSTATION"].Value = f.TSTATION;
                    gr1row.Cells["PKG"].Value = f.PKG;
                    gr1row.Cells["AMOUNT"].Value = f.AMOUNT;
                    gr1row.Tag = f.CHUNQ; // We keep the *challan's* chunq for future save mapping! (important for dfreightbill.chunq)

                    // Fill Truck and Station in the master once
                    if (string.IsNullOrWhiteSpace(txttruckno.Text))
                        txttruckno.Text = f.TRUCKNO;
                    // Truck and destination come from the first moved challan when the boxes are
                    // blank; later challans never overwrite them.
                    if (string.IsNullOrWhiteSpace(txttstation.Text))
                        txttstation.Text = f.TSTATION;

                    toMove.Add(row);
                }

                // Remove moved rows from grid2
                foreach (var moveRow in toMove)
                {
                    dataGridView2.Rows.Remove(moveRow);
                }

                // Renumber SNO in grid1 and recalc all totals
                RenumberGrid1();
                // Serial numbers and totals are recomputed once, after the whole batch has moved.
                RecalculateTotals();
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error moving selected challans: " + ex.Message);
            }

        }

        // Numbering 1..N after add/remove
        private void RenumberGrid1()
        {
            // Assigns 1..N in current row order, e.g. three rows get 1, 2, 3; Save numbers sno the
            // same way on its own.
            int sno = 1;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                row.Cells["SNO"].Value = sno;
                sno++;
            }
        }

        // Helper binding and calculation
        private void Calc_TextChanged(object sender, EventArgs e)
        {
            RecalculateTotals();
        }

        /// <summary>
        /// Derives every computed box from the bill grid and the four charge inputs.
        /// </summary>
        private void RecalculateTotals()
        {
            try
            {
                decimal totalPkg = 0, totalAmt = 0;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        // Cell values are decimals when added by OK and strings when loaded by
                        // ShowRecord; going through ToString and ToDec handles both, and empty
                        // cells count as 0.
                        totalPkg += ToDec(row.Cells["PKG"].Value?.ToString());
                        totalAmt += ToDec(row.Cells["AMOUNT"].Value?.ToString());
                    }
                }
                // Package total drops trailing zeros (12.50 shows as 12.5) while amounts always
                // keep two decimals.
                nuTOTALPKG.Text = totalPkg.ToString("0.##");
                nuTOTALAMT.Text = totalAmt.ToString("0.00");

                decimal tds = ToDec(nuTDS.Text);
                decimal lor = ToDec(nuLORRYFREIGHT.Text);
                decimal load = ToDec(nuLOADINGCHARGE.Text);
                decimal advDrv = ToDec(nuADVANCE_DRIVER.Text);

                // Worked example: amount total 5000, TDS 100, lorry freight 500, loading 50 and
                // driver advance 200 give less TF 650, branch debit 5000 - 650 + 200 = 4550, and
                // balance TF 650 - 200 = 450.
                decimal lessTF = tds + lor + load;
                nuLESS_TF.Text = lessTF.ToString("0.00");

                decimal branchDebit = totalAmt - lessTF + advDrv;
                nuBRANCH_DEBIT.Text = branchDebit.ToString("0.00");

                // Goes negative when the driver advance exceeds less TF; no bound is applied.
                decimal balTF = lessTF - advDrv;
                nuBALANCE_TF.Text = balTF.ToString("0.00");
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error calculating totals: " + ex.Message);
            }
        }

        // Save: insert or update freightbill, and FULLY refresh dfreightbill for this unq
        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            // Validations:
            if (string.IsNullOrWhiteSpace(txtbillno.Text) || txtbillno.Text.Trim() == "0")
            {
                // Only blank text and the exact text 0 after trimming are rejected here.
                MessageBox.Show("बिल नंबर जीरो सेव कर रहे हो।  सेव नहीं होगा। ");
                txtbillno.Focus();
                return;
            }
            // Both the visible name and the code are required, and the code survives only while
            // the name still matches it.
            if (string.IsNullOrWhiteSpace(chtxtName.Text) || string.IsNullOrWhiteSpace(PCODE1))
            {
                MessageBox.Show("पार्टी का नाम खाली छोड़ रहे हो। बिना नाम का बिल सेव नहीं करेंगे। ");
                chtxtName.Focus();
                return;
            }
            // A bill needs at least one row in the bill grid.
            if ((dataGridView1.Rows.Count == 0))
            {
                MessageBox.Show("बिल में कुछ तो भरो।");
                return;
            }
            // Guards End Here.

            try
            {
                // Header save, detail delete and detail inserts share one transaction; if any
                // statement throws, Commit is never reached and disposing the transaction rolls
                // all of them back.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    // Header save (insert or update)
                    string sqlMaster = @"
                    IF EXISTS (SELECT 1 FROM freightbill WHERE unq = @unq)
                    BEGIN
                        UPDATE freightbill SET
                            vn=@vn, pcode=@pcode, truckno=@truckno, tstation=@tstation, [date]=@date,
                            tds=@tds, lorryfreight=@lorryfreight, loadingcharge=@loadingcharge,
                            kantaweight=@kantaweight, advancepaid=@advancepaid, totalpkg=@totalpkg,
                            totalamt=@totalamt, lesstf=@lesstf, advance_driver=@advance_driver,
                            branch_debit=@branch_debit, balance_tf=@balance_tf, firmcode=@firmcode
                        WHERE unq=@unq;
                    END
                    ELSE
                    BEGIN
                        INSERT INTO freightbill
                        (vn, pcode, truckno, tstation, [date], unq, tds, lorryfreight, loadingcharge,
                         kantaweight, advancepaid, totalpkg, totalamt, lesstf, advance_driver,
                         branch_debit, balance_tf, firmcode)
                        VALUES
                        (@vn, @pcode, @truckno, @tstation, @date, @unq, @tds, @lorryfreight, @loadingcharge,
                         @kantaweight, @advancepaid, @totalpkg, @totalamt, @lesstf, @advance_driver,
                         @branch_debit, @balance_tf, @firmcode);
                    END";

                    DateTime dtDate;
                    // The date text is parsed as dd/MM/yyyy. If parsing fails, dtDate
                    // keeps DateTime.MinValue and that value is sent.
                    DateTime.TryParseExact(dttxtdate.Text.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtDate);
                    // Bill number as a decimal, e.g. 15 from the text 15.
                    decimal vn = ToDec(txtbillno.Text);
                    string firm = C_GLOBAL.c_code;
                    // Read once so every statement in this save uses the same unq.
                    string billUnq = this.ENTUNQ1;

                    // The totals saved are the ones shown in the computed boxes, which
                    // RecalculateTotals keeps current.
                    using (SqlCommand cmdMaster = new SqlCommand(sqlMaster, conn, tran))
                    {
                        cmdMaster.Parameters.AddWithValue("@vn", vn);
                        cmdMaster.Parameters.AddWithValue("@pcode", PCODE1);
                        cmdMaster.Parameters.AddWithValue("@truckno", txttruckno.Text.Trim());
                        cmdMaster.Parameters.AddWithValue("@tstation", txttstation.Text.Trim());
                        cmdMaster.Parameters.AddWithValue("@date", dtDate);
                        cmdMaster.Parameters.AddWithValue("@unq", billUnq);
                        cmdMaster.Parameters.AddWithValue("@tds", ToDec(nuTDS.Text));
                        cmdMaster.Parameters.AddWithValue("@lorryfreight", ToDec(nuLORRYFREIGHT.Text));
                        cmdMaster.Parameters.AddWithValue("@loadingcharge", ToDec(nuLOADINGCHARGE.Text));
                        cmdMaster.Parameters.AddWithValue("@kantaweight", ToDec(nuKANTAWEIGHT.Text));
                        cmdMaster.Parameters.AddWithValue("@advancepaid", ToDec(nuADVANCE.Text));
                        cmdMaster.Parameters.AddWithValue("@totalpkg", ToDec(nuTOTALPKG.Text));
                        cmdMaster.Parameters.AddWithValue("@totalamt", ToDec(nuTOTALAMT.Text));
                        cmdMaster.Parameters.AddWithValue("@lesstf", ToDec(nuLESS_TF.Text));
                        cmdMaster.Parameters.AddWithValue("@advance_driver", ToDec(nuADVANCE_DRIVER.Text));
                        cmdMaster.Parameters.AddWithValue("@branch_debit", ToDec(nuBRANCH_DEBIT.Text));
                        cmdMaster.Parameters.AddWithValue("@balance_tf", ToDec(nuBALANCE_TF.Text));
                        cmdMaster.Parameters.AddWithValue("@firmcode", firm);
                        cmdMaster.ExecuteNonQuery();
                    }

                    // Remove all dfreightbill rows for this unq (simulate edit/replace of children)
                    using (SqlCommand delD = new SqlCommand("DELETE FROM dfreightbill WHERE unq = @unq", conn, tran))
                    {
                        // Deleting and reinserting the details means rows taken out of the grid
                        // leave the bill, and their challans stop counting as billed.
                        delD.Parameters.AddWithValue("@unq", billUnq);
                        delD.ExecuteNonQuery();
                    }

                    // Insert DFREIGHTBILL rows for each challan still in grid1, linked to this bill and to its challan: chlnno, chunq
                    int sno = 1;
                    // Details are written in grid order and numbered 1..N as they go.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        string chlnno = row.Cells["CHALLANNO"].Value?.ToString().Trim() ?? "";
                        // Grid dates are dd/MM/yyyy strings. A blank or other one is saved as a NULL chlndate.
                        bool dateok = DateTime.TryParseExact(row.Cells["chlndate"].Value?.ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime chlndt);
                        string fstn = row.Cells["Fstation"].Value?.ToString().Trim() ?? "";
                        string tstn = row.Cells["TSTATION"].Value?.ToString().Trim() ?? "";
                        decimal pkg = ToDec(row.Cells["PKG"].Value?.ToString());
                        decimal amt = ToDec(row.Cells["AMOUNT"].Value?.ToString());
                        // The challan unq comes from the row Tag; rows added by OK or ShowRecord
                        // carry one, and a generated value is used only when the Tag is null.
                        string chUnq = row.Tag?.ToString() ?? GENCODE.Generate(10);

                        using (SqlCommand cmdD = new SqlCommand(@"
                            INSERT INTO dfreightbill (sno, chlnno, chunq, chlndate, fstation, tstation, pkg, amount, unq)
                            VALUES (@sno, @chlnno, @chunq, @chlndate, @fstation, @tstation, @pkg, @amount, @unq)", conn, tran))
                        {
                            cmdD.Parameters.AddWithValue("@sno", sno);
                            cmdD.Parameters.AddWithValue("@chlnno", chlnno);
                            cmdD.Parameters.AddWithValue("@chunq", chUnq);
                            // A date that did not parse is stored as NULL rather than as a default
                            // date.
                            cmdD.Parameters.AddWithValue("@chlndate", dateok ? (object)chlndt : DBNull.Value);
                            cmdD.Parameters.AddWithValue("@fstation", fstn);
                            cmdD.Parameters.AddWithValue("@tstation", tstn);
                            cmdD.Parameters.AddWithValue("@pkg", pkg);
                            cmdD.Parameters.AddWithValue("@amount", amt);
                            cmdD.Parameters.AddWithValue("@unq", billUnq);
                            cmdD.ExecuteNonQuery();
                        }
                        sno++;
                    }
                    // Until this commit no statement of the save is visible to other connections.
                    tran.Commit();
                }

                // After a successful save the form goes back to browse mode; ENTUNQ1 is kept, so
                // Print and Delete act on the saved bill.
                MessageBox.Show("बिल सेव हो गया।");
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                BTNADD.Focus();
            }


            catch (Exception ex)
            {
                // On failure the form stays editable with its values, so the user can correct them
                // and save again.
                MessageBox.Show("Error saving record: " + ex.Message);
            }
        }

        /// <summary>Shows a bill by UNQ (freightbill + dfreightbill) into UI.</summary>
        private void ShowRecord(string unq)
        {
            try
            {
                // Blocks an empty key from Load or navigation.
                if (string.IsNullOrWhiteSpace(unq))
                {
                    MessageBox.Show("Invalid record identifier (UNQ).");
                    return;
                }

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM freightbill WHERE unq = @UNQ", conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The key is taken from the row so later Save, Print and Delete
                                // use this bill.
                                ENTUNQ1 = reader["unq"].ToString().Trim();
                                txtbillno.Text = reader["vn"].ToString().Trim();
                                dttxtdate.Text = Convert.ToDateTime(reader["date"]).ToString("dd/MM/yyyy");
                                txttruckno.Text = reader["truckno"].ToString().Trim();
                                txttstation.Text = reader["tstation"].ToString().Trim();
                                // Each assignment to a charge box raises TextChanged when the
                                // value changes and recalculates against whatever rows the grid
                                // still holds; the final RecalculateTotals after the details load
                                // sets the right values.
                                nuTDS.Text = reader["tds"].ToString();
                                nuLORRYFREIGHT.Text = reader["lorryfreight"].ToString();
                                nuLOADINGCHARGE.Text = reader["loadingcharge"].ToString();
                                nuKANTAWEIGHT.Text = reader["kantaweight"].ToString();
                                nuADVANCE.Text = reader["advancepaid"].ToString();
                                nuTOTALPKG.Text = reader["totalpkg"].ToString();
                                nuTOTALAMT.Text = reader["totalamt"].ToString();
                                nuLESS_TF.Text = reader["lesstf"].ToString();
                                nuADVANCE_DRIVER.Text = reader["advance_driver"].ToString();
                                nuBRANCH_DEBIT.Text = reader["branch_debit"].ToString();
                                nuBALANCE_TF.Text = reader["balance_tf"].ToString();
                                string pcode = reader["pcode"].ToString().Trim();

                                // Showing a bill leaves the form locked until Edit.
                                MyControlApp.btndisable.SetButtonStates(this);
                                MyControlApp.tdisable.DisableAllTextBoxes(this);

                                // The party lookup opens its own connection while this reader is
                                // still open on the first.
                                PARTYDISPLAY(pcode);
                            }
                            else
                            {
                                MessageBox.Show("Record not found for UNQ: " + unq, "Info",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Returning here leaves the earlier grid rows and field values on
                                // screen.
                                return;
                            }
                        }
                    }

                    // Load child rows
                    dataGridView1.Rows.Clear();
                    // Details are read in sno order so the grid shows the saved numbering.
                    using (SqlCommand cmd = new SqlCommand("SELECT * FROM dfreightbill WHERE unq = @UNQ ORDER BY sno", conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int rowIndex = dataGridView1.Rows.Add();
                                DataGridViewRow gridRow = dataGridView1.Rows[rowIndex];

                                gridRow.Cells["SNO"].Value = reader["sno"].ToString();
                                gridRow.Cells["CHALLANNO"].Value = reader["chlnno"].ToString().Trim();
                                gridRow.Cells["chlndate"].Value = reader["chlndate"] != DBNull.Value
                                    ? Convert.ToDateTime(reader["chlndate"]).ToString("dd/MM/yyyy")
                                    : "";
                                gridRow.Cells["Fstation"].Value = reader["fstation"].ToString().Trim();
                                gridRow.Cells["TSTATION"].Value = reader["tstation"].ToString().Trim();
                                gridRow.Cells["PKG"].Value = reader["pkg"].ToString();
                                gridRow.Cells["AMOUNT"].Value = reader["amount"].ToString();
                                // The challan unq goes back into the Tag so a later Save keeps the
                                // same link.
                                gridRow.Tag = reader["chunq"].ToString().Trim();
                            }
                        }
                    }
                }

                // Totals are recomputed from the loaded rows and inputs, so the computed boxes
                // show derived values rather than the stored totalpkg, totalamt, lesstf,
                // branch_debit and balance_tf.
                RecalculateTotals();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error showing record: " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every text box plus Save and Cancel start disabled, so the form opens
        /// locked until Add or Edit calls the MyControlApp helpers; it also wires the button Click
        /// handlers, the name box KeyDown and the form Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            this.BTNSEARCH = new System.Windows.Forms.Button();
            this.BTNPRINT = new System.Windows.Forms.Button();
            this.BTNEXIT = new System.Windows.Forms.Button();
            this.BTNSAVE = new System.Windows.Forms.Button();
            this.BTNCANCEL = new System.Windows.Forms.Button();
            this.BTNPREV = new System.Windows.Forms.Button();
            this.BTNNEXT = new System.Windows.Forms.Button();
            this.BTNDELETE = new System.Windows.Forms.Button();
            this.BTNEDIT = new System.Windows.Forms.Button();
            this.BTNADD = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.nuTOTALAMT = new System.Windows.Forms.TextBox();
            this.txtbillno = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dttxtdate = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtcity = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txttruckno = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txttstation = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CHALLANNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chlndate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fstation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TSTATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PKG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chqunq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nuTOTALPKG = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nuTDS = new System.Windows.Forms.TextBox();
            this.nuLORRYFREIGHT = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nuLOADINGCHARGE = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nuLESS_TF = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nuADVANCE_DRIVER = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nuBRANCH_DEBIT = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nuBALANCE_TF = new System.Windows.Forms.TextBox();
            this.nuKANTAWEIGHT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.nuADVANCE = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.YN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.S_CHALLANNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Truckno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_chlnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_chlnunq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonOK = new System.Windows.Forms.Button();
            this.chtxtName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(679, 103);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(142, 15);
            this.favouriteLabel1.TabIndex = 191;
            this.favouriteLabel1.Text = "SEND TO MY FAVOURITE";
            // 
            // BTNSEARCH
            // 
            this.BTNSEARCH.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNSEARCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNSEARCH.Location = new System.Drawing.Point(219, 53);
            this.BTNSEARCH.Name = "BTNSEARCH";
            this.BTNSEARCH.Size = new System.Drawing.Size(98, 36);
            this.BTNSEARCH.TabIndex = 190;
            this.BTNSEARCH.Text = "&SEARCH";
            this.BTNSEARCH.UseVisualStyleBackColor = false;
            // 
            // BTNPRINT
            // 
            this.BTNPRINT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNPRINT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPRINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNPRINT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNPRINT.Location = new System.Drawing.Point(945, 53);
            this.BTNPRINT.Name = "BTNPRINT";
            this.BTNPRINT.Size = new System.Drawing.Size(101, 36);
            this.BTNPRINT.TabIndex = 189;
            this.BTNPRINT.Text = "P&RINT";
            this.BTNPRINT.UseVisualStyleBackColor = false;
            this.BTNPRINT.Click += new System.EventHandler(this.BTNPRINT_Click);
            // 
            // BTNEXIT
            // 
            this.BTNEXIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNEXIT.Location = new System.Drawing.Point(840, 53);
            this.BTNEXIT.Name = "BTNEXIT";
            this.BTNEXIT.Size = new System.Drawing.Size(100, 36);
            this.BTNEXIT.TabIndex = 188;
            this.BTNEXIT.Text = "E&XIT";
            this.BTNEXIT.UseVisualStyleBackColor = false;
            this.BTNEXIT.Click += new System.EventHandler(this.BTNEXIT_Click);
            // 
            // BTNSAVE
            // 
            this.BTNSAVE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNSAVE.Enabled = false;
            this.BTNSAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNSAVE.Location = new System.Drawing.Point(735, 53);
            this.BTNSAVE.Name = "BTNSAVE";
            this.BTNSAVE.Size = new System.Drawing.Size(100, 36);
            this.BTNSAVE.TabIndex = 17;
            this.BTNSAVE.Text = "&SAVE";
            this.BTNSAVE.UseVisualStyleBackColor = false;
            this.BTNSAVE.Click += new System.EventHandler(this.BTNSAVE_Click);
            // 
            // BTNCANCEL
            // 
            this.BTNCANCEL.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNCANCEL.Enabled = false;
            this.BTNCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNCANCEL.Location = new System.Drawing.Point(631, 53);
            this.BTNCANCEL.Name = "BTNCANCEL";
            this.BTNCANCEL.Size = new System.Drawing.Size(99, 36);
            this.BTNCANCEL.TabIndex = 186;
            this.BTNCANCEL.Text = "&CANCEL";
            this.BTNCANCEL.UseVisualStyleBackColor = false;
            this.BTNCANCEL.Click += new System.EventHandler(this.BTNCANCEL_Click);
            // 
            // BTNPREV
            // 
            this.BTNPREV.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNPREV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNPREV.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNPREV.Location = new System.Drawing.Point(528, 53);
            this.BTNPREV.Name = "BTNPREV";
            this.BTNPREV.Size = new System.Drawing.Size(98, 36);
            this.BTNPREV.TabIndex = 187;
            this.BTNPREV.Text = "&PREV";
            this.BTNPREV.UseVisualStyleBackColor = false;
            this.BTNPREV.Click += new System.EventHandler(this.BTNPREV_Click);
            // 
            // BTNNEXT
            // 
            this.BTNNEXT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNNEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNNEXT.Location = new System.Drawing.Point(425, 53);
            this.BTNNEXT.Name = "BTNNEXT";
            this.BTNNEXT.Size = new System.Drawing.Size(98, 36);
            this.BTNNEXT.TabIndex = 185;
            this.BTNNEXT.Text = "&NEXT";
            this.BTNNEXT.UseVisualStyleBackColor = false;
            this.BTNNEXT.Click += new System.EventHandler(this.BTNNEXT_Click);
            // 
            // BTNDELETE
            // 
            this.BTNDELETE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNDELETE.Location = new System.Drawing.Point(322, 53);
            this.BTNDELETE.Name = "BTNDELETE";
            this.BTNDELETE.Size = new System.Drawing.Size(98, 36);
            this.BTNDELETE.TabIndex = 184;
            this.BTNDELETE.Text = "&DELETE";
            this.BTNDELETE.UseVisualStyleBackColor = false;
            this.BTNDELETE.Click += new System.EventHandler(this.BTNDELETE_Click);
            // 
            // BTNEDIT
            // 
            this.BTNEDIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNEDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNEDIT.Location = new System.Drawing.Point(116, 53);
            this.BTNEDIT.Name = "BTNEDIT";
            this.BTNEDIT.Size = new System.Drawing.Size(98, 36);
            this.BTNEDIT.TabIndex = 183;
            this.BTNEDIT.Text = "&EDIT";
            this.BTNEDIT.UseVisualStyleBackColor = false;
            this.BTNEDIT.Click += new System.EventHandler(this.BTNEDIT_Click);
            // 
            // BTNADD
            // 
            this.BTNADD.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNADD.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNADD.Location = new System.Drawing.Point(13, 53);
            this.BTNADD.Name = "BTNADD";
            this.BTNADD.Size = new System.Drawing.Size(98, 36);
            this.BTNADD.TabIndex = 0;
            this.BTNADD.Text = "&ADD";
            this.BTNADD.UseVisualStyleBackColor = false;
            this.BTNADD.Click += new System.EventHandler(this.BTNADD_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(549, 405);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 18);
            this.label5.TabIndex = 199;
            this.label5.Text = "Total";
            // 
            // nuTOTALAMT
            // 
            this.nuTOTALAMT.Enabled = false;
            this.nuTOTALAMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuTOTALAMT.Location = new System.Drawing.Point(705, 402);
            this.nuTOTALAMT.Name = "nuTOTALAMT";
            this.nuTOTALAMT.ReadOnly = true;
            this.nuTOTALAMT.Size = new System.Drawing.Size(103, 24);
            this.nuTOTALAMT.TabIndex = 12;
            this.nuTOTALAMT.TabStop = false;
            // 
            // txtbillno
            // 
            this.txtbillno.Enabled = false;
            this.txtbillno.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbillno.Location = new System.Drawing.Point(708, 123);
            this.txtbillno.Name = "txtbillno";
            this.txtbillno.Size = new System.Drawing.Size(107, 24);
            this.txtbillno.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 18);
            this.label1.TabIndex = 196;
            this.label1.Text = "Branch";
            // 
            // dttxtdate
            // 
            this.dttxtdate.Enabled = false;
            this.dttxtdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dttxtdate.Location = new System.Drawing.Point(708, 153);
            this.dttxtdate.Name = "dttxtdate";
            this.dttxtdate.Size = new System.Drawing.Size(107, 24);
            this.dttxtdate.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(602, 156);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 18);
            this.label16.TabIndex = 198;
            this.label16.Text = "Invoice Date";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(615, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 18);
            this.label13.TabIndex = 197;
            this.label13.Text = "Invoice No";
            // 
            // txtcity
            // 
            this.txtcity.Enabled = false;
            this.txtcity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcity.Location = new System.Drawing.Point(99, 156);
            this.txtcity.Name = "txtcity";
            this.txtcity.Size = new System.Drawing.Size(191, 24);
            this.txtcity.TabIndex = 200;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 18);
            this.label2.TabIndex = 201;
            this.label2.Text = "Station";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 18);
            this.label3.TabIndex = 203;
            this.label3.Text = "Lorry No";
            // 
            // txttruckno
            // 
            this.txttruckno.Enabled = false;
            this.txttruckno.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttruckno.Location = new System.Drawing.Point(99, 186);
            this.txttruckno.Name = "txttruckno";
            this.txttruckno.Size = new System.Drawing.Size(401, 24);
            this.txttruckno.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(528, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 18);
            this.label4.TabIndex = 205;
            this.label4.Text = "To Station";
            // 
            // txttstation
            // 
            this.txttstation.Enabled = false;
            this.txttstation.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttstation.Location = new System.Drawing.Point(624, 189);
            this.txttstation.Name = "txttstation";
            this.txttstation.Size = new System.Drawing.Size(191, 24);
            this.txttstation.TabIndex = 5;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNO,
            this.CHALLANNO,
            this.chlndate,
            this.Fstation,
            this.TSTATION,
            this.PKG,
            this.AMOUNT,
            this.chqunq});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(21, 225);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(794, 171);
            this.dataGridView1.TabIndex = 206;
            // 
            // SNO
            // 
            this.SNO.HeaderText = "S.No";
            this.SNO.Name = "SNO";
            this.SNO.ReadOnly = true;
            // 
            // CHALLANNO
            // 
            this.CHALLANNO.HeaderText = "Challan No";
            this.CHALLANNO.Name = "CHALLANNO";
            this.CHALLANNO.ReadOnly = true;
            // 
            // chlndate
            // 
            this.chlndate.HeaderText = "Chln Date";
            this.chlndate.Name = "chlndate";
            this.chlndate.ReadOnly = true;
            // 
            // Fstation
            // 
            this.Fstation.FillWeight = 120F;
            this.Fstation.HeaderText = "From Station";
            this.Fstation.Name = "Fstation";
            this.Fstation.ReadOnly = true;
            this.Fstation.Width = 120;
            // 
            // TSTATION
            // 
            this.TSTATION.FillWeight = 120F;
            this.TSTATION.HeaderText = "To Station";
            this.TSTATION.Name = "TSTATION";
            this.TSTATION.ReadOnly = true;
            this.TSTATION.Width = 120;
            // 
            // PKG
            // 
            this.PKG.HeaderText = "PKG";
            this.PKG.Name = "PKG";
            this.PKG.ReadOnly = true;
            // 
            // AMOUNT
            // 
            this.AMOUNT.HeaderText = "AMOUNT";
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.ReadOnly = true;
            this.AMOUNT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AMOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chqunq
            // 
            this.chqunq.HeaderText = "chunq";
            this.chqunq.Name = "chqunq";
            this.chqunq.ReadOnly = true;
            this.chqunq.Visible = false;
            // 
            // nuTOTALPKG
            // 
            this.nuTOTALPKG.Enabled = false;
            this.nuTOTALPKG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuTOTALPKG.Location = new System.Drawing.Point(605, 402);
            this.nuTOTALPKG.Name = "nuTOTALPKG";
            this.nuTOTALPKG.ReadOnly = true;
            this.nuTOTALPKG.Size = new System.Drawing.Size(97, 24);
            this.nuTOTALPKG.TabIndex = 207;
            this.nuTOTALPKG.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(38, 406);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 208;
            this.label6.Text = "TDS LESS";
            // 
            // nuTDS
            // 
            this.nuTDS.Enabled = false;
            this.nuTDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuTDS.Location = new System.Drawing.Point(21, 429);
            this.nuTDS.Name = "nuTDS";
            this.nuTDS.Size = new System.Drawing.Size(97, 24);
            this.nuTDS.TabIndex = 7;
            // 
            // nuLORRYFREIGHT
            // 
            this.nuLORRYFREIGHT.Enabled = false;
            this.nuLORRYFREIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuLORRYFREIGHT.Location = new System.Drawing.Point(158, 429);
            this.nuLORRYFREIGHT.Name = "nuLORRYFREIGHT";
            this.nuLORRYFREIGHT.Size = new System.Drawing.Size(97, 24);
            this.nuLORRYFREIGHT.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(143, 407);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 13);
            this.label7.TabIndex = 210;
            this.label7.Text = "LORRY FREIGHT T/F";
            // 
            // nuLOADINGCHARGE
            // 
            this.nuLOADINGCHARGE.Enabled = false;
            this.nuLOADINGCHARGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuLOADINGCHARGE.Location = new System.Drawing.Point(304, 429);
            this.nuLOADINGCHARGE.Name = "nuLOADINGCHARGE";
            this.nuLOADINGCHARGE.Size = new System.Drawing.Size(97, 24);
            this.nuLOADINGCHARGE.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(294, 406);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 13);
            this.label8.TabIndex = 212;
            this.label8.Text = "LOADING CHARGE";
            // 
            // nuLESS_TF
            // 
            this.nuLESS_TF.Enabled = false;
            this.nuLESS_TF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuLESS_TF.Location = new System.Drawing.Point(705, 432);
            this.nuLESS_TF.Name = "nuLESS_TF";
            this.nuLESS_TF.ReadOnly = true;
            this.nuLESS_TF.Size = new System.Drawing.Size(103, 24);
            this.nuLESS_TF.TabIndex = 13;
            this.nuLESS_TF.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(587, 435);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 18);
            this.label9.TabIndex = 215;
            this.label9.Text = "Total TF Less";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(515, 474);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(186, 18);
            this.label10.TabIndex = 217;
            this.label10.Text = "Advance to Driver (Add)";
            // 
            // nuADVANCE_DRIVER
            // 
            this.nuADVANCE_DRIVER.Enabled = false;
            this.nuADVANCE_DRIVER.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuADVANCE_DRIVER.Location = new System.Drawing.Point(705, 471);
            this.nuADVANCE_DRIVER.Name = "nuADVANCE_DRIVER";
            this.nuADVANCE_DRIVER.Size = new System.Drawing.Size(103, 24);
            this.nuADVANCE_DRIVER.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(494, 514);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(205, 18);
            this.label11.TabIndex = 219;
            this.label11.Text = "Amount Debited to Branch";
            // 
            // nuBRANCH_DEBIT
            // 
            this.nuBRANCH_DEBIT.Enabled = false;
            this.nuBRANCH_DEBIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuBRANCH_DEBIT.Location = new System.Drawing.Point(705, 511);
            this.nuBRANCH_DEBIT.Name = "nuBRANCH_DEBIT";
            this.nuBRANCH_DEBIT.ReadOnly = true;
            this.nuBRANCH_DEBIT.Size = new System.Drawing.Size(103, 24);
            this.nuBRANCH_DEBIT.TabIndex = 15;
            this.nuBRANCH_DEBIT.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(477, 558);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(222, 18);
            this.label12.TabIndex = 221;
            this.label12.Text = "Balance Freight Payble (T/F)";
            // 
            // nuBALANCE_TF
            // 
            this.nuBALANCE_TF.Enabled = false;
            this.nuBALANCE_TF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuBALANCE_TF.Location = new System.Drawing.Point(705, 555);
            this.nuBALANCE_TF.Name = "nuBALANCE_TF";
            this.nuBALANCE_TF.ReadOnly = true;
            this.nuBALANCE_TF.Size = new System.Drawing.Size(103, 24);
            this.nuBALANCE_TF.TabIndex = 16;
            this.nuBALANCE_TF.TabStop = false;
            // 
            // nuKANTAWEIGHT
            // 
            this.nuKANTAWEIGHT.Enabled = false;
            this.nuKANTAWEIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuKANTAWEIGHT.Location = new System.Drawing.Point(21, 496);
            this.nuKANTAWEIGHT.Name = "nuKANTAWEIGHT";
            this.nuKANTAWEIGHT.Size = new System.Drawing.Size(97, 24);
            this.nuKANTAWEIGHT.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(18, 474);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 222;
            this.label14.Text = "KANTA WEIGHT";
            // 
            // nuADVANCE
            // 
            this.nuADVANCE.Enabled = false;
            this.nuADVANCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuADVANCE.Location = new System.Drawing.Point(158, 496);
            this.nuADVANCE.Name = "nuADVANCE";
            this.nuADVANCE.Size = new System.Drawing.Size(97, 24);
            this.nuADVANCE.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(155, 474);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(98, 13);
            this.label15.TabIndex = 224;
            this.label15.Text = "ADVANCE PAID";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToOrderColumns = true;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YN,
            this.S_CHALLANNO,
            this.Truckno,
            this.s_chlnDate,
            this.s_chlnunq});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.Location = new System.Drawing.Point(821, 156);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(382, 423);
            this.dataGridView2.TabIndex = 6;
            // 
            // YN
            // 
            this.YN.DataPropertyName = "yn";
            this.YN.FillWeight = 30F;
            this.YN.HeaderText = "YN";
            this.YN.Name = "YN";
            this.YN.Width = 30;
            // 
            // S_CHALLANNO
            // 
            this.S_CHALLANNO.DataPropertyName = "S_CHALLANNO";
            this.S_CHALLANNO.HeaderText = "Challan No";
            this.S_CHALLANNO.Name = "S_CHALLANNO";
            this.S_CHALLANNO.ReadOnly = true;
            this.S_CHALLANNO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.S_CHALLANNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Truckno
            // 
            this.Truckno.DataPropertyName = "Truckno";
            this.Truckno.HeaderText = "Truck No";
            this.Truckno.Name = "Truckno";
            this.Truckno.ReadOnly = true;
            this.Truckno.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Truckno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // s_chlnDate
            // 
            this.s_chlnDate.DataPropertyName = "s_chlnDate";
            this.s_chlnDate.HeaderText = "Chln Date";
            this.s_chlnDate.Name = "s_chlnDate";
            this.s_chlnDate.ReadOnly = true;
            // 
            // s_chlnunq
            // 
            this.s_chlnunq.DataPropertyName = "s_chlnunq";
            this.s_chlnunq.HeaderText = "Column1";
            this.s_chlnunq.Name = "s_chlnunq";
            this.s_chlnunq.ReadOnly = true;
            this.s_chlnunq.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.buttonOK.Location = new System.Drawing.Point(967, 113);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(101, 36);
            this.buttonOK.TabIndex = 225;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // chtxtName
            // 
            this.chtxtName.Enabled = false;
            this.chtxtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chtxtName.Location = new System.Drawing.Point(99, 125);
            this.chtxtName.Name = "chtxtName";
            this.chtxtName.Size = new System.Drawing.Size(401, 24);
            this.chtxtName.TabIndex = 1;
            this.chtxtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chtxtName_KeyDown_1);
            // 
            // bhadachitti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.ClientSize = new System.Drawing.Size(1221, 616);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.nuADVANCE);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.nuKANTAWEIGHT);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.nuBALANCE_TF);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.nuBRANCH_DEBIT);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.nuADVANCE_DRIVER);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.nuLESS_TF);
            this.Controls.Add(this.nuLOADINGCHARGE);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nuLORRYFREIGHT);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nuTDS);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nuTOTALPKG);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txttstation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txttruckno);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtcity);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nuTOTALAMT);
            this.Controls.Add(this.txtbillno);
            this.Controls.Add(this.chtxtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dttxtdate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.BTNSEARCH);
            this.Controls.Add(this.BTNPRINT);
            this.Controls.Add(this.BTNEXIT);
            this.Controls.Add(this.BTNSAVE);
            this.Controls.Add(this.BTNCANCEL);
            this.Controls.Add(this.BTNPREV);
            this.Controls.Add(this.BTNNEXT);
            this.Controls.Add(this.BTNDELETE);
            this.Controls.Add(this.BTNEDIT);
            this.Controls.Add(this.BTNADD);
            this.Name = "bhadachitti";
            this.Text = "FREIGHT INVOICE";
            this.Load += new System.EventHandler(this.bhadachitti_Load);
            this.Controls.SetChildIndex(this.BTNADD, 0);
            this.Controls.SetChildIndex(this.BTNEDIT, 0);
            this.Controls.SetChildIndex(this.BTNDELETE, 0);
            this.Controls.SetChildIndex(this.BTNNEXT, 0);
            this.Controls.SetChildIndex(this.BTNPREV, 0);
            this.Controls.SetChildIndex(this.BTNCANCEL, 0);
            this.Controls.SetChildIndex(this.BTNSAVE, 0);
            this.Controls.SetChildIndex(this.BTNEXIT, 0);
            this.Controls.SetChildIndex(this.BTNPRINT, 0);
            this.Controls.SetChildIndex(this.BTNSEARCH, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.dttxtdate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.chtxtName, 0);
            this.Controls.SetChildIndex(this.txtbillno, 0);
            this.Controls.SetChildIndex(this.nuTOTALAMT, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtcity, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txttruckno, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txttstation, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.nuTOTALPKG, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.nuTDS, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.nuLORRYFREIGHT, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.nuLOADINGCHARGE, 0);
            this.Controls.SetChildIndex(this.nuLESS_TF, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.nuADVANCE_DRIVER, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.nuBRANCH_DEBIT, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.nuBALANCE_TF, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.nuKANTAWEIGHT, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.nuADVANCE, 0);
            this.Controls.SetChildIndex(this.dataGridView2, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Carries one challan's values from LoadPendingChallans to buttonOK_Click through the
        /// pending row's Tag.
        /// </summary>
        private class PendingChallan
        {
            public string CHALLANNO;
            /// <summary>
            /// Null when the challan row has no date.
            /// </summary>
            public DateTime? CHLNDATE;
            public string FSTATION;
            public string TSTATION;
            public string TRUCKNO;
            public decimal PKG;
            public decimal AMOUNT;
            /// <summary>
            /// Challan unq; saved as dfreightbill.chunq, which is how LoadPendingChallans tells
            /// billed challans from pending ones.
            /// </summary>
            public string CHUNQ;
        }
    }
}
