/*
 * Lists BOOKING rows for one firm and a date range in a grid, and lets the COMM PAID flag and PAID
 * DATE be changed and written back at once, one row per edit. Load fills the date boxes from
 * FYSDATE1 and FYEDATE1 and calls LoadData; OK reruns it. The search boxes pass predicates to
 * FindRow, which only moves the selection. EDIT unlocks the grid, and an edit passes from
 * CurrentCellDirtyStateChanged through CellValueChanged's checks to an UPDATE. The shared _loading
 * flag stops saves while the grid is filled or changed by code, and a rejected edit is undone by a
 * deferred reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    /// <summary>
    /// COMMISSION STATEMENT EDITING.
    ///
    /// Statement-paid control.  Lists every bilty in a date range with its consignor,
    /// consignee, bales, COMM PAID flag, paid date, bill number and destination.
    /// EDIT mode makes only the PAID COMM / PAID DATE columns editable, which are
    /// saved straight back to BOOKING.PAIDCOMM / BOOKING.PAIDDATE.
    /// </summary>
    public class COMMEDIT : WindowsFormsApp.BaseForm
    {
        private Label lblFROMDATE;
        private TextBox dtFROMDATE;
        private Label lblTODATE;
        private TextBox dtTODATE;
        private Button btnOK;
        private Label lblCOUNT;
        private TextBox txtSRCHLR;
        private TextBox chSRCHCONSIGNER;
        private TextBox chSRCHCONSIGNEE;
        private Label lblSEARCHHINT;
        private Button btnEDIT;
        private DataGridView dgvCOMM;
        private DataGridViewTextBoxColumn colGRNO;
        private DataGridViewTextBoxColumn colDATE;
        private DataGridViewTextBoxColumn colCONSIGNER;
        private DataGridViewTextBoxColumn colCONSIGNEE;
        private DataGridViewTextBoxColumn colQTY;
        /// <summary>
        /// Bound to PAIDCOMM, which the query casts to BIT, so a NULL in the table shows as
        /// unticked.
        /// </summary>
        private DataGridViewCheckBoxColumn colPAIDCOMM;
        private DataGridViewTextBoxColumn colPAIDDATE;
        private DataGridViewTextBoxColumn colBILLNO;
        private DataGridViewTextBoxColumn colTSTATION;
        /// <summary>
        /// Hidden column holding UNQ, the key that CellValueChanged uses to pick the row to update.
        /// </summary>
        private DataGridViewTextBoxColumn colUNQ;

        // True while the grid is being filled, so the CellValueChanged below
        // doesn't fire a database write for every row as it loads.
        private bool _loading = false;

        // EDIT and LOCK toggle the two paid columns.
        private bool _editMode = false;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose's null check skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// LicenseManager reports Designtime while the form is open in a designer; the handlers
        /// test this so no query or message box runs there.
        /// </summary>
        private bool IsDesigner =>
            System.ComponentModel.LicenseManager.UsageMode ==
            System.ComponentModel.LicenseUsageMode.Designtime;

        public COMMEDIT()
        {
            InitializeComponent();

            // Columns are declared in the designer; turn off the grid's own
            // column generation so it doesn't add duplicate date columns.
            dgvCOMM.AutoGenerateColumns = false;
        }

        private void COMMEDIT_Load(object sender, EventArgs e)
        {
            // At design time the date boxes stay empty and no query runs.
            if (IsDesigner) return;

            // The range starts as the span from FYSDATE1 to FYEDATE1 and is loaded at once, so the
            // grid is filled before the user presses OK.
            dtFROMDATE.Text = Convert.ToDateTime(FYSDATE1).ToString("dd/MM/yyyy");
            dtTODATE.Text = Convert.ToDateTime(FYEDATE1).ToString("dd/MM/yyyy");

            LoadData();
        }

        // ---------------- date helpers ----------------
        // Dates are fixed to dd/MM/yyyy, not the machine's regional settings.
        private static bool TryParseDate(string text, out DateTime date) =>
            DateTime.TryParseExact((text ?? "").Trim(), "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out date);

        // ---------------- OK : DISPLAY ----------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        // Runs the COMMISSION STATEMENT query for the chosen range.
        private void LoadData()
        {
            // Both dates are checked before the database is touched; a bad one focuses its box and
            // leaves the grid as it was. A FROM later than TO is not rejected: the query returns
            // no rows and the count shows 0.
            if (!TryParseDate(dtFROMDATE.Text, out DateTime fromDate))
            {
                MessageBox.Show("Please enter a valid FROM DATE (dd/MM/yyyy).",
                    "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtFROMDATE.Focus();
                return;
            }

            if (!TryParseDate(dtTODATE.Text, out DateTime toDate))
            {
                MessageBox.Show("Please enter a valid TO DATE (dd/MM/yyyy).",
                    "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtTODATE.Focus();
                return;
            }

            try
            {
                DataTable dt = new DataTable();

                // PMAS names are fetched with TOP 1, so a repeated code can't duplicate a row, and
                // a missing code gives an empty name. PAIDDATE becomes text in style 103
                // (dd/mm/yyyy), or '' when NULL, the same shape TryParseDate reads back on save.
                // The upper bound is before TODATE plus one day, so a row stamped late on the TO
                // day is still listed.
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
SELECT B.UNQ, B.GRNO, B.DATE,
       (SELECT TOP 1 P.NAME FROM PMAS P WHERE P.CODE = B.RCODE) AS CONSIGNER,
       (SELECT TOP 1 P.NAME FROM PMAS P WHERE P.CODE = B.ECODE) AS CONSIGNEE,
       B.QTY,
       CAST(ISNULL(B.PAIDCOMM, 0) AS BIT) AS PAIDCOMM,
       ISNULL(CONVERT(VARCHAR(10), B.PAIDDATE, 103), '') AS PAIDDATE,
       B.BILLNO,
       B.TSTATION
FROM BOOKING B
WHERE B.FIRMCODE = @FIRMCODE
  AND B.DATE >= @FROMDATE
  AND B.DATE < DATEADD(DAY, 1, @TODATE)
ORDER BY B.GRNO", con))
                {
                    cmd.Parameters.Add("@FIRMCODE", SqlDbType.VarChar, 50).Value = C_GLOBAL.c_code ?? "";
                    // SqlDbType.Date drops any time part, which keeps the day-based bounds of the
                    // query exact.
                    cmd.Parameters.Add("@FROMDATE", SqlDbType.Date).Value = fromDate.Date;
                    cmd.Parameters.Add("@TODATE", SqlDbType.Date).Value = toDate.Date;

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        da.Fill(dt);
                }

                // Binding raises CellValueChanged for the new rows; with the flag set that handler
                // returns at once, and finally clears the flag even if binding throws.
                _loading = true;
                try
                {
                    dgvCOMM.DataSource = dt;
                }
                finally
                {
                    _loading = false;
                }

                lblCOUNT.Text = "Records: " + dt.Rows.Count.ToString(
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.Exception Ex)
            {
                // On any failure the grid and the count keep the previous results.
                MessageBox.Show("Error while loading the statement:\n" + Ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Reloads the grid but tries to put back where the user was -- used after a
        // correction pushed the cursor onto a different row.
        private void ReloadKeepingPosition()
        {
            // Position is saved by index, not by record, so after a reload the cursor lands on
            // whatever row now has that index; -1 means there was no current cell.
            int currentRow = dgvCOMM.CurrentCell != null ? dgvCOMM.CurrentCell.RowIndex : -1;
            int firstRow = dgvCOMM.FirstDisplayedScrollingRowIndex;

            LoadData();

            // An empty result leaves nothing to restore.
            if (dgvCOMM.Rows.Count == 0) return;

            try
            {
                // Each index is checked against the new row count; any exception from the grid
                // while restoring is ignored, since the reload itself has already happened.
                if (firstRow >= 0 && firstRow < dgvCOMM.Rows.Count)
                    dgvCOMM.FirstDisplayedScrollingRowIndex = firstRow;
                if (currentRow >= 0 && currentRow < dgvCOMM.Rows.Count)
                    dgvCOMM.CurrentCell = dgvCOMM.Rows[currentRow].Cells[0];
            }
            catch { }
        }

        // ---------------- QUICK SEARCH ----------------
        private void txtSRCHLR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Bilty numbers are digits only; let control keys (backspace) through.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        // Typing a bilty number jumps to the row that matches the number.
        private void txtSRCHLR_TextChanged(object sender, EventArgs e)
        {
            if (IsDesigner) return;

            // Each keystroke searches again, and the match is exact: typing 1 then 2 jumps to GRNO
            // 1 and then to GRNO 12. Empty text, or pasted non-digits that get past KeyPress, fail
            // to parse and leave the selection alone.
            if (!decimal.TryParse(txtSRCHLR.Text.Trim(), System.Globalization.NumberStyles.Integer,
                System.Globalization.CultureInfo.InvariantCulture, out decimal grno)) return;

            FindRow(row =>
            {
                object v = row.Cells["colGRNO"].Value;
                // Convert.ToDecimal compares the cell whether GRNO arrives as an integer, a
                // decimal or a numeric string.
                return v != null && v != DBNull.Value && Convert.ToDecimal(v) == grno;
            });
        }

        private void chSRCHCONSIGNER_TextChanged(object sender, EventArgs e)
        {
            if (IsDesigner) return;
            FindByName("colCONSIGNER", chSRCHCONSIGNER.Text);
        }

        private void chSRCHCONSIGNEE_TextChanged(object sender, EventArgs e)
        {
            if (IsDesigner) return;
            FindByName("colCONSIGNEE", chSRCHCONSIGNEE.Text);
        }

        private void FindByName(string columnName, string text)
        {
            string find = (text ?? "").Trim();
            // An empty or blank box does nothing, so clearing it keeps the current row.
            if (find.Length == 0) return;

            FindRow(row =>
            {
                string value = Convert.ToString(row.Cells[columnName].Value) ?? "";
                // A trimmed, case-insensitive prefix match: "ab" finds a cell reading " ABC".
                return value.Trim().StartsWith(find, StringComparison.OrdinalIgnoreCase);
            });
        }

        /// <summary>
        /// Selects the first row matching the predicate and scrolls to it.
        /// Does nothing if no row matches, leaving the current selection as it was.
        /// </summary>
        private void FindRow(Func<DataGridViewRow, bool> match)
        {
            // Rows are scanned in grid order, which is GRNO order from the query, so the first
            // match wins. Only selection and scrolling change; nothing is saved.
            foreach (DataGridViewRow row in dgvCOMM.Rows)
            {
                if (!match(row)) continue;

                dgvCOMM.ClearSelection();
                row.Selected = true;
                try
                {
                    dgvCOMM.CurrentCell = row.Cells["colGRNO"];
                    dgvCOMM.FirstDisplayedScrollingRowIndex = row.Index;
                }
                catch { }
                return;
            }
        }

        // ---------------- EDIT / LOCK ----------------
        private void btnEDIT_Click(object sender, EventArgs e)
        {
            // Column ReadOnly flags are set again on each toggle, but the grid-level flag alone
            // decides whether the two paid columns can be edited.
            _editMode = !_editMode;

            // Only the two paid columns are ever editable; everything else stays
            // read-only whether the grid is locked or unlocked.
            foreach (DataGridViewColumn col in dgvCOMM.Columns)
                col.ReadOnly = !(col == colPAIDCOMM || col == colPAIDDATE);
            dgvCOMM.ReadOnly = !_editMode;

            btnEDIT.Text = _editMode ? "LOCK" : "EDIT";
            dgvCOMM.Focus();
        }

        // ---------------- SAVE ON EDIT ----------------
        private void dgvCOMM_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commit the checkbox click straight away so CellValueChanged fires and
            // the change is written without waiting for the row to be left.
            if (dgvCOMM.IsCurrentCellDirty && dgvCOMM.CurrentCell != null &&
                dgvCOMM.CurrentCell.OwningColumn == colPAIDCOMM)
                dgvCOMM.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Conversion or commit errors raised by the grid are swallowed, so no exception or default
        /// error dialog comes from the grid.
        /// </summary>
        private void dgvCOMM_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void dgvCOMM_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no data to save.
            if (_loading || IsDesigner || e.RowIndex < 0) return;

            string colName = dgvCOMM.Columns[e.ColumnIndex].Name;
            if (colName != "colPAIDCOMM" && colName != "colPAIDDATE") return;

            DataGridViewRow row = dgvCOMM.Rows[e.RowIndex];
            object paidCommRaw = row.Cells["colPAIDCOMM"].Value;

            // Null or DBNull counts as not paid.
            bool paidComm = paidCommRaw != null && paidCommRaw != DBNull.Value &&
                            Convert.ToBoolean(paidCommRaw);
            string paidDate = (Convert.ToString(row.Cells["colPAIDDATE"].Value) ?? "").Trim();

            // Keep the two columns consistent: ticking COMM PAID supplies today's
            // date; clearing the tick also clears the date.  Anything else must be
            // entered by hand.
            if (colName == "colPAIDCOMM")
            {
                // Writing the date cell raises CellValueChanged again for colPAIDDATE; the flag
                // makes that nested call return, so one UPDATE here saves both values. For
                // example, ticking a row with no date fills in today and then falls through to the
                // save below.
                _loading = true;  // so filling in the date doesn't re-trigger a save
                try
                {
                    if (paidComm && paidDate.Length == 0)
                    {
                        paidDate = DateTime.Today.ToString("dd/MM/yyyy");
                        row.Cells["colPAIDDATE"].Value = paidDate;
                    }
                    else if (!paidComm && paidDate.Length > 0)
                    {
                        paidDate = "";
                        row.Cells["colPAIDDATE"].Value = "";
                    }
                }
                finally { _loading = false; }
            }
            else
            {
                // Edited the date by hand.
                if (paidDate.Length > 0 && !paidComm)
                {
                    MessageBox.Show("Please tick COMM PAID before entering a paid date.",
                        "Not Marked as Paid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The reload restores the stored values; BeginInvoke defers it until this
                    // event returns, so the grid is not rebound from inside its own handler.
                    BeginInvoke(new Action(ReloadKeepingPosition));
                    return;
                }
                if (paidDate.Length == 0 && paidComm)
                {
                    MessageBox.Show("A paid date is required when COMM PAID is ticked.",
                        "Date Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BeginInvoke(new Action(ReloadKeepingPosition));
                    return;
                }
            }

            // Validate the date: dd/MM/yyyy or left empty.
            DateTime? paidOn = null;
            if (paidDate.Length > 0)
            {
                // The format is exact, so a day typed as a single digit is rejected; it must be
                // two digits.
                if (!TryParseDate(paidDate, out DateTime parsed))
                {
                    MessageBox.Show("Please enter the paid date as dd/MM/yyyy.",
                        "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BeginInvoke(new Action(ReloadKeepingPosition));
                    return;
                }
                paidOn = parsed;
            }

            string unq = Convert.ToString(row.Cells["colUNQ"].Value) ?? "";
            // A row without UNQ is not written, and no message is shown.
            if (unq.Length == 0) return;

            try
            {
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
UPDATE BOOKING
SET PAIDCOMM = @PAIDCOMM, PAIDDATE = @PAIDDATE
WHERE UNQ = @UNQ AND FIRMCODE = @FIRMCODE", con))
                {
                    cmd.Parameters.Add("@PAIDCOMM", SqlDbType.Bit).Value = paidComm;
                    // An unticked row saves PAIDDATE as NULL, since paidDate was cleared above.
                    cmd.Parameters.Add("@PAIDDATE", SqlDbType.Date).Value =
                        paidOn.HasValue ? (object)paidOn.Value.Date : DBNull.Value;
                    cmd.Parameters.Add("@UNQ", SqlDbType.VarChar, 50).Value = unq;
                    // The firm code is in the WHERE clause, so the update stays within the same
                    // firm the load filtered on.
                    cmd.Parameters.Add("@FIRMCODE", SqlDbType.VarChar, 50).Value = C_GLOBAL.c_code ?? "";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Error while saving:\n" + Ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed save the reload shows what the table really holds.
                BeginInvoke(new Action(ReloadKeepingPosition));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column and the grid itself start read-only, so nothing can be edited until EDIT is
        /// pressed. Each DataPropertyName matches a column alias in the SELECT, and PAID DATE's
        /// MaxInputLength of 10 fits dd/MM/yyyy.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grnoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle qtyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle paidDateStyle = new DataGridViewCellStyle();
            lblFROMDATE = new Label();
            dtFROMDATE = new TextBox();
            lblTODATE = new Label();
            dtTODATE = new TextBox();
            btnOK = new Button();
            lblCOUNT = new Label();
            txtSRCHLR = new TextBox();
            chSRCHCONSIGNER = new TextBox();
            chSRCHCONSIGNEE = new TextBox();
            lblSEARCHHINT = new Label();
            btnEDIT = new Button();
            dgvCOMM = new DataGridView();
            colGRNO = new DataGridViewTextBoxColumn();
            colDATE = new DataGridViewTextBoxColumn();
            colCONSIGNER = new DataGridViewTextBoxColumn();
            colCONSIGNEE = new DataGridViewTextBoxColumn();
            colQTY = new DataGridViewTextBoxColumn();
            colPAIDCOMM = new DataGridViewCheckBoxColumn();
            colPAIDDATE = new DataGridViewTextBoxColumn();
            colBILLNO = new DataGridViewTextBoxColumn();
            colTSTATION = new DataGridViewTextBoxColumn();
            colUNQ = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgvCOMM).BeginInit();
            SuspendLayout();
            //
            // lblFROMDATE
            //
            lblFROMDATE.AutoSize = true;
            lblFROMDATE.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            lblFROMDATE.ForeColor = Color.FromArgb(128, 0, 64);
            lblFROMDATE.Location = new Point(130, 108);
            lblFROMDATE.Name = "lblFROMDATE";
            lblFROMDATE.Size = new Size(105, 18);
            lblFROMDATE.TabIndex = 0;
            lblFROMDATE.Text = "FROM DATE";
            //
            // dtFROMDATE
            //
            dtFROMDATE.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            dtFROMDATE.Location = new Point(240, 104);
            dtFROMDATE.Name = "dtFROMDATE";
            dtFROMDATE.Size = new Size(110, 24);
            dtFROMDATE.TabIndex = 0;
            dtFROMDATE.TextAlign = HorizontalAlignment.Center;
            //
            // lblTODATE
            //
            lblTODATE.AutoSize = true;
            lblTODATE.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            lblTODATE.ForeColor = Color.FromArgb(128, 0, 64);
            lblTODATE.Location = new Point(375, 108);
            lblTODATE.Name = "lblTODATE";
            lblTODATE.Size = new Size(79, 18);
            lblTODATE.TabIndex = 1;
            lblTODATE.Text = "TO DATE";
            //
            // dtTODATE
            //
            dtTODATE.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            dtTODATE.Location = new Point(456, 104);
            dtTODATE.Name = "dtTODATE";
            dtTODATE.Size = new Size(110, 24);
            dtTODATE.TabIndex = 1;
            dtTODATE.TextAlign = HorizontalAlignment.Center;
            //
            // btnOK
            //
            btnOK.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            btnOK.Location = new Point(580, 102);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(72, 28);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            //
            // lblCOUNT
            //
            lblCOUNT.AutoSize = true;
            lblCOUNT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            lblCOUNT.ForeColor = Color.FromArgb(128, 0, 64);
            lblCOUNT.Location = new Point(864, 108);
            lblCOUNT.Name = "lblCOUNT";
            lblCOUNT.Size = new Size(87, 17);
            lblCOUNT.TabIndex = 2;
            lblCOUNT.Text = "Records: 0";
            //
            // txtSRCHLR
            //
            txtSRCHLR.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            txtSRCHLR.Location = new Point(48, 142);
            txtSRCHLR.MaxLength = 10;
            txtSRCHLR.Name = "txtSRCHLR";
            txtSRCHLR.Size = new Size(93, 24);
            txtSRCHLR.TabIndex = 3;
            txtSRCHLR.TextAlign = HorizontalAlignment.Right;
            txtSRCHLR.TextChanged += new EventHandler(txtSRCHLR_TextChanged);
            txtSRCHLR.KeyPress += new KeyPressEventHandler(txtSRCHLR_KeyPress);
            //
            // chSRCHCONSIGNER
            //
            chSRCHCONSIGNER.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            chSRCHCONSIGNER.Location = new Point(231, 142);
            chSRCHCONSIGNER.Name = "chSRCHCONSIGNER";
            chSRCHCONSIGNER.Size = new Size(213, 24);
            chSRCHCONSIGNER.TabIndex = 4;
            chSRCHCONSIGNER.TextChanged += new EventHandler(chSRCHCONSIGNER_TextChanged);
            //
            // chSRCHCONSIGNEE
            //
            chSRCHCONSIGNEE.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            chSRCHCONSIGNEE.Location = new Point(444, 142);
            chSRCHCONSIGNEE.Name = "chSRCHCONSIGNEE";
            chSRCHCONSIGNEE.Size = new Size(209, 24);
            chSRCHCONSIGNEE.TabIndex = 5;
            chSRCHCONSIGNEE.TextChanged += new EventHandler(chSRCHCONSIGNEE_TextChanged);
            //
            // lblSEARCHHINT
            //
            lblSEARCHHINT.AutoSize = true;
            lblSEARCHHINT.Font = new Font("Microsoft Sans Serif", 8F);
            lblSEARCHHINT.ForeColor = Color.DimGray;
            lblSEARCHHINT.Location = new Point(670, 148);
            lblSEARCHHINT.Name = "lblSEARCHHINT";
            lblSEARCHHINT.Size = new Size(182, 13);
            lblSEARCHHINT.TabIndex = 3;
            lblSEARCHHINT.Text = "Type in the boxes to jump to a record";
            //
            // btnEDIT
            //
            btnEDIT.Location = new Point(1164, 138);
            btnEDIT.Name = "btnEDIT";
            btnEDIT.Size = new Size(84, 28);
            btnEDIT.TabIndex = 6;
            btnEDIT.Text = "EDIT";
            btnEDIT.UseVisualStyleBackColor = true;
            btnEDIT.Click += new EventHandler(btnEDIT_Click);
            //
            // dgvCOMM
            //
            dgvCOMM.AllowUserToAddRows = false;
            dgvCOMM.AllowUserToDeleteRows = false;
            dgvCOMM.AllowUserToResizeRows = false;
            dgvCOMM.BackgroundColor = Color.FromArgb(255, 244, 250);
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            dgvCOMM.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvCOMM.ColumnHeadersHeight = 30;
            dgvCOMM.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvCOMM.Columns.AddRange(new DataGridViewColumn[] {
                colGRNO, colDATE, colCONSIGNER, colCONSIGNEE, colQTY,
                colPAIDCOMM, colPAIDDATE, colBILLNO, colTSTATION, colUNQ });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(255, 244, 250);
            cellStyle.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.FromArgb(255, 128, 0);
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dgvCOMM.DefaultCellStyle = cellStyle;
            dgvCOMM.Location = new Point(48, 176);
            dgvCOMM.MultiSelect = false;
            dgvCOMM.Name = "dgvCOMM";
            dgvCOMM.ReadOnly = true;
            dgvCOMM.RowHeadersVisible = false;
            dgvCOMM.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCOMM.Size = new Size(1290, 480);
            dgvCOMM.TabIndex = 7;
            dgvCOMM.CellValueChanged += new DataGridViewCellEventHandler(dgvCOMM_CellValueChanged);
            dgvCOMM.CurrentCellDirtyStateChanged += new EventHandler(dgvCOMM_CurrentCellDirtyStateChanged);
            dgvCOMM.DataError += new DataGridViewDataErrorEventHandler(dgvCOMM_DataError);
            //
            // colGRNO
            //
            colGRNO.DataPropertyName = "GRNO";
            grnoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grnoStyle.Format = "0";
            colGRNO.DefaultCellStyle = grnoStyle;
            colGRNO.HeaderText = "BILTY No";
            colGRNO.Name = "colGRNO";
            colGRNO.ReadOnly = true;
            //
            // colDATE
            //
            colDATE.DataPropertyName = "DATE";
            dateStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dateStyle.Format = "dd/MM/yyyy";
            colDATE.DefaultCellStyle = dateStyle;
            colDATE.FillWeight = 120F;
            colDATE.HeaderText = "DATE";
            colDATE.Name = "colDATE";
            colDATE.ReadOnly = true;
            colDATE.Width = 120;
            //
            // colCONSIGNER
            //
            colCONSIGNER.DataPropertyName = "CONSIGNER";
            colCONSIGNER.FillWeight = 250F;
            colCONSIGNER.HeaderText = "CONSIGNOR";
            colCONSIGNER.Name = "colCONSIGNER";
            colCONSIGNER.ReadOnly = true;
            colCONSIGNER.Width = 250;
            //
            // colCONSIGNEE
            //
            colCONSIGNEE.DataPropertyName = "CONSIGNEE";
            colCONSIGNEE.FillWeight = 250F;
            colCONSIGNEE.HeaderText = "CONSIGNEE";
            colCONSIGNEE.Name = "colCONSIGNEE";
            colCONSIGNEE.ReadOnly = true;
            colCONSIGNEE.Width = 250;
            //
            // colQTY
            //
            colQTY.DataPropertyName = "QTY";
            qtyStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            qtyStyle.Format = "0";
            colQTY.DefaultCellStyle = qtyStyle;
            colQTY.HeaderText = "BALES";
            colQTY.Name = "colQTY";
            colQTY.ReadOnly = true;
            colQTY.Width = 69;
            //
            // colPAIDCOMM
            //
            colPAIDCOMM.DataPropertyName = "PAIDCOMM";
            colPAIDCOMM.HeaderText = "COMM PAID";
            colPAIDCOMM.Name = "colPAIDCOMM";
            colPAIDCOMM.ReadOnly = true;
            colPAIDCOMM.Width = 97;
            //
            // colPAIDDATE
            //
            colPAIDDATE.DataPropertyName = "PAIDDATE";
            paidDateStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPAIDDATE.DefaultCellStyle = paidDateStyle;
            colPAIDDATE.HeaderText = "PAID DATE";
            colPAIDDATE.MaxInputLength = 10;
            colPAIDDATE.Name = "colPAIDDATE";
            colPAIDDATE.ReadOnly = true;
            //
            // colBILLNO
            //
            colBILLNO.DataPropertyName = "BILLNO";
            colBILLNO.HeaderText = "BILL No";
            colBILLNO.Name = "colBILLNO";
            colBILLNO.ReadOnly = true;
            colBILLNO.Width = 83;
            //
            // colTSTATION
            //
            colTSTATION.DataPropertyName = "TSTATION";
            colTSTATION.FillWeight = 150F;
            colTSTATION.HeaderText = "DESTINATION";
            colTSTATION.Name = "colTSTATION";
            colTSTATION.ReadOnly = true;
            colTSTATION.Width = 150;
            //
            // colUNQ
            //
            colUNQ.DataPropertyName = "UNQ";
            colUNQ.HeaderText = "UNQ";
            colUNQ.Name = "colUNQ";
            colUNQ.ReadOnly = true;
            colUNQ.Visible = false;
            //
            // COMMEDIT
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1381, 690);
            Controls.Add(dgvCOMM);
            Controls.Add(btnEDIT);
            Controls.Add(lblSEARCHHINT);
            Controls.Add(chSRCHCONSIGNEE);
            Controls.Add(chSRCHCONSIGNER);
            Controls.Add(txtSRCHLR);
            Controls.Add(lblCOUNT);
            Controls.Add(btnOK);
            Controls.Add(dtTODATE);
            Controls.Add(lblTODATE);
            Controls.Add(dtFROMDATE);
            Controls.Add(lblFROMDATE);
            Name = "COMMEDIT";
            Text = "STATEMENT EDITING";
            Load += new EventHandler(COMMEDIT_Load);
            Controls.SetChildIndex(lblFROMDATE, 0);
            Controls.SetChildIndex(dtFROMDATE, 0);
            Controls.SetChildIndex(lblTODATE, 0);
            Controls.SetChildIndex(dtTODATE, 0);
            Controls.SetChildIndex(btnOK, 0);
            Controls.SetChildIndex(lblCOUNT, 0);
            Controls.SetChildIndex(txtSRCHLR, 0);
            Controls.SetChildIndex(chSRCHCONSIGNER, 0);
            Controls.SetChildIndex(chSRCHCONSIGNEE, 0);
            Controls.SetChildIndex(lblSEARCHHINT, 0);
            Controls.SetChildIndex(btnEDIT, 0);
            Controls.SetChildIndex(dgvCOMM, 0);
            ((System.ComponentModel.ISupportInitialize)dgvCOMM).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
