/*
 * A Windows Forms screen for creating, viewing, editing, deleting and printing bills whose header
 * goes to NAKABILL and whose per-GR lines go to DNAKABILL, all tagged with the fixed pay type. A
 * party is picked first; its pending challans from nakaentry are listed in dataGridView2, and
 * choosing one copies stations, truck, challan number and weight onto the form. A challan with
 * weight above zero switches the form to weight mode, where the amount is weight / 100 × rate and
 * the bale grid is disabled. Otherwise the user types GR numbers and bales into dataGridView1, and
 * the amount is the challan's bale count × rate. The bill key ENTUNQ1, party code PCODE1 and
 * linked challan key CHLNUNQ are the state that ADD, display, save, delete and print all share.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class NEWJASOLNAKABILL : BaseForm
    {
        /// <summary>
        /// Scopes bill numbering, navigation, loading, saving and deleting of NAKABILL rows, and
        /// the challan join, to this one pay type; bills of other pay types in the same table are
        /// never listed or numbered here.
        /// </summary>
        private const string PAYTYPE_VALUE = "JASOL";

        /// <summary>
        /// Party code (PMAS.CODE) of the current bill; set by the party search or by loading a
        /// bill, and saved as NAKABILL.PCODE.
        /// </summary>
        private string  PCODE1    = string.Empty;
        /// <summary>
        /// Key of the current bill, shared by its NAKABILL header and its DNAKABILL lines. A fresh
        /// 10-character code is made on ADD; it is taken from the row on display. An empty value
        /// means no bill is selected, and save, delete, edit and print refuse to run.
        /// </summary>
        private string  ENTUNQ1   = string.Empty;
        /// <summary>
        /// UNQ of the nakaentry challan this bill is tied to, stored as NAKABILL.CHALLANUNQ; empty
        /// means no link and is written as NULL.
        /// </summary>
        private string  CHLNUNQ   = string.Empty;
        /// <summary>
        /// While true, the TextChanged and grid event handlers skip their recalculation, so that
        /// filling the controls from the database does not recompute the stored amount or totals.
        /// </summary>
        private bool    _suspendEvents  = false;
        /// <summary>
        /// True when the bill is charged by weight rather than bales; it decides the amount
        /// formula, skips the bales difference and mismatch check, and drops the detail lines on
        /// save. Change it only through SetWeightMode, so the controls stay in step with it.
        /// </summary>
        private bool _isWeightBased = false;

        /// <summary>
        /// chtxtName is listed because it handles the Return key itself in chtxtName_KeyDown,
        /// either opening the party search or moving on.
        /// </summary>
        protected override System.Collections.Generic.HashSet<string> ExcludedEnterControls { get; } = new ()
        {
            "chtxtName"
        };
        public NEWJASOLNAKABILL()
        {
            // Must run first, since every line below uses grids created by the designer code.
            InitializeComponent();

            // Without the blank new-row placeholder, Rows.Count equals the real line count, which
            // the save check and SNO numbering depend on. Rows are only added through
            // BTNADDROW_Click or while loading a bill.
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // These three handlers keep the SNO numbering and the bales total current as the user
            // edits; each checks _suspendEvents first.
            dataGridView1.RowsAdded += DataGridView1_RowsAdded;
            dataGridView1.RowsRemoved += DataGridView1_RowsRemoved;
            dataGridView1.CellEndEdit += DataGridView1_CellEndEdit;

            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.MultiSelect = false;
            dataGridView2.ReadOnly = true;
            dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only the designer columns are shown; LoadChallanGrid binds each one to a DataTable
            // field by name.
            dataGridView2.AutoGenerateColumns = false;
            dataGridView2.KeyDown += DataGridView2_KeyDown;
            dataGridView2.CellDoubleClick += DataGridView2_CellDoubleClick;
        }
        // ============================================================
        // GRID HELPERS
        // ============================================================
        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        { if (!_suspendEvents) RefreshSNO(); }

        /// <summary>
        /// Removing a row renumbers the rest and recomputes the total, which also refreshes the
        /// short/extra difference.
        /// </summary>
        private void DataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        { if (!_suspendEvents) { RefreshSNO(); RecalcTotalBales(); } }

        /// <summary>
        /// Bales are typed into cells, so the total is recalculated once an edit is committed
        /// rather than on each keystroke.
        /// </summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        { if (!_suspendEvents) RecalcTotalBales(); }

        private void DataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on the challan list takes the selected challan, and marking the key handled
            // stops the grid from moving to the next row first.
            if (e.KeyCode == Keys.Return)
            {
                FillFromChallanRow();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// RowIndex is -1 for a click on the column header, which must not pick a challan.
        /// </summary>
        private void DataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        { if (e.RowIndex >= 0) FillFromChallanRow(); }


        // ============================================================
        // LOAD
        // ============================================================
        private void NEWJASOLNAKABILL_Load(object sender, EventArgs e)
        {
            // Opens on the highest-numbered bill of this financial year, firm and pay type; with
            // no bill, or on any database error, the form starts in its idle state with buttons
            // and text boxes set by MyControlApp.
            try
            {
                // Returns null when no row matches, so the IsNullOrEmpty test covers both an empty
                // year and an empty key.
                string lastUnq = GetLastNEWJASOLNAKABILLUnq();
                if (!string.IsNullOrEmpty(lastUnq))
                    DisplayRecordByUNQ(lastUnq);
                else
                {
                    MyControlApp.btndisable.SetButtonStates(this);
                    MyControlApp.tdisable.DisableAllTextBoxes(this);
                }
            }
            catch
            {
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
            }
        }

        // ============================================================
        // ADD BUTTON
        // ============================================================
        private void BTNADD_Click(object sender, EventArgs e)
        {
            // Order matters: controls are enabled and cleared before defaults are written, because
            // ClearTextBoxes would wipe them again.
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            FormHelper.ClearTextBoxes(this);

            // The grid is read-only outside ADD and EDIT; SNO stays locked because RefreshSNO
            // numbers it.
            dataGridView1.ReadOnly = false;

            if (dataGridView1.Columns.Contains("SNO"))
                dataGridView1.Columns["SNO"].ReadOnly = true;
            // Rows.Clear fires RowsRemoved, so the bales total and difference reset as well; the
            // challan list is unbound until a party is chosen.
            dataGridView1.Rows.Clear();
            dataGridView2.DataSource = null;
            // A new key is made here, so a later save inserts a new header instead of updating the
            // bill last shown.
            ENTUNQ1 = GENCODE.Generate(10);
            CHLNUNQ = string.Empty;
            PCODE1 = string.Empty;

            // ================= DATE =================
            try
            {
                // The suggested date is that of the highest-numbered bill in the current financial
                // year for this firm and pay type, so consecutive bills default to the date last
                // used. No row, NULL or any error leaves the date blank.
                using var con = DatabaseHelper.OpenConnection();

                string sql = @"SELECT TOP 1 DATE
              FROM NAKABILL
              WHERE FIRMCODE = @FIRMCODE
                AND DATE    >= @SDATE
                AND DATE    <= @EDATE
                AND PAYTYPE  = @PAYTYPE
              ORDER BY BILLNO DESC";

                using var cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                cmd.Parameters.AddWithValue("@PAYTYPE", PAYTYPE_VALUE);

                object lastDate = cmd.ExecuteScalar();

                dttxtdate.Text = (lastDate != null && lastDate != DBNull.Value)
                    ? Convert.ToDateTime(lastDate).ToString("dd/MM/yyyy")
                    : string.Empty;
            }
            catch
            {
                dttxtdate.Text = string.Empty;
            }


            // ================= DEFAULT CLEAR =================
            chtxtName.Text = string.Empty;
            // Bales mode is the default; the starting rate is 170.00 until a challan or the user
            // changes it.
            txtjasolbales.Text = "0";
            txtdiff.Text = "0";
            txtdiff.BackColor = System.Drawing.SystemColors.Control;

            nuRATE.Text = "170.00";

            // Unlocks the bale grid and bale boxes, which a weight bill shown earlier may have
            // left locked.
            SetWeightMode(false);

            // ================= BILL NO =================
            try
            {
                using var con = DatabaseHelper.OpenConnection();

                // Next bill number is the highest BILLNO in the year for this firm and pay type
                // plus one; ISNULL makes a NULL number count as 0. For example, a highest bill of
                // 41 gives 42.
                string sql = @"SELECT TOP 1 ISNULL(BILLNO, 0) + 1 AS NextVN
              FROM NAKABILL
              WHERE FIRMCODE = @FIRMCODE
                AND DATE    >= @SDATE
                AND DATE    <= @EDATE
                AND PAYTYPE  = @PAYTYPE
              ORDER BY BILLNO DESC";

                using var cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                cmd.Parameters.AddWithValue("@PAYTYPE", PAYTYPE_VALUE);

                using var reader = cmd.ExecuteReader();
                // With no bill yet in the year Read returns false and numbering starts at 1; a
                // failed query also falls back to 1.
                txtbillno.Text = reader.Read() ? reader["NextVN"]?.ToString() : "1";
            }
            catch
            {
                txtbillno.Text = "1";
            }

            // The cleared name box is read-only (see chtxtName_TextChanged), so pressing Enter
            // here is what opens the party search.
            chtxtName.Focus();
        }


        // ============================================================
        // HELPERS
        // ============================================================
        private void RefreshSNO()
        {
            // Renumbers from 1 in display order, so deleting the middle of three rows turns 1,2,3
            // into 1,2.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                dataGridView1.Rows[i].Cells["SNO"].Value = i + 1;
        }

        /// <summary>
        /// Adds up the BALES cells of all rows into chbales; a blank or non-numeric cell counts as
        /// 0, so 5, blank and 7 give 12. It then refreshes the short/extra difference.
        /// </summary>
        private void RecalcTotalBales()
        {
            // Skipped while a bill is being loaded; DisplayRecordByUNQ sums the bales itself after
            // the grid is filled.
            if (_suspendEvents) return;
            int total = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                int.TryParse(row.Cells["BALES"].Value?.ToString(), out int b);
                total += b;
            }
            chbales.Text = total.ToString();
            RecalcDiff();
        }

        /// <summary>
        /// Recomputes NET AMT from the rate and either the weight or the challan bale count,
        /// rounded to 2 decimals; a blank or invalid number is read as 0.
        /// </summary>
        private void CalculateAmount()
        {
            if (_suspendEvents) return;

            decimal rate;
            decimal.TryParse(nuRATE.Text.Trim(), out rate);

            decimal weight;
            decimal.TryParse(txtweight.Text.Trim(), out weight);

            // In weight mode, weight 2500 at rate 170 gives 2500 / 100 × 170 = 4250.00. A weight
            // of 0 falls back to the bales formula even in weight mode.
            if (_isWeightBased && weight > 0)
            {
                // NET AMT = WEIGHT / 100 * RATE
                nuAMT.Text = Math.Round(weight / 100m * rate, 2).ToString("0.00");
            }
            else
            {
                // The bale count is the challan's Jasol bales, not the grid total, so 12 bales at
                // 170 give 2040.00 whatever the grid holds.
                decimal jBales;
                decimal.TryParse(txtjasolbales.Text.Trim(), out jBales);
                nuAMT.Text = Math.Round(jBales * rate, 2).ToString("0.00");
            }
        }


        /// <summary>
        /// A new bales total does not change the amount, which uses the challan bale count, but the
        /// amount is recomputed anyway so it stays current.
        /// </summary>
        private void chbales_TextChanged(object sender, EventArgs e)
        { if (!_suspendEvents) CalculateAmount(); }

        private void nuRATE_TextChanged(object sender, EventArgs e)
        { if (!_suspendEvents) CalculateAmount(); }

        private void nuAMT_TextChanged(object sender, EventArgs e)
        {
        }

        // ============================================================
        // CHALLAN GRID LOADER
        // ============================================================
        private void LoadChallanGrid(string pcode)
        {
            // Without a party there is nothing to list, and the grid keeps whatever it showed
            // before.
            if (string.IsNullOrWhiteSpace(pcode)) return;
            try
            {
                using var con = DatabaseHelper.OpenConnection();
                // Lists the party's challans with Jasol bales above zero that have no bill of this
                // firm and pay type yet, newest first. The UNQ = @CHLNUNQ branch also keeps the
                // challan linked to the bill on display, so it can be chosen again while editing.
                // When CHLNUNQ is empty it is sent as NULL, the comparison is never true, and only
                // unbilled challans remain.
                string sql = @"SELECT
                nakaentry.CHALLANNO,
                nakaentry.ENTDATE      AS RDATE,
                nakaentry.TRUCKNO,
                nakaentry.NAKAVN       AS ENTRYVN,
                nakaentry.weight       AS WEIGHT,
                nakaentry.jasolbales   AS JASOLBALES,
                nakaentry.UNQ,
                nakaentry.FSTATION,
                nakaentry.TSTATION
              FROM nakaentry
              LEFT OUTER JOIN NAKABILL
                  ON nakaentry.UNQ     = NAKABILL.CHALLANUNQ
                 AND NAKABILL.FIRMCODE = @FIRMCODE
                 AND NAKABILL.PAYTYPE  = @PAYTYPE
              WHERE nakaentry.TPTCODE      = @PCODE1
                AND nakaentry.jasolbales   > 0
                AND (NAKABILL.CHALLANUNQ IS NULL OR nakaentry.UNQ = @CHLNUNQ)
              ORDER BY nakaentry.ENTDATE DESC";

                using var cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@PCODE1", pcode);
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@PAYTYPE", PAYTYPE_VALUE);
                cmd.Parameters.AddWithValue("@CHLNUNQ",
                    string.IsNullOrWhiteSpace(CHLNUNQ) ? (object)DBNull.Value : CHLNUNQ);

                using var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt);

                // Binds each designer column to the field of the same name in the result,
                // including the hidden UNQ, FSTATION and TSTATION columns that FillFromChallanRow
                // reads.
                SetCol2Property("CHALLANNO", "CHALLANNO");
                SetCol2Property("RDATE", "RDATE");
                SetCol2Property("TRUCKNO", "TRUCKNO");
                SetCol2Property("ENTRYVN", "ENTRYVN");
                SetCol2Property("JASOLBALES", "JASOLBALES");
                SetCol2Property("WEIGHT", "WEIGHT");
                SetCol2Property("FSTATION", "FSTATION");
                SetCol2Property("TSTATION", "TSTATION");
                SetCol2Property("UNQ", "UNQ");

                dataGridView2.DataSource = dt;
                // The list is shown only when it has rows; an empty result also tells the user
                // that no pending challan exists for the party.
                dataGridView2.Visible = dt.Rows.Count > 0;
                if (dt.Rows.Count == 0)
                    MessageBox.Show("Is party ke liye koi pending Jasol challan nahi mila.");
            }
            catch (Exception ex) { MessageBox.Show("Challan grid load error: " + ex.Message); }
        }

        /// <summary>
        /// Checking the column first means a missing column is skipped rather than throwing.
        /// </summary>
        private void SetCol2Property(string colName, string propertyName)
        {
            if (dataGridView2.Columns.Contains(colName))
                dataGridView2.Columns[colName].DataPropertyName = propertyName;
        }

        // ============================================================
        // FILL FROM CHALLAN ROW
        // ============================================================
        private void FillFromChallanRow()
        {
            // Copies the chosen challan onto the form, links it through CHLNUNQ, hides the list
            // and picks the mode from its weight.
            if (dataGridView2.CurrentRow == null) return;
            try
            {
                var row = dataGridView2.CurrentRow;

                chFSTATION.Text = row.Cells["FSTATION"].Value?.ToString()?.Trim() ?? "";
                chTSTATION.Text = row.Cells["TSTATION"].Value?.ToString()?.Trim() ?? "";
                txtTRUCKNO.Text = row.Cells["TRUCKNO"].Value?.ToString()?.Trim() ?? "";
                txtCHALLANNO.Text = row.Cells["CHALLANNO"].Value?.ToString()?.Trim() ?? "";

                // A NULL weight becomes "0", and text that does not parse also leaves wt at 0, so
                // such a challan is handled in bales mode.
                string weightVal = row.Cells["WEIGHT"].Value?.ToString()?.Trim() ?? "0";
                decimal wt;
                wt = 0;
                decimal.TryParse(weightVal, out wt);
                // _suspendEvents is false here, so this assignment fires txtweight_TextChanged and
                // computes an amount under the old mode; the explicit CalculateAmount below
                // recomputes it once the mode is set.
                txtweight.Text = weightVal;

                string jVal = row.Cells["JASOLBALES"].Value?.ToString()?.Trim() ?? "0";

                // Records the link that save writes as CHALLANUNQ, and that lets this challan
                // still appear after it has been billed.
                CHLNUNQ = row.Cells["UNQ"].Value?.ToString()?.Trim() ?? "";
                dataGridView2.Visible = false;

                // ✅ WEIGHT MODE LOGIC (TEXTBOX BASED)
                if (wt > 0)
                {
                    // Weight mode clears the bale boxes and the grid before the amount is
                    // computed, so the weight formula applies.
                    SetWeightMode(true);
                    CalculateAmount();
                }
                else
                {
                    SetWeightMode(false);

                    int _jVal = 0;
                    // Setting this text fires txtjasolbales_TextChanged, which recomputes the
                    // amount as bales × rate; a non-integer value shows as 0.
                    txtjasolbales.Text = int.TryParse(jVal, out _jVal) ? _jVal.ToString() : "0";
                    RecalcDiff();

                    // Starts the first detail line and puts the cursor in it, so the user can
                    // begin typing GR numbers at once.
                    BTNADDROW_Click(BTNADDROW, EventArgs.Empty);
                    dataGridView1.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Row fill error: " + ex.Message);
            }
        }


        // ============================================================
        // DIFFERENCE CALCULATION
        // ============================================================
        private void RecalcDiff()
        {
            // ✅ WEIGHT MODE → DIFF LOGIC SKIP
            if (_isWeightBased)
                return;

            // Short/extra is challan bales minus grid bales: 12 against 10 gives 2 in light coral,
            // and only 0 shows light green. A negative result means the grid holds more bales than
            // the challan.
            int jVal = 0, bVal = 0;
            int.TryParse(txtjasolbales.Text.Trim(), out jVal);
            int.TryParse(chbales.Text.Trim(), out bVal);
            int diff = jVal - bVal;
            txtdiff.Text = diff.ToString();
            txtdiff.BackColor = diff == 0
                ? System.Drawing.Color.LightGreen
                : System.Drawing.Color.LightCoral;
        }
        /// <summary>
        /// Sets the mode flag and locks the bale grid, the add-row button and the bale boxes in
        /// weight mode, or unlocks them in bales mode.
        /// </summary>
        private void SetWeightMode(bool isWeight)
        {
            _isWeightBased = isWeight;

            dataGridView1.Enabled = !isWeight;
            BTNADDROW.Enabled     = !isWeight;

            txtjasolbales.Enabled = !isWeight;
            chbales.Enabled       = !isWeight;
            txtdiff.Enabled       = !isWeight;

            // Leaving bales mode clears the bale boxes and grid rows, so a weight bill never
            // carries detail lines or a difference. Going back to bales mode clears nothing.
            if (isWeight)
            {
                txtjasolbales.Text = "0";
                chbales.Text = "0";
                txtdiff.Text = "0";
                txtdiff.BackColor = System.Drawing.SystemColors.Control;
                dataGridView1.Rows.Clear();
            }
        }

        // ============================================================
        // PRINT
        // ============================================================
        private void PrintBill()
        {
            // Builds the print data for the current bill from the database, not from the form, and
            // runs the NAKABILLPRINT report. Unlike BTNPRINT_Click it stays silent when no bill is
            // selected or nothing is found.
            if (string.IsNullOrWhiteSpace(ENTUNQ1)) return;
            try
            {
                var dt = new DataTable();
                using (var con = DatabaseHelper.OpenConnection())
                {
                    // Each detail line comes out as one row repeating the header, company and
                    // party fields. A weight bill with no lines still yields one row, because the
                    // joins are LEFT joins.
                    string q = @"SELECT
                N.BILLNO, N.DATE, N.FSTATION, N.TSTATION,
                N.CHALLANNO, N.TRUCKNO, N.WEIGHT, N.BALES AS TOTALBALES,
                N.RATE, N.NETAMT, N.SHORTEXTRA, N.BALOTRABALES,
                P.NAME AS PARTYNAME,
                D.SNO, D.GRNO, D.BALES,
                C.*
              FROM NAKABILL N
              LEFT JOIN COMPANY    C ON C.CODE = N.FIRMCODE
              LEFT JOIN PMAS       P ON P.CODE = N.PCODE
              LEFT JOIN DNAKABILL  D ON D.UNQ  = N.UNQ
              WHERE N.UNQ      = @UNQ
                AND N.FIRMCODE = @FIRMCODE
              ORDER BY D.SNO";

                    using var cmd = new SqlCommand(q, con);
                    cmd.Parameters.AddWithValue("@UNQ",      ENTUNQ1);
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    new SqlDataAdapter(cmd).Fill(dt);
                }

                if (dt.Rows.Count == 0) return;

                // ── Always print 20 rows (header blank rows fill karo) ──
                int actualRows = dt.Rows.Count;
                // Pads the data to 20 rows: for 3 lines, 17 copies of the first row are added with
                // SNO, GRNO and BALES set to NULL. With 20 or more lines nothing is added.
                int totalRows  = 20;
                if (actualRows < totalRows)
                {
                    // Sirf D.* columns (SNO, GRNO, BALES) blank karo
                    DataRow firstRow = dt.Rows[0];
                    string[] detailCols = { "SNO", "GRNO", "BALES" };

                    for (int i = actualRows; i < totalRows; i++)
                    {
                        DataRow newRow = dt.NewRow();
                        foreach (DataColumn col in dt.Columns)
                        {
                            newRow[col] = Array.IndexOf(detailCols, col.ColumnName) >= 0
                                ? (object)DBNull.Value
                                : firstRow[col];
                        }
                        dt.Rows.Add(newRow);
                    }
                }
                // ParseExact with a null provider uses the current culture and throws on a
                // malformed date, which the catch below reports.
                DateTime printDate = DateTime.ParseExact(dttxtdate.Text.Trim(), "dd/MM/yyyy", null);

                ReportRunner.Run("NAKABILLPRINT", dt, "NKB", printDate, printDate, false,
                    rpt =>
                    {
                        // The party name comes from the form, not from the query's PARTYNAME
                        // column.
                        rpt.SetParameterValue("PartyName",  chtxtName.Text.Trim());
                    });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Print error:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ============================================================
        // SAVE
        // ============================================================
        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failure stops the save. Bales mode needs at
            // least one grid row; weight mode needs none.
            if (string.IsNullOrWhiteSpace(txtbillno.Text) || txtbillno.Text.Trim() == "0")
            {
                MessageBox.Show("Bill No zero hai, save nahi hoga.");
                txtbillno.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(chtxtName.Text))
            {
                MessageBox.Show("Party ka naam blank hai.");
                chtxtName.Focus();
                return;
            }
            if (!_isWeightBased && dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Grid mein koi data nahi!");
                return;
            }

            DateTime billDate;
            // The date must be exactly dd/MM/yyyy, read with the invariant culture, so 5/3/2024 is
            // rejected while 05/03/2024 passes.
            if (!DateTime.TryParseExact(dttxtdate.Text.Trim(), "dd/MM/yyyy",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out billDate))
            {
                MessageBox.Show("Date sahi format mein daalo (dd/MM/yyyy)");
                dttxtdate.Focus();
                return;
            }

            // The bill date must fall inside the financial year, the same range that numbering and
            // navigation use.
            if (billDate < FYSDATE1 || billDate > FYEDATE1)
            {
                MessageBox.Show("Bill ki date financial year se bahar hai!");
                dttxtdate.Focus();
                return;
            }

            // An empty key means neither ADD nor a loaded bill set it, so there is nothing to
            // insert or update.
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("UNQ blank hai. Pehle ADD button dabao.");
                return;
            }

            // ✅ BALES vs JASOLBALES MISMATCH CHECK — WEIGHT MODE mein SKIP
            if (!_isWeightBased)
            {
                int actualBales = 0;
                int.TryParse(chbales.Text.Trim(), out actualBales);
                int jasolBalesVal = 0;
                int.TryParse(txtjasolbales.Text.Trim(), out jasolBalesVal);

                // A mismatch between challan bales and grid bales only warns; choosing Yes saves
                // anyway, with the difference stored as SHORTEXTRA.
                if (jasolBalesVal != actualBales)
                {
                    var result = MessageBox.Show(
                        $"Bales mismatch! Challan Bales: {jasolBalesVal}, Actual Bales: {actualBales}\n" +
                        $"Difference: {jasolBalesVal - actualBales}\n\n" +
                        $"Kya phir bhi save karna hai?",
                        "Bales Mismatch",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);

                    if (result == DialogResult.No)
                    {
                        chbales.Focus();
                        return;
                    }
                }
            }

            int    billNo;
            if (!int.TryParse(txtbillno.Text.Trim(), out billNo))
            {
                MessageBox.Show("Bill No sahi number mein daalo.");
                txtbillno.Focus();
                return;
            }
            string fStation  = chFSTATION.Text.Trim();
            string tStation  = chTSTATION.Text.Trim();
            string chlnNo    = txtCHALLANNO.Text.Trim();
            string trkNo     = txtTRUCKNO.Text.Trim();

            decimal netAmt = 0;
            decimal rate = 0;

            decimal.TryParse(nuAMT.Text, out netAmt);
            decimal.TryParse(nuRATE.Text, out rate);

            // NET AMT is rounded to the nearest 10, with halves going away from zero: 2043.50
            // becomes 2040, and 2045 becomes 2050. The rounded value is also shown in nuAMT.
            netAmt = Math.Round(netAmt / 10, MidpointRounding.AwayFromZero) * 10;
            nuAMT.Text = netAmt.ToString("0.00");

            decimal weight = 0;
            decimal.TryParse(txtweight.Text.Trim(), out weight);

            // Stays 0 in weight mode; in bales mode it is the grid total, summed again here rather
            // than taken from chbales.
            int totalBales = 0;

            if (!_isWeightBased)
            {
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    int b = 0;
                    int.TryParse(r.Cells["BALES"].Value?.ToString(), out b);
                    totalBales += b;
                }
            }

            try
            {
                // The header upsert, the removal of old lines and the new lines either all commit
                // or all roll back.
                using (var con = DatabaseHelper.OpenConnection())
                using (var tran = con.BeginTransaction())
                {
                    try
                    {
                        // The upsert is keyed only on UNQ, so saving a loaded bill overwrites
                        // every header column, bill number included, and saving after ADD inserts
                        // a new row.
                        string header = @"
IF EXISTS (SELECT 1 FROM NAKABILL WHERE UNQ = @UNQ)
BEGIN
    UPDATE NAKABILL SET
        BILLNO       = @BILLNO,
        DATE         = @DATE,
        PCODE        = @PCODE,
        FSTATION     = @FSTATION,
        TSTATION     = @TSTATION,
        NETAMT       = @NETAMT,
        BALES        = @BALES,
        RATE         = @RATE,
        CHALLANNO    = @CHALLANNO,
        TRUCKNO      = @TRUCKNO,
        CHALLANUNQ   = @CHALLANUNQ,
        FIRMCODE     = @FIRMCODE,
        PAYTYPE      = @PAYTYPE,
        SHORTEXTRA   = @SHORTEXTRA,
        BALOTRABALES = @BALOTRABALES,
        WEIGHT       = @WEIGHT
    WHERE UNQ = @UNQ
END
ELSE
BEGIN
    INSERT INTO NAKABILL
        (BILLNO, DATE, PCODE, FSTATION, TSTATION,
         NETAMT, BALES, RATE, CHALLANNO, TRUCKNO,
         CHALLANUNQ, UNQ, FIRMCODE, PAYTYPE, SHORTEXTRA, BALOTRABALES, WEIGHT)
    VALUES
        (@BILLNO, @DATE, @PCODE, @FSTATION, @TSTATION,
         @NETAMT, @BALES, @RATE, @CHALLANNO, @TRUCKNO,
         @CHALLANUNQ, @UNQ, @FIRMCODE, @PAYTYPE, @SHORTEXTRA, @BALOTRABALES, @WEIGHT)
END";
                        using (var cmd = new SqlCommand(header, con, tran))
                        {
                            cmd.Parameters.AddWithValue("@BILLNO", billNo);
                            cmd.Parameters.AddWithValue("@DATE", billDate);
                            cmd.Parameters.AddWithValue("@PCODE", PCODE1);
                            cmd.Parameters.AddWithValue("@FSTATION", fStation);
                            cmd.Parameters.AddWithValue("@TSTATION", tStation);
                            cmd.Parameters.AddWithValue("@NETAMT", netAmt);
                            cmd.Parameters.AddWithValue("@BALES", totalBales);
                            cmd.Parameters.AddWithValue("@RATE", rate);
                            cmd.Parameters.AddWithValue("@CHALLANNO", chlnNo);
                            cmd.Parameters.AddWithValue("@TRUCKNO", trkNo);
                            cmd.Parameters.AddWithValue("@CHALLANUNQ",
                                string.IsNullOrWhiteSpace(CHLNUNQ) ? (object)DBNull.Value : CHLNUNQ);
                            // ✅ BALOTRABALES/SHORTEXTRA: weight mode mein default, bales mode mein actual
                            if (_isWeightBased)
                            {
                                cmd.Parameters.AddWithValue("@BALOTRABALES", 0);
                                cmd.Parameters.AddWithValue("@SHORTEXTRA", 0);
                                cmd.Parameters.AddWithValue("@WEIGHT", weight);
                            }
                            else
                            {
                                int jBales = 0;
                                int.TryParse(txtjasolbales.Text.Trim(), out jBales);
                                cmd.Parameters.AddWithValue("@BALOTRABALES", jBales);

                                int diff = 0;
                                int.TryParse(txtdiff.Text.Trim(), out diff);
                                cmd.Parameters.AddWithValue("@SHORTEXTRA", diff);
                                cmd.Parameters.AddWithValue("@WEIGHT", DBNull.Value);
                            }

                            cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                            cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                            cmd.Parameters.AddWithValue("@PAYTYPE", PAYTYPE_VALUE);
                            cmd.ExecuteNonQuery();
                        }

                        // Old detail lines are removed and the grid is written again, so lines
                        // deleted in the grid disappear from DNAKABILL too.
                        using (var del = new SqlCommand(
                            "DELETE FROM DNAKABILL WHERE UNQ = @UNQ", con, tran))
                        {
                            del.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                            del.ExecuteNonQuery();
                        }

                        if (!_isWeightBased)
                        {
                            int serial = 1;
                            foreach (DataGridViewRow row in dataGridView1.Rows)
                            {
                                string grno = row.Cells["GRNO"].Value?.ToString()?.Trim() ?? "";
                                int b = 0;
                                int.TryParse(row.Cells["BALES"].Value?.ToString(), out b);
                                // Rows with no GR number are skipped, and serial only counts saved
                                // rows, so the stored SNO stays consecutive even where the grid
                                // numbering had gaps.
                                if (string.IsNullOrWhiteSpace(grno)) continue;

                                string detail = @"INSERT INTO DNAKABILL (SNO, GRNO, BALES, UNQ)
                                  VALUES (@SNO, @GRNO, @BALES, @UNQ)";
                                using var cmd2 = new SqlCommand(detail, con, tran);
                                cmd2.Parameters.AddWithValue("@SNO", serial);
                                cmd2.Parameters.AddWithValue("@GRNO", grno);
                                cmd2.Parameters.AddWithValue("@BALES", b);
                                cmd2.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                                cmd2.ExecuteNonQuery();
                                serial++;
                            }
                        }

                        tran.Commit();
                        MessageBox.Show("Bill save ho gaya!\nBill No: " + billNo,
                            "Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Printing happens right after the commit; PrintBill reports its own
                        // errors.
                        PrintBill();
                    }
                    catch
                    {
                        // Undoes the header and line changes and passes the error to the outer
                        // catch, which shows it. The form then stays in edit mode with its values
                        // intact.
                        tran.Rollback();
                        throw;
                    }
                }

                // Reached only after a successful commit: the form returns to view mode with the
                // saved bill still on screen.
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                dataGridView1.ReadOnly = true;
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save mein error:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ============================================================
        // DELETE
        // ============================================================
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("Koi record select nahi hai.");
                return;
            }

            var dr = MessageBox.Show("Kya aap Bill No " + txtbillno.Text + " delete karna chahte hain?",
                "Delete Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Anything other than Yes cancels the delete.
            if (dr != DialogResult.Yes) return;

            try
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var tran = con.BeginTransaction())
                {
                    // Lines go first, then the header; zero header rows of this pay type throws,
                    // so the transaction is disposed without commit and the line removal is
                    // undone.
                    using (var d1 = new SqlCommand("DELETE FROM DNAKABILL WHERE UNQ = @UNQ", con, tran))
                    { d1.Parameters.AddWithValue("@UNQ", ENTUNQ1); d1.ExecuteNonQuery(); }

                    using (var d2 = new SqlCommand(
                        "DELETE FROM NAKABILL WHERE UNQ = @UNQ AND PAYTYPE = @PAYTYPE", con, tran))
                    {
                        d2.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        d2.Parameters.AddWithValue("@PAYTYPE", PAYTYPE_VALUE);
                        int rows = d2.ExecuteNonQuery();
                        if (rows == 0) throw new Exception("NAKABILL record nahi mila.");
                    }
                    tran.Commit();
                }

                MessageBox.Show("Bill delete ho gaya!");
                // Clears the shared state so that a later save or print cannot act on the deleted
                // key.
                ENTUNQ1 = string.Empty;
                PCODE1 = string.Empty;
                CHLNUNQ = string.Empty;
                FormHelper.ClearTextBoxes(this);
                dataGridView1.Rows.Clear();
                dataGridView2.DataSource = null;
                SetWeightMode(false);
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                BTNADD.Focus();
            }
            catch (Exception ex) { MessageBox.Show("Delete failed: " + ex.Message); }
        }

        // ============================================================
        // DISPLAY BY UNQ
        // ============================================================
        public void DisplayRecordByUNQ(string unq)
        {
            // Loads one bill into the form in view mode: header fields, then detail lines for a
            // bales bill, the bales total and difference, then the party's challan list.
            if (string.IsNullOrWhiteSpace(unq)) { MessageBox.Show("UNQ missing."); return; }
            try
            {
                // Suppressing events keeps the stored NET AMT from being recomputed as the text
                // boxes are filled; the finally block clears the flag, including on the early
                // return.
                _suspendEvents = true;
                using (var con = DatabaseHelper.OpenConnection())
                {
                    // The header must match this firm and pay type; a key of another pay type
                    // shows "not found" and leaves the form as it was.
                    string sqlHeader = @"SELECT N.*, P.NAME AS PARTYNAME
                          FROM NAKABILL N
                          LEFT JOIN PMAS P ON P.CODE = N.PCODE
                          WHERE N.UNQ      = @UNQ
                            AND N.FIRMCODE = @FIRMCODE
                            AND N.PAYTYPE  = @PAYTYPE";
                    using (var cmdH = new SqlCommand(sqlHeader, con))
                    {
                        cmdH.Parameters.AddWithValue("@UNQ",      unq);
                        cmdH.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmdH.Parameters.AddWithValue("@PAYTYPE",  PAYTYPE_VALUE);

                        using (var r = cmdH.ExecuteReader())
                        {
                            if (!r.Read()) { MessageBox.Show("Record nahi mila."); return; }
                            ENTUNQ1      = r["UNQ"].ToString();
                            txtbillno.Text = r["BILLNO"].ToString();
                            dttxtdate.Text = SafeDate(r["DATE"]);
                            PCODE1       = r["PCODE"].ToString();
                            chtxtName.Text = r["PARTYNAME"].ToString().Trim();
                            chFSTATION.Text = r["FSTATION"].ToString().Trim();
                            chTSTATION.Text = r["TSTATION"].ToString().Trim();
                            nuAMT.Text    = ToDecObj(r["NETAMT"]).ToString("0.00");
                            nuRATE.Text   = ToDecObj(r["RATE"]).ToString("0.00");
                            txtCHALLANNO.Text = r["CHALLANNO"].ToString().Trim();
                            txtTRUCKNO.Text   = r["TRUCKNO"].ToString().Trim();

                            decimal wVal = ToDecObj(r["WEIGHT"]);
                            // A NULL or zero weight shows as "0"; otherwise "0.##" drops trailing
                            // zeros, so 2500.00 shows as 2500.
                            txtweight.Text = wVal > 0 ? wVal.ToString("0.##") : "0";

                            int bt = 0; int.TryParse(r["BALOTRABALES"]?.ToString(), out bt);
                            txtjasolbales.Text = bt.ToString();
                            // A NULL CHALLANUNQ becomes an empty string, the same state ADD sets
                            // when no challan is linked.
                            CHLNUNQ      = r["CHALLANUNQ"] != DBNull.Value ? r["CHALLANUNQ"].ToString() : string.Empty;
                        }
                    }

                    // ✅ WEIGHT LOGIC (NO NULL → USE ZERO)
                    decimal wt = 0;
                    decimal.TryParse(txtweight.Text.Trim(), out wt);

                    bool isWeight = wt > 0;
                    // The flag is set here, before SetWeightMode runs below, because it decides
                    // whether DNAKABILL lines are read at all.
                    _isWeightBased = isWeight;

                    dataGridView1.Rows.Clear();

                    if (!isWeight)
                    {
                        string sqlDet = @"SELECT SNO, GRNO, BALES
                              FROM DNAKABILL
                              WHERE UNQ = @UNQ
                              ORDER BY SNO";
                        using var cmdD = new SqlCommand(sqlDet, con);
                        cmdD.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        using var rd = cmdD.ExecuteReader();
                        while (rd.Read())
                        {
                            // Rows.Add fires RowsAdded, but with events suspended it skips
                            // numbering; RefreshSNO below renumbers 1..n in load order.
                            int ri = dataGridView1.Rows.Add();
                            dataGridView1.Rows[ri].Cells["SNO"].Value = rd["SNO"];
                            dataGridView1.Rows[ri].Cells["GRNO"].Value = rd["GRNO"];
                            dataGridView1.Rows[ri].Cells["BALES"].Value = rd["BALES"];
                        }
                    }
                }

                RefreshSNO();

                // Bales calculate
                int tb = 0;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    int b = 0;
                    int.TryParse(row.Cells["BALES"].Value?.ToString(), out b);
                    tb += b;
                }
                chbales.Text = tb.ToString();

                decimal checkWt = 0;
                decimal.TryParse(txtweight.Text.Trim(), out checkWt);

                if (checkWt > 0)
                {
                    SetWeightMode(true);
                }
                else
                {
                    SetWeightMode(false);
                    // RecalcDiff has no _suspendEvents check, so the difference and its colour are
                    // shown for the loaded bill.
                    RecalcDiff();
                }

                // With CHLNUNQ already loaded, the list includes this bill's own challan beside
                // any unbilled ones.
                if (!string.IsNullOrWhiteSpace(PCODE1))
                    LoadChallanGrid(PCODE1);

                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
            }
            catch (Exception ex) { MessageBox.Show("Display error: " + ex.Message); }
            finally { _suspendEvents = false; }
        }
        // ============================================================
        // NAVIGATION
        // ============================================================


        private void BTNNEXT_Click_1(object sender, EventArgs e)
        {
            // Next and previous step by BILLNO within the financial year, firm and pay type, not
            // by date.
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal currentBillNo))
            { MessageBox.Show("Invalid Bill No."); return; }

            string nextUnq = GetNextUnqAfterBillNo(currentBillNo);
            if (!string.IsNullOrEmpty(nextUnq))
                DisplayRecordByUNQ(nextUnq);
            else
                MessageBox.Show("Aage koi bill nahi mila.");
        }

        private void BTNPREV_Click_1(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal currentBillNo))
            { MessageBox.Show("Invalid Bill No."); return; }
            // Bill 1 or lower has nothing before it, so the query is skipped.
            if (currentBillNo <= 1)
            { MessageBox.Show("Pehle bill par hain."); return; }

            string prevUnq = GetPrevUnqBeforeBillNo(currentBillNo);
            if (!string.IsNullOrEmpty(prevUnq))
                DisplayRecordByUNQ(prevUnq);
            else
                MessageBox.Show("Pehle koi bill nahi mila.");
        }

        private string GetLastNEWJASOLNAKABILLUnq()
        {
            using var con = DatabaseHelper.OpenConnection();
            string sql = @"SELECT TOP 1 UNQ
                  FROM NAKABILL
                  WHERE FIRMCODE = @FIRMCODE
                    AND DATE    >= @SDATE
                    AND DATE    <= @EDATE
                    AND PAYTYPE  = @PAYTYPE
                  ORDER BY BILLNO DESC";
            using var cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
            cmd.Parameters.AddWithValue("@SDATE",    FYSDATE1);
            cmd.Parameters.AddWithValue("@EDATE",    FYEDATE1);
            cmd.Parameters.AddWithValue("@PAYTYPE",  PAYTYPE_VALUE);
            object res = cmd.ExecuteScalar();
            // ExecuteScalar returns null when no row matches; callers read that as "no bill".
            return res != null ? res.ToString() : null;
        }

        private string GetNextUnqAfterBillNo(decimal billNo)
        {
            using var con = DatabaseHelper.OpenConnection();
            // Lowest bill number above the current one, so gaps are jumped: from 7 with bills 8
            // missing and 9 present, this returns bill 9.
            string sql = @"SELECT TOP 1 UNQ
                  FROM NAKABILL
                  WHERE BILLNO   > @BILLNO
                    AND FIRMCODE = @FIRMCODE
                    AND DATE    >= @SDATE
                    AND DATE    <= @EDATE
                    AND PAYTYPE  = @PAYTYPE
                  ORDER BY BILLNO ASC";
            using var cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@BILLNO",   billNo);
            cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
            cmd.Parameters.AddWithValue("@SDATE",    FYSDATE1);
            cmd.Parameters.AddWithValue("@EDATE",    FYEDATE1);
            cmd.Parameters.AddWithValue("@PAYTYPE",  PAYTYPE_VALUE);
            object res = cmd.ExecuteScalar();
            return res != null ? res.ToString() : null;
        }

        private string GetPrevUnqBeforeBillNo(decimal billNo)
        {
            using var con = DatabaseHelper.OpenConnection();
            // Highest bill number below the current one.
            string sql = @"SELECT TOP 1 UNQ
                  FROM NAKABILL
                  WHERE BILLNO   < @BILLNO
                    AND FIRMCODE = @FIRMCODE
                    AND DATE    >= @SDATE
                    AND DATE    <= @EDATE
                    AND PAYTYPE  = @PAYTYPE
                  ORDER BY BILLNO DESC";
            using var cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@BILLNO",   billNo);
            cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
            cmd.Parameters.AddWithValue("@SDATE",    FYSDATE1);
            cmd.Parameters.AddWithValue("@EDATE",    FYEDATE1);
            cmd.Parameters.AddWithValue("@PAYTYPE",  PAYTYPE_VALUE);
            object res = cmd.ExecuteScalar();
            return res != null ? res.ToString() : null;
        }

        // ============================================================
        // PROCESS CMD KEY
        // ============================================================
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Delete is taken anywhere on the form and always consumed, even when the grid
            // has no rows.
            if (keyData == (Keys.Control | Keys.Delete))
            { DeleteCurrentRowPreserveFocus(); return true; }

            // Return on the challan list picks the challan; inside the detail grid it moves
            // between editable cells and adds a row after the last cell of the last row.
            if (keyData == Keys.Return)
            {
                if (dataGridView2.Focused) { FillFromChallanRow(); return true; }

                if (dataGridView1.Focused || dataGridView1.IsCurrentCellInEditMode)
                {
                    // Committing the edit first fires CellEndEdit, so the bales total is current
                    // before the cursor moves.
                    if (dataGridView1.IsCurrentCellInEditMode) dataGridView1.EndEdit();
                    if (dataGridView1.Rows.Count == 0) { BTNADDROW_Click(BTNADDROW, EventArgs.Empty); return true; }
                    var cell = dataGridView1.CurrentCell;
                    if (cell != null)
                    {
                        int row = cell.RowIndex, col = cell.ColumnIndex;
                        bool isLast = IsLastEditableVisibleColumn(col);
                        bool isLastRow = (row == dataGridView1.Rows.Count - 1);
                        // On the last row's last editable cell a new row is added; on an earlier
                        // row the cursor goes to the first editable cell of the next row.
                        if (isLastRow && isLast) { BTNADDROW_Click(BTNADDROW, EventArgs.Empty); return true; }
                        else if (!isLastRow && isLast)
                        {
                            int first = FindNextEditableVisibleColumn(0);
                            if (first != -1)
                            { dataGridView1.CurrentCell = dataGridView1.Rows[row + 1].Cells[first]; dataGridView1.BeginEdit(true); }
                            return true;
                        }
                        else { MoveToNextEditableCellSameRowOrNextRow(); return true; }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Removes the current detail row through whatever source backs the grid, then puts the
        /// cursor back in edit mode near where it was.
        /// </summary>
        private void DeleteCurrentRowPreserveFocus()
        {
            if (dataGridView1.CurrentCell == null || dataGridView1.Rows.Count == 0) return;
            int deleteIndex = dataGridView1.CurrentCell.RowIndex;

            // Rows added by this form are unbound, so the last branch is normally the one taken;
            // the bound branches remove through the data source instead.
            if (dataGridView1.DataSource is BindingSource bs)
            { if (deleteIndex >= 0 && deleteIndex < bs.Count) bs.RemoveAt(deleteIndex); }
            else if (dataGridView1.DataSource is DataTable dt)
            { if (deleteIndex >= 0 && deleteIndex < dt.Rows.Count) dt.Rows.RemoveAt(deleteIndex); }
            else
            { if (deleteIndex >= 0 && deleteIndex < dataGridView1.Rows.Count) dataGridView1.Rows.RemoveAt(deleteIndex); }

            // RowsRemoved has already renumbered the rows when events are not suspended; this call
            // also covers the suspended case.
            RefreshSNO();
            if (dataGridView1.Rows.Count == 0) return;
            // Keeps the same row index, or the last row if the removed one was last: removing
            // index 4 of 5 leaves 4 rows and selects index 3.
            int newRowIndex = Math.Min(deleteIndex, dataGridView1.Rows.Count - 1);
            int firstCol = FindNextEditableVisibleColumn(0);
            if (firstCol == -1) firstCol = 0;
            dataGridView1.CurrentCell = dataGridView1.Rows[newRowIndex].Cells[firstCol];
            dataGridView1.BeginEdit(true);
        }

        private void BTNADDROW_Click(object sender, EventArgs e)
        {
            // RowsAdded numbers the new row through RefreshSNO before the cursor is placed in its
            // first editable cell.
            dataGridView1.Rows.Add();
            int newRow = dataGridView1.Rows.Count - 1;
            int firstCol = FindNextEditableVisibleColumn(0);
            if (firstCol != -1)
            { dataGridView1.CurrentCell = dataGridView1.Rows[newRow].Cells[firstCol]; dataGridView1.BeginEdit(true); }
        }

        private void MoveToNextEditableCellSameRowOrNextRow()
        {
            if (dataGridView1.CurrentCell == null) return;
            int row = dataGridView1.CurrentCell.RowIndex;
            int col = dataGridView1.CurrentCell.ColumnIndex;
            // Goes to the next editable visible cell in the row; past the last one it wraps to the
            // first editable cell of the next row, and on the last row it stays put and reopens
            // editing.
            int nextCol = FindNextEditableVisibleColumn(col + 1);
            if (nextCol != -1)
            { dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[nextCol]; dataGridView1.BeginEdit(true); }
            else if (row < dataGridView1.Rows.Count - 1)
            {
                int firstCol = FindNextEditableVisibleColumn(0);
                if (firstCol != -1)
                { dataGridView1.CurrentCell = dataGridView1.Rows[row + 1].Cells[firstCol]; dataGridView1.BeginEdit(true); }
            }
            else dataGridView1.BeginEdit(true);
        }

        /// <summary>
        /// Returns the first column from startCol onward that is visible and not read-only, or -1
        /// if there is none.
        /// </summary>
        private int FindNextEditableVisibleColumn(int startCol)
        {
            for (int i = startCol; i < dataGridView1.ColumnCount; i++)
                if (dataGridView1.Columns[i].Visible && !dataGridView1.Columns[i].ReadOnly)
                    return i;
            return -1;
        }

        /// <summary>
        /// True only for a visible, editable column with no visible, editable column after it; with
        /// SNO locked and GRNO and BALES editable, only BALES qualifies.
        /// </summary>
        private bool IsLastEditableVisibleColumn(int colIndex)
        {
            if (colIndex < 0 || colIndex >= dataGridView1.ColumnCount) return false;
            DataGridViewColumn col = dataGridView1.Columns[colIndex];
            if (!col.Visible || col.ReadOnly) return false;
            for (int i = colIndex + 1; i < dataGridView1.ColumnCount; i++)
                if (dataGridView1.Columns[i].Visible && !dataGridView1.Columns[i].ReadOnly) return false;
            return true;

        }

        // ============================================================
        // PARTY SEARCH
        // ============================================================
        private void chtxtName_Enter(object sender, EventArgs e)
        {
            // A filled name can be edited; once emptied, TextChanged makes it read-only again.
            if (!string.IsNullOrWhiteSpace(chtxtName.Text))
                chtxtName.ReadOnly = false;
        }
        private void chtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on an empty box opens the party search; Return on a filled box just moves
            // focus on. In both cases the key is consumed.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxtName.Text))
                {
                    using (PMASSEARCH frm = new PMASSEARCH())
                    {
                        frm.PassedCode = chtxtName.Text.Trim();

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            string _PCODE = frm.SelectedCode;
                            if (!string.IsNullOrEmpty(_PCODE))
                            {
                                // PARTYDISPLAY then loads the name and the party's pending
                                // challans.
                                PCODE1 = _PCODE;
                                PARTYDISPLAY(PCODE1);
                                chtxtName.ReadOnly = false;
                            }
                        }
                    }
                }
                else
                {
                    SelectNextControl((Control)sender, true, true, true, true);
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void chtxtName_TextChanged(object sender, EventArgs e)
        {
            // An empty name box becomes read-only, so a party can only be set through the search
            // dialog and not typed in.
            if (string.IsNullOrWhiteSpace(chtxtName.Text))
                chtxtName.ReadOnly = true;
        }

        private void chtxtName_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the party name from PMAS and lists the party's pending challans. If the code is
        /// not found, the name is left as is, and the challan list is still loaded with the code
        /// passed in.
        /// </summary>
        private void PARTYDISPLAY(string pcode)
        {
            try
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT * FROM PMAS WHERE CODE = @PCODE1", con))
                {
                    cmd.Parameters.AddWithValue("@PCODE1", pcode);
                    using var r = cmd.ExecuteReader();
                    if (r.Read())
                    {
                        PCODE1         = r["CODE"].ToString();
                        chtxtName.Text = r["NAME"].ToString().Trim();
                        SelectNextControl(chtxtName, true, true, true, true);
                    }
                }
                LoadChallanGrid(PCODE1);
            }
            catch (Exception ex) { MessageBox.Show("Error loading record: " + ex.Message); }
        }

        // ============================================================
        // HELPERS
        // ============================================================
        private string SafeDate(object val)
        {
            // Takes the value's string form, parses it with the current culture, and returns
            // dd/MM/yyyy, or an empty string for NULL or unparsable input.
            if (val == null || val == DBNull.Value) return "";
            DateTime dt;
            if (DateTime.TryParse(Convert.ToString(val), out dt)) return dt.ToString("dd/MM/yyyy");
            return "";
        }

        private static decimal ToDecObj(object val)
        {
            // Gives 0 for NULL, DBNull or non-numeric text, so a missing amount or rate shows as
            // 0.00.
            if (val == null || val == DBNull.Value) return 0m;
            decimal d; return decimal.TryParse(val.ToString(), out d) ? d : 0m;
        }

        // ============================================================
        // NAVIGATION BUTTONS
        // ============================================================

        private void BTNEXIT_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Discards the bill on screen without touching the database and returns to the idle state
        /// with the grid read-only.
        /// </summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            FormHelper.ClearTextBoxes(this);
            dataGridView1.Rows.Clear();
            dataGridView2.DataSource = null;
            ENTUNQ1 = string.Empty;
            PCODE1 = string.Empty;
            CHLNUNQ = string.Empty;
            txtjasolbales.Text = "0";
            txtdiff.Text = "0";
            txtdiff.BackColor = System.Drawing.SystemColors.Control;
            SetWeightMode(false);
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            dataGridView1.ReadOnly = true;
        }

        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            // Editing needs a bill key; the save upsert then updates that same header row.
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            { MessageBox.Show("Pehle koi bill load karo."); return; }
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            dataGridView1.ReadOnly = false;
            if (dataGridView1.Columns.Contains("SNO"))
                dataGridView1.Columns["SNO"].ReadOnly = true;
            // ✅ Party ke challan reload karo taki JASOLBALES same row pe aaye
            if (!string.IsNullOrWhiteSpace(PCODE1))
                LoadChallanGrid(PCODE1);
        }

        /// <summary>
        /// Same print data and 20-row padding as PrintBill, but it tells the user when no bill is
        /// selected or the query finds nothing.
        /// </summary>
        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            { MessageBox.Show("Koi bill select nahi hai. Pehle bill load karo."); return; }
            try
            {
                DataTable dt = new DataTable();
                using (var con = DatabaseHelper.OpenConnection())
                {
                    string q = @"SELECT
                        N.BILLNO, N.DATE, N.FSTATION, N.TSTATION,
                        N.CHALLANNO, N.TRUCKNO, N.WEIGHT, N.BALES AS TOTALBALES,
                        N.RATE, N.NETAMT,N.SHORTEXTRA ,N.BALOTRABALES,
                        P.NAME AS PARTYNAME,
                        D.SNO, D.GRNO, D.BALES,
                        C.*
                      FROM NAKABILL N
                      LEFT JOIN COMPANY    C ON C.CODE = N.FIRMCODE
                      LEFT JOIN PMAS       P ON P.CODE = N.PCODE
                      LEFT JOIN DNAKABILL  D ON D.UNQ  = N.UNQ
                      WHERE N.UNQ      = @UNQ
                        AND N.FIRMCODE = @FIRMCODE
                      ORDER BY D.SNO";

                    using var cmd = new SqlCommand(q, con);
                    cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    new SqlDataAdapter(cmd).Fill(dt);
                }

                if (dt.Rows.Count == 0)
                { MessageBox.Show("Print ke liye koi data nahi mila."); return; }

                // ── 20 rows fill karo — D.* columns blank, header values as-is ──
                int actualRows = dt.Rows.Count;
                int totalRows  = 20;
                if (actualRows < totalRows)
                {
                    DataRow firstRow  = dt.Rows[0];
                    string[] detailCols = { "SNO", "GRNO", "BALES" };

                    for (int i = actualRows; i < totalRows; i++)
                    {
                        DataRow newRow = dt.NewRow();
                        foreach (DataColumn col in dt.Columns)
                        {
                            newRow[col] = Array.IndexOf(detailCols, col.ColumnName) >= 0
                                ? (object)DBNull.Value
                                : firstRow[col];
                        }
                        dt.Rows.Add(newRow);
                    }
                }

                // ParseExact with a null provider uses the current culture; a blank or malformed
                // date throws and is reported by the catch.
                DateTime printDate = DateTime.ParseExact(dttxtdate.Text.Trim(), "dd/MM/yyyy", null);

                ReportRunner.Run("NAKABILLPRINT", dt, "NKB", printDate, printDate, false,
                    rpt =>
                    {
                        rpt.SetParameterValue("PartyName",  chtxtName.Text.Trim());
                    });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Print error:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            // The search dialog returns a bill key; if one is chosen, that bill is loaded in view
            // mode.
            using (NakaBillJasolSearch frm = new NakaBillJasolSearch())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string _JUNQ = frm.SelectedCode;
                    if (!string.IsNullOrEmpty(_JUNQ))
                        DisplayRecordByUNQ(_JUNQ);
                }
            }
            BTNADD.Focus();
        }

        private void dttxtdate_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCHALLANNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void chFSTATION_TextChanged(object sender, EventArgs e)
        {

        }

        private void chTSTATION_TextChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A weight typed by hand recomputes the amount by the current mode's formula.
        /// </summary>
        private void txtweight_TextChanged(object sender, EventArgs e)
        {
            if (!_suspendEvents)
                CalculateAmount();
        }

        private void txtbltbales_TextChanged(object sender, EventArgs e)
        {
            if (!_suspendEvents)
            {
                CalculateAmount();
                RecalcDiff();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the bulk print screen as a child of this form's MDI parent, limited to this
            // form's pay type.
            nakabillprint frm = new nakabillprint();
            frm.PayTypeValue = PAYTYPE_VALUE;

            FormOpener.OpenForm(MdiParent, frm);
        }

        /// <summary>
        /// A changed challan bale count changes both the bales × rate amount and the short/extra
        /// difference.
        /// </summary>
        private void txtjasolbales_TextChanged(object sender, EventArgs e)
        {
            if (!_suspendEvents)
            {
                CalculateAmount();
                RecalcDiff();
            }
        }
    }
}
