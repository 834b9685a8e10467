/*
 * Finds one bill for the current firm within the financial-year date range, either by a bale
 * (packing slip) number or by a bill number. It loads that bill's DTBILL rows into an in-memory
 * ten-column table that feeds a read-only grid, and lets the user set a packing contractor and
 * packing type on each row through search dialogs. Saving writes those two codes back to DTBILL in
 * one transaction. A successful search sets _currentUnq, and the loader and the save both depend
 * on it. Enter or double-click on a name column opens its picker, and focus then moves from
 * contractor to type to the next row, then to Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace; // DatabaseHelper, FavouriteLabel, SqlConnection, etc.
using WindowsFormsApp;  // BaseForm / BaseForm2 + PACKCONTSEARCH + PACKTYPESEARCH

namespace BELNEVIK
{
    public class packing_wages_entry : WindowsFormsApp.BaseForm2
    {
        // Table with EXACT 10 columns only (no unq included)
        private DataTable _gridData;

        // Search state: the bill session key (UNQ) is only in memory
        private string _currentUnq = string.Empty;

        // Prevent BaseForm2 Zero-Enter from consuming Enter for these
        protected override HashSet<string> ExcludedEnterControls { get; } =
            new HashSet<string> { "txtpslipno", "textENTERNo" };

        /// <summary>
        /// InitializeComponent must run first because it creates dataGridView1 and its columns.
        /// With AutoGenerateColumns off, only the designer columns show, and they bind to _gridData
        /// through DataPropertyName. The grid is bound once, so later Clear and Rows.Add calls on
        /// the same table refresh it without rebinding.
        /// </summary>
        public packing_wages_entry()
        {
            InitializeComponent();

            // Grid init
            EnsureGridDataInitialized();
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.DataSource = _gridData;

            // Wire Enter for the input box
            textENTERNo.KeyDown += TextENTERNo_KeyDown;

            // Allow double-click on pack contractor & pack type to open search
            dataGridView1.CellDoubleClick += DataGridView1_CellDoubleClick;

            // Optional numeric guard (only digits) when Bill No is selected
            textENTERNo.KeyPress += TextENTERNo_KeyPress;
        }

        /// <summary>
        /// The designer leaves both radios unchecked, so checking this one here raises its
        /// CheckedChanged. That runs ResetSearchState, which sets the label text and focuses the
        /// input box.
        /// </summary>
        private void packing_wages_entry_Load(object sender, EventArgs e)
        {
            // Start with Save disabled until we have data
            buttonSAVE.Enabled = false;

            // Ensure radio default
            radioPACKINGSLIPNO.Checked = true;
        }

        // ---------- Init helpers ----------

        private void EnsureGridDataInitialized()
        {
            // Makes the call idempotent, so a second call keeps the existing table and the grid
            // binding that points at it.
            if (_gridData != null) return;

            _gridData = new DataTable();
            // EXACTLY matches your 10 columns (order matters but names are what bind)
            _gridData.Columns.Add("baleno", typeof(string));
            // LoadDtbillRowsForUnq copies values straight into these typed columns, so each SQL
            // result must convert to the column type or the assignment throws; bales arrives as a
            // number because of ISNULL(d.bales, 0).
            _gridData.Columns.Add("bales", typeof(decimal));
            _gridData.Columns.Add("farmaname", typeof(string));
            _gridData.Columns.Add("qdes", typeof(string));
            _gridData.Columns.Add("foldtype", typeof(string));
            _gridData.Columns.Add("per", typeof(string));
            // packcont and packtype hold the codes that SavePackingUpdates writes back and that
            // the designer keeps hidden, while contname and packingname hold the display names the
            // user clicks on.
            _gridData.Columns.Add("packcont", typeof(string));
            _gridData.Columns.Add("packtype", typeof(string));
            _gridData.Columns.Add("contname", typeof(string));
            _gridData.Columns.Add("packingname", typeof(string));
        }

        // ---------- Radio changes (keep resetting messages) ----------

        private void radioPACKINGSLIPNO_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the radio that loses its check and the one that gains
            // it; this guard lets only the newly checked radio reset the state.
            if (!radioPACKINGSLIPNO.Checked) return;
            label1.Text = "Packing Slip No";
            ResetSearchState();
        }

        private void radioBILLNO_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioBILLNO.Checked) return;
            label1.Text = "Bill No";
            ResetSearchState();
        }

        /// <summary>
        /// Called on a mode switch and on F1. It drops the in-memory bill key so Save cannot target
        /// an old bill, empties the grid through its bound table, and disables Save.
        /// </summary>
        private void ResetSearchState()
        {
            _currentUnq = string.Empty;
            textENTERNo.Clear();
            _gridData.Clear();
            buttonSAVE.Enabled = false;
            textENTERNo.Focus();
        }

        // Optional numeric restriction if Bill No is selected
        private void TextENTERNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only in Bill No mode, blocks every typed character that is neither a digit nor a
            // control character such as Backspace. Pasted text does not raise KeyPress, so
            // GetUnqByBillNo still parses the value.
            if (radioBILLNO.Checked && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        // Blank method required by designer/event wiring
        private void textENTERNo_TextChanged(object sender, EventArgs e)
        {
        }

        // ---------- Search triggers ----------

        private void TextENTERNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts a search; marking it handled and suppressing the key press stops
            // the text box from also processing the Enter.
            if (e.KeyCode != Keys.Return) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            PerformSearch();
        }

        /// <summary>
        /// Finds UNQ by selected mode and loads DTBILL rows (10 columns only).
        /// </summary>
        private void PerformSearch()
        {
            // Trimmed input means a whitespace-only entry counts as empty and never reaches a
            // query.
            string input = textENTERNo.Text.Trim();
            if (string.IsNullOrWhiteSpace(input))
            {
                MessageBox.Show("Please enter a Packing Slip No or Bill No first.");
                textENTERNo.Focus();
                return;
            }

            // Both lookups return null on no match or on an error they have already reported, and
            // the check below treats null and empty alike.
            string unq = radioPACKINGSLIPNO.Checked
                ? GetUnqByBaleno(input)     // by any BALENO found in DTBILL for this FY & FIRM
                : GetUnqByBillNo(input);    // by JBILL.BILLNO for this FY & FIRM

            // Clears any previously loaded bill so a failed search cannot leave Save pointed at
            // the old key; SelectAll lets the next typed value replace the bad one.
            if (string.IsNullOrWhiteSpace(unq))
            {
                string which = radioPACKINGSLIPNO.Checked ? "Packing Slip No" : "Bill No";
                MessageBox.Show($"No bill found for {which}: {input}");
                _currentUnq = string.Empty;
                _gridData.Clear();
                buttonSAVE.Enabled = false;
                textENTERNo.Focus();
                textENTERNo.SelectAll();
                return;
            }

            // The key is stored before loading. If the load then finds no rows, the key stays set
            // but Save remains disabled.
            _currentUnq = unq;
            LoadDtbillRowsForUnq(_currentUnq);
        }

        // ---------- Lookups (FY + current firm) ----------

        private string GetUnqByBaleno(string baleno)
        {
            // Joins each bale row to its bill header so the firm and the inclusive date range can
            // be checked. Only the stored baleno is trimmed, since PerformSearch already trims the
            // input. TOP 1 has no ORDER BY, so if several bills in range share the bale number,
            // the database picks which UNQ comes back.
            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
                    SELECT TOP 1 j.UNQ
                    FROM dtbill d
                    INNER JOIN jbill j ON d.unq = j.unq
                    WHERE LTRIM(RTRIM(d.baleno)) = @BALENO
                      AND j.FIRMCODE = @FIRMCODE
                      AND j.DATE >= @FYSDATE
                      AND j.DATE <= @FYEDATE", conn))
                {
                    cmd.Parameters.AddWithValue("@BALENO", baleno);
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FYSDATE", BaseForm.FYSDATE1);
                    cmd.Parameters.AddWithValue("@FYEDATE", BaseForm.FYEDATE1);

                    object result = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when no row matches, and the null-conditional
                    // passes that null on to PerformSearch as not found.
                    return result?.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error finding bill by Packing Slip No: " + ex.Message);
                return null;
            }
        }

        private string GetUnqByBillNo(string billNoText)
        {
            // Parsing as decimal compares bill numbers by value, so "0042" matches BILLNO 42. On
            // failure this shows its own message and returns null, after which PerformSearch also
            // reports that no bill was found.
            if (!decimal.TryParse(billNoText, out decimal billNo))
            {
                MessageBox.Show("Bill No must be numeric.");
                return null;
            }

            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
                    SELECT TOP 1 UNQ
                    FROM jbill
                    WHERE BILLNO = @BILLNO
                      AND FIRMCODE = @FIRMCODE
                      AND DATE >= @FYSDATE
                      AND DATE <= @FYEDATE", conn))
                {
                    cmd.Parameters.AddWithValue("@BILLNO", billNo);
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FYSDATE", BaseForm.FYSDATE1);
                    cmd.Parameters.AddWithValue("@FYEDATE", BaseForm.FYEDATE1);

                    object result = cmd.ExecuteScalar();
                    return result?.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error finding bill by Bill No: " + ex.Message);
                return null;
            }
        }

        // ---------- Load data (10 columns from DTBILL + lookups) ----------

        private void LoadDtbillRowsForUnq(string unq)
        {
            try
            {
                // Clearing first means an exception part way through leaves an empty grid rather
                // than rows from the previous bill.
                _gridData.Clear();

                // ISNULL turns missing text into '' and missing bales into 0. The LEFT JOINs keep
                // rows whose contractor or type code has no master record, and those rows show a
                // blank name. The code columns themselves are not trimmed.
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
                    SELECT
                        d.baleno,
                        ISNULL(d.bales, 0)              AS bales,
                        TRIM(ISNULL(d.farmaname, ''))   AS farmaname,
                        TRIM(ISNULL(d.des, ''))         AS qdes,
                        TRIM(ISNULL(d.foldtype, ''))    AS foldtype,
                        TRIM(ISNULL(d.per, ''))         AS per,
                        ISNULL(d.packcont, '')          AS packcont,
                        ISNULL(d.packtype, '')          AS packtype,
                        TRIM(ISNULL(pc.NAME, ''))       AS contname,
                        TRIM(ISNULL(pt.NAME, ''))       AS packingname
                    FROM dtbill d
                    LEFT JOIN PACKCONT pc ON d.packcont = pc.CODE
                    LEFT JOIN PACKTYPE pt ON d.packtype = pt.CODE
                    WHERE d.unq = @UNQ
                    ORDER BY d.baleno", conn))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);

                    // Rows are filled into a temporary table and copied across by column name.
                    // _gridData keeps its own schema, and the grid stays bound to the same object.
                    var dt = new DataTable();
                    using (var da = new SqlDataAdapter(cmd))
                        da.Fill(dt);

                    foreach (DataRow src in dt.Rows)
                    {
                        var dst = _gridData.NewRow();
                        dst["baleno"] = src["baleno"];
                        dst["bales"] = src["bales"];
                        dst["farmaname"] = src["farmaname"];
                        dst["qdes"] = src["qdes"];   // keep as is
                        dst["foldtype"] = src["foldtype"];
                        dst["per"] = src["per"];
                        dst["packcont"] = src["packcont"];     // CODE
                        dst["packtype"] = src["packtype"];     // CODE
                        dst["contname"] = src["contname"];     // NAME
                        dst["packingname"] = src["packingname"];  // NAME
                        _gridData.Rows.Add(dst);
                    }
                }

                // A bill with no DTBILL rows leaves Save disabled even though _currentUnq is set,
                // so nothing can be written for it.
                if (_gridData.Rows.Count == 0)
                {
                    MessageBox.Show("No Packing Slip rows found for this bill.");
                    buttonSAVE.Enabled = false;
                    return;
                }

                // Enable grid saving
                buttonSAVE.Enabled = true;

                // Move cursor to a nice editable cell (contname)
                if (dataGridView1.Columns.Contains("contname") && dataGridView1.Rows.Count > 0)
                {
                    // The whole grid is read-only, so this only selects the contractor name cell;
                    // Enter or double-click there then opens the contractor picker.
                    int colIdx = dataGridView1.Columns["contname"].Index;
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[colIdx];
                    dataGridView1.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading Packing Slip rows: " + ex.Message);
                buttonSAVE.Enabled = false;
            }
        }

        // ---------- Grid interactions ----------

        /// <summary>
        /// Double-click on pack contractor opens PACKCONTSEARCH.
        /// Double-click on pack type opens PACKTYPESEARCH.
        /// </summary>
        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header clicks, which must not open a picker.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            // Columns are matched by Name, ignoring case; only the two name columns react, and the
            // rest are ignored.
            var columnName = dataGridView1.Columns[e.ColumnIndex].Name;

            if (string.Equals(columnName, "contname", StringComparison.OrdinalIgnoreCase))
            {
                if (PickPackCont(e.RowIndex))
                    MoveToPackingTypeCell(e.RowIndex); // jump to pack type in same row
            }
            else if (string.Equals(columnName, "packingname", StringComparison.OrdinalIgnoreCase))
            {
                if (PickPackType(e.RowIndex))
                    MoveToNextRowOrSave(e.RowIndex);   // move below or focus Save
            }
        }

        // ---------- Pickers ----------

        private bool PickPackCont(int rowIndex)
        {
            // The bounds and DataRowView checks reject header rows and rows not backed by
            // _gridData. The dialog receives the row's current code, trimmed. Only an OK result
            // with a non-empty code changes the row, writing both the code and its looked-up name
            // into the bound table in memory. Cancel returns false, so the caller leaves focus
            // where it is.
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return false;

            DataRowView drv = dataGridView1.Rows[rowIndex].DataBoundItem as DataRowView;
            if (drv == null) return false;

            using (PACKCONTSEARCH dlg = new PACKCONTSEARCH())
            {
                dlg.PassedCode = Convert.ToString(drv["packcont"]).Trim();
                if (dlg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dlg.SelectedCode))
                {
                    drv["packcont"] = dlg.SelectedCode;                    // CODE → packcont
                    drv["contname"] = GetPackContName(dlg.SelectedCode);  // NAME → contname
                }
                else return false;
            }

            dataGridView1.Refresh();
            buttonSAVE.Enabled = true;
            return true;
        }

        /// <summary>
        /// Works like PickPackCont, but uses PACKTYPESEARCH and writes the packtype code and
        /// packingname name into the row.
        /// </summary>
        private bool PickPackType(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return false;

            DataRowView drv = dataGridView1.Rows[rowIndex].DataBoundItem as DataRowView;
            if (drv == null) return false;

            using (PACKTYPESEARCH dlg = new PACKTYPESEARCH())
            {
                dlg.PassedCode = Convert.ToString(drv["packtype"]).Trim();
                if (dlg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dlg.SelectedCode))
                {
                    drv["packtype"] = dlg.SelectedCode;                    // CODE → packtype
                    drv["packingname"] = GetPackTypeName(dlg.SelectedCode); // NAME → packingname
                }
                else return false;
            }

            dataGridView1.Refresh();
            buttonSAVE.Enabled = true;
            return true;
        }

        // Lookup NAMEs (accept digits or text CODE)
        private string GetPackContName(string code)
        {
            // Returns '' for a blank code, for no matching row, for a NULL name, or for any
            // database error. In those cases the row gets the new code with an empty name shown
            // beside it.
            if (string.IsNullOrWhiteSpace(code)) return string.Empty;
            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT NAME FROM PACKCONT WHERE CODE=@CODE", conn))
                {
                    cmd.Parameters.AddWithValue("@CODE", code);
                    var result = cmd.ExecuteScalar();
                    return (result == null || result == DBNull.Value) ? string.Empty : result.ToString().Trim();
                }
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Works like GetPackContName, but reads from the PACKTYPE table; the same empty-string
        /// fallbacks apply.
        /// </summary>
        private string GetPackTypeName(string code)
        {
            if (string.IsNullOrWhiteSpace(code)) return string.Empty;
            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT NAME FROM PACKTYPE WHERE CODE=@CODE", conn))
                {
                    cmd.Parameters.AddWithValue("@CODE", code);
                    var result = cmd.ExecuteScalar();
                    return (result == null || result == DBNull.Value) ? string.Empty : result.ToString().Trim();
                }
            }
            catch { return string.Empty; }
        }

        // Focus shortcuts
        private void MoveToPackingTypeCell(int rowIndex)
        {
            // Quietly does nothing for an index outside the grid or when the packingname column is
            // absent.
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;
            if (!dataGridView1.Columns.Contains("packingname")) return;

            int colIdx = dataGridView1.Columns["packingname"].Index;
            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[colIdx];
            dataGridView1.Focus();
        }

        private void MoveToNextRowOrSave(int rowIndex)
        {
            // With three rows, finishing row 1 moves to row 2's contractor name cell. Finishing
            // row 2 gives next = 3, which is not below 3, so focus goes to Save instead.
            int next = rowIndex + 1;
            if (next < dataGridView1.Rows.Count && dataGridView1.Columns.Contains("contname"))
            {
                int colIdx = dataGridView1.Columns["contname"].Index;
                dataGridView1.CurrentCell = dataGridView1.Rows[next].Cells[colIdx];
                dataGridView1.Focus();
            }
            else
            {
                buttonSAVE.Focus();
            }
        }

        // ---------- Save (F5) ----------

        private void buttonSAVE_Click(object sender, EventArgs e)
        {
            SavePackingUpdates();
        }

        /// <summary>
        /// Saves packcont & packtype for each row in DTBILL (matching unq + baleno).
        /// </summary>
        private void SavePackingUpdates()
        {
            // The bill key is what limits each UPDATE to one bill, so nothing is written without a
            // completed search.
            if (string.IsNullOrWhiteSpace(_currentUnq))
            {
                MessageBox.Show("Please search and load a bill first (by Packing Slip No or Bill No).");
                return;
            }

            if (_gridData.Rows.Count == 0)
            {
                MessageBox.Show("No rows to update.");
                return;
            }

            // One connection and one transaction cover every row. Any failure rolls back all of
            // them, so one save never leaves only some rows changed, and Save stays enabled so the
            // user can retry.
            using (var conn = DatabaseHelper.OpenConnection())
            using (var tx = conn.BeginTransaction())
            {
                try
                {
                    foreach (DataRow row in _gridData.Rows)
                    {
                        // Skip deleted/detached rows
                        if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                            continue;

                        // Rows are matched on the bill key and on baleno trimmed on both sides,
                        // with NULL treated like ''. If two DTBILL rows of the bill share a bale
                        // number, both get this grid row's codes.
                        using (var cmd = new SqlCommand(@"
                        UPDATE DTBILL
                        SET packcont = @packcont, packtype = @packtype
                        WHERE unq = @unq
                          AND ISNULL(LTRIM(RTRIM(baleno)), '') = ISNULL(LTRIM(RTRIM(@baleno)), '')", conn, tx))
                        {
                            // Convert.ToString turns a DBNull cell into an empty string, so an
                            // unpicked code is written as ''.
                            cmd.Parameters.AddWithValue("@packcont", Convert.ToString(row["packcont"]) ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@packtype", Convert.ToString(row["packtype"]) ?? (object)DBNull.Value);
                            cmd.Parameters.AddWithValue("@unq", _currentUnq);
                            cmd.Parameters.AddWithValue("@baleno", Convert.ToString(row["baleno"]) ?? (object)DBNull.Value);

                            cmd.ExecuteNonQuery();
                        }
                    }

                    tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    MessageBox.Show("Save failed: " + ex.Message);
                    return;
                }
            }

            // Reached only after a commit. The grid still shows the saved rows and _currentUnq
            // stays set, so a further pick re-enables Save for the same bill.
            buttonSAVE.Enabled = false;
            MessageBox.Show("Packing Contractor / Packing Type updated successfully.");
        }

        // ---------- Global key handling (F5 just in case) ----------

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey sees keys before the focused control does. F5 is consumed even while
            // Save is disabled, so it never reaches the base form's handling.
            if (keyData == Keys.F5)
            {
                if (buttonSAVE.Enabled) buttonSAVE.PerformClick();
                return true;
            }

            // Optional F1 reset
            if (keyData == Keys.F1)
            {
                // F1 clears the search from any control on the form, just like switching modes.
                ResetSearchState();
                return true;
            }

            // Optional Enter to open search editors where applicable
            if (keyData == Keys.Return)
            {
                // Enter is taken over only when the grid itself has focus, giving a keyboard route
                // to the same pickers as double-click. Returning true stops the grid's own Enter
                // handling; other columns and other controls fall through to the base form.
                if (dataGridView1?.CurrentCell != null && dataGridView1.Focused)
                {
                    int r = dataGridView1.CurrentCell.RowIndex;
                    int c = dataGridView1.CurrentCell.ColumnIndex;
                    var colName = dataGridView1.Columns[c].Name;

                    if (string.Equals(colName, "contname", StringComparison.OrdinalIgnoreCase))
                    {
                        if (PickPackCont(r)) MoveToPackingTypeCell(r);
                        return true;
                    }
                    if (string.Equals(colName, "packingname", StringComparison.OrdinalIgnoreCase))
                    {
                        if (PickPackType(r)) MoveToNextRowOrSave(r);
                        return true;
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        // ---------- Designer ----------
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, if any, before the base form disposes
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the radios, input box, label, read-only grid, Save button and shortcut label.
        /// The grid column names and DataPropertyName values must match the _gridData column names
        /// for binding and for the name lookups in the grid handlers. The code columns packcont and
        /// packtype are hidden. Load, radio, TextChanged and Save handlers are wired here, while
        /// KeyDown, KeyPress and CellDoubleClick are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.radioPACKINGSLIPNO = new System.Windows.Forms.RadioButton();
            this.radioBILLNO = new System.Windows.Forms.RadioButton();
            this.textENTERNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.baleno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.farmaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qdes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.foldtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packcont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packingname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSAVE = new System.Windows.Forms.Button();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioPACKINGSLIPNO
            // 
            this.radioPACKINGSLIPNO.AutoSize = true;
            this.radioPACKINGSLIPNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPACKINGSLIPNO.Location = new System.Drawing.Point(34, 61);
            this.radioPACKINGSLIPNO.Name = "radioPACKINGSLIPNO";
            this.radioPACKINGSLIPNO.Size = new System.Drawing.Size(161, 19);
            this.radioPACKINGSLIPNO.TabIndex = 0;
            this.radioPACKINGSLIPNO.TabStop = true;
            this.radioPACKINGSLIPNO.Text = "BY PACKING SLIP No";
            this.radioPACKINGSLIPNO.UseVisualStyleBackColor = true;
            this.radioPACKINGSLIPNO.CheckedChanged += new System.EventHandler(this.radioPACKINGSLIPNO_CheckedChanged);
            // 
            // radioBILLNO
            // 
            this.radioBILLNO.AutoSize = true;
            this.radioBILLNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBILLNO.Location = new System.Drawing.Point(34, 86);
            this.radioBILLNO.Name = "radioBILLNO";
            this.radioBILLNO.Size = new System.Drawing.Size(97, 19);
            this.radioBILLNO.TabIndex = 1;
            this.radioBILLNO.TabStop = true;
            this.radioBILLNO.Text = "BY BILL No";
            this.radioBILLNO.UseVisualStyleBackColor = true;
            this.radioBILLNO.CheckedChanged += new System.EventHandler(this.radioBILLNO_CheckedChanged);
            // 
            // textENTERNo
            // 
            this.textENTERNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textENTERNo.Location = new System.Drawing.Point(417, 90);
            this.textENTERNo.Name = "textENTERNo";
            this.textENTERNo.Size = new System.Drawing.Size(100, 21);
            this.textENTERNo.TabIndex = 2;
            this.textENTERNo.TextChanged += new System.EventHandler(this.textENTERNo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(272, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "ENTER No";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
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
            this.baleno,
            this.bales,
            this.farmaname,
            this.qdes,
            this.foldtype,
            this.per,
            this.packcont,
            this.packtype,
            this.contname,
            this.packingname});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(14, 161);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 72;
            this.dataGridView1.Size = new System.Drawing.Size(1259, 252);
            this.dataGridView1.TabIndex = 3;
            // 
            // baleno
            // 
            this.baleno.DataPropertyName = "baleno";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.baleno.DefaultCellStyle = dataGridViewCellStyle3;
            this.baleno.HeaderText = "BaleNo";
            this.baleno.MinimumWidth = 9;
            this.baleno.Name = "baleno";
            this.baleno.ReadOnly = true;
            this.baleno.Width = 80;
            // 
            // bales
            // 
            this.bales.DataPropertyName = "bales";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.bales.DefaultCellStyle = dataGridViewCellStyle4;
            this.bales.HeaderText = "Bale";
            this.bales.MinimumWidth = 9;
            this.bales.Name = "bales";
            this.bales.ReadOnly = true;
            this.bales.Width = 50;
            // 
            // farmaname
            // 
            this.farmaname.DataPropertyName = "farmaname";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.farmaname.DefaultCellStyle = dataGridViewCellStyle5;
            this.farmaname.HeaderText = "Quality Name";
            this.farmaname.MinimumWidth = 9;
            this.farmaname.Name = "farmaname";
            this.farmaname.ReadOnly = true;
            this.farmaname.Width = 170;
            // 
            // qdes
            // 
            this.qdes.DataPropertyName = "qdes";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.qdes.DefaultCellStyle = dataGridViewCellStyle6;
            this.qdes.HeaderText = "Description";
            this.qdes.MinimumWidth = 9;
            this.qdes.Name = "qdes";
            this.qdes.ReadOnly = true;
            this.qdes.Width = 180;
            // 
            // foldtype
            // 
            this.foldtype.DataPropertyName = "foldtype";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.foldtype.DefaultCellStyle = dataGridViewCellStyle7;
            this.foldtype.HeaderText = "Fold Type";
            this.foldtype.MinimumWidth = 9;
            this.foldtype.Name = "foldtype";
            this.foldtype.ReadOnly = true;
            this.foldtype.Width = 150;
            // 
            // per
            // 
            this.per.DataPropertyName = "per";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.per.DefaultCellStyle = dataGridViewCellStyle8;
            this.per.HeaderText = "PER";
            this.per.MinimumWidth = 9;
            this.per.Name = "per";
            this.per.ReadOnly = true;
            this.per.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.per.Width = 65;
            // 
            // packcont
            // 
            this.packcont.DataPropertyName = "packcont";
            this.packcont.HeaderText = "PACK CONT";
            this.packcont.Name = "packcont";
            this.packcont.ReadOnly = true;
            this.packcont.Visible = false;
            this.packcont.Width = 120;
            // 
            // packtype
            // 
            this.packtype.DataPropertyName = "packtype";
            this.packtype.HeaderText = "PACK TYPE";
            this.packtype.Name = "packtype";
            this.packtype.ReadOnly = true;
            this.packtype.Visible = false;
            this.packtype.Width = 120;
            // 
            // contname
            // 
            this.contname.DataPropertyName = "contname";
            this.contname.FillWeight = 250F;
            this.contname.HeaderText = "Contr. Name";
            this.contname.Name = "contname";
            this.contname.ReadOnly = true;
            this.contname.Width = 250;
            // 
            // packingname
            // 
            this.packingname.DataPropertyName = "packingname";
            this.packingname.FillWeight = 200F;
            this.packingname.HeaderText = "Packing";
            this.packingname.Name = "packingname";
            this.packingname.ReadOnly = true;
            this.packingname.Width = 200;
            // 
            // buttonSAVE
            // 
            this.buttonSAVE.BackColor = System.Drawing.Color.RosyBrown;
            this.buttonSAVE.Enabled = false;
            this.buttonSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSAVE.Location = new System.Drawing.Point(530, 85);
            this.buttonSAVE.Name = "buttonSAVE";
            this.buttonSAVE.Size = new System.Drawing.Size(129, 36);
            this.buttonSAVE.TabIndex = 4;
            this.buttonSAVE.Text = "F 5 Save";
            this.buttonSAVE.UseVisualStyleBackColor = false;
            this.buttonSAVE.Click += new System.EventHandler(this.buttonSAVE_Click);
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(1201, 61);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(56, 15);
            this.favouriteLabel1.TabIndex = 9;
            this.favouriteLabel1.Text = "Shortcut";
            // 
            // packing_wages_entry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MistyRose;
            this.ClientSize = new System.Drawing.Size(1302, 519);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.buttonSAVE);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textENTERNo);
            this.Controls.Add(this.radioBILLNO);
            this.Controls.Add(this.radioPACKINGSLIPNO);
            this.Name = "packing_wages_entry";
            this.Text = "packing_wages_entry";
            this.Load += new System.EventHandler(this.packing_wages_entry_Load);
            this.Controls.SetChildIndex(this.radioPACKINGSLIPNO, 0);
            this.Controls.SetChildIndex(this.radioBILLNO, 0);
            this.Controls.SetChildIndex(this.textENTERNo, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.buttonSAVE, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioPACKINGSLIPNO;
        private System.Windows.Forms.RadioButton radioBILLNO;
        private System.Windows.Forms.TextBox textENTERNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonSAVE;
        private System.Windows.Forms.DataGridViewTextBoxColumn baleno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bales;
        private System.Windows.Forms.DataGridViewTextBoxColumn farmaname;
        private System.Windows.Forms.DataGridViewTextBoxColumn qdes;
        private System.Windows.Forms.DataGridViewTextBoxColumn foldtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn per;
        /// <summary>
        /// Hidden grid columns that carry the codes for each row; the user only sees and picks
        /// through contname and packingname.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn packcont;
        private System.Windows.Forms.DataGridViewTextBoxColumn packtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn contname;
        private System.Windows.Forms.DataGridViewTextBoxColumn packingname;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private System.ComponentModel.IContainer components = null;
    }
}
