/*
 * Records batches as one BATCH header row plus one DBAT row per lot line, both under the same UNQ,
 * and limits every lookup to the financial year bounded by FYSDATE1 and FYEDATE1. Browsing
 * (LoadLastBatch, LoadBatch, MoveBatch, Search) and entry (Add, Edit) share the fields _unq, _vn
 * and _ccode and the two mode flags. SetViewMode and SetEntryMode switch those flags, and every
 * key handler and grid rule reads them. In entry, ENTER on the shade queries FOLD, GIN and earlier
 * DBAT lines for lots that still have than to batch; the ticked lots become grid lines, and each
 * cell edit recomputes the line's net weight and the totals. Save checks the header and the lines,
 * then deletes and re-inserts the whole batch in one transaction, raising a still-suggested batch
 * no. if another save has taken it. Further actions fill BCONS from shade recipes, print a range
 * of batches from a DataTable built here, and list the fold than still pending as a program sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using YourAppNamespace;
using FastReport;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace WindowsFormsApp
{
    /// <summary>
    /// Batch entry: one batch is one shade dyed on one jet, made up of fold lots of that shade. Saves a header record to
    /// BATCH and the per-lot lines to DBAT, sharing the one auto-generated 10-char UNQ.
    ///
    /// Behaviour:
    ///   ADD    -> fresh entry, the next batch no. is suggested; if it is left unchanged it is fetched again at SAVE.
    ///   Search / Next / Prev -> move through the batches within the financial year; EDIT lets the entry be changed
    ///   and DELETE asks for confirmation and removes the batch and its lines.
    ///   Enter in the shade box -> every balance lot (fold than less than already batched) of that shade,
    ///   ticked by the user; OK adds the ticked lots as lines.
    ///   Batch No/Date and Shade/Jet/Contractor must all be filled before SAVE. In the line grid the Than (and when
    ///   editing the Qlt Wgt and Cut) may be changed; ENTER moves Than -> Qlt Wgt -> Cut.
    /// </summary>
    public class BATCHENTRY : BaseForm
    {
        // form geometry - normal, and widened while the lot-selection panel is shown
        private const int NormalWidth  = 943;
        /// <summary>
        /// The wide width is the right edge of the lot panel: pnlLots sits at x 945 and is 524
        /// wide, and 945 + 524 = 1469, so the panel fits beside the normal form. ShowLots switches
        /// to these sizes and HideLots switches back.
        /// </summary>
        private const int WideWidth    = 1469;
        private const int NormalHeight = 564;
        private const int WideHeight   = 581;

        private const bool PNAME_IS_PARTY = true;

        #region -------- controls --------

        private System.Windows.Forms.Button BTNADD;
        private System.Windows.Forms.Button BTNEDIT;
        private System.Windows.Forms.Button BTNDELETE;
        private System.Windows.Forms.Button BTNSEARCH;
        private System.Windows.Forms.Button BTNNEXT;
        private System.Windows.Forms.Button BTNPREV;
        private System.Windows.Forms.Button BTNCANCEL;
        private System.Windows.Forms.Button BTNSAVE;
        private System.Windows.Forms.Button BTNPRINT;
        private System.Windows.Forms.Button BTNEXIT;

        private System.Windows.Forms.Label label1;      // Batch No.
        private System.Windows.Forms.TextBox TXTVN;
        private System.Windows.Forms.Label label2;      // Batch Date
        private System.Windows.Forms.TextBox dttxtdate;
        private System.Windows.Forms.Label label3;      // Dyg Date
        private System.Windows.Forms.TextBox dttxtddate;
        private System.Windows.Forms.Panel pnlChart;
        private System.Windows.Forms.RadioButton rbMill;
        private System.Windows.Forms.RadioButton rbParty;

        private System.Windows.Forms.Label label4;      // Shade No.
        private System.Windows.Forms.TextBox SHADENO;
        private System.Windows.Forms.Label label5;      // Shade (name)
        private System.Windows.Forms.TextBox SHADENAME;
        private System.Windows.Forms.Label label6;      // Type
        private System.Windows.Forms.TextBox TYPE;
        private System.Windows.Forms.Label label7;      // Jet No.
        private System.Windows.Forms.ComboBox JETNO;
        private System.Windows.Forms.Label label8;      // Contractor
        private System.Windows.Forms.TextBox CONTNAME;
        private System.Windows.Forms.Button BTNAUTOUPDATE;
        private System.Windows.Forms.Label label10;     // V.No.
        private System.Windows.Forms.TextBox TXTBNO;
        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.DataGridView dataGridView1; // batch lines
        private System.Windows.Forms.Label label9;      // Total
        private System.Windows.Forms.TextBox TTHAN;
        private System.Windows.Forms.TextBox TWG;
        private System.Windows.Forms.Label label11;     // "Kgs. (Fabric Weight)"

        private System.Windows.Forms.Panel pnlLots;                // balance lots of the shade
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn LLOTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LTHAN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn LOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LPARTY;
        private System.Windows.Forms.Button BTNOK;
        private System.Windows.Forms.Button BTNRCANCEL;
        private FavouriteLabel favouriteLabel1;

        private System.Windows.Forms.DataGridViewTextBoxColumn sno;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn THAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn QWG;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn WG;
        private System.Windows.Forms.DataGridViewTextBoxColumn PNAME;

        #endregion

        #region -------- state / mode --------

        /// <summary>Control names that ENTER must never "tab" out of (handled explicitly here).</summary>
        protected override HashSet<string> ExcludedEnterControls { get; } =
            new HashSet<string>() { "SHADENO", "CONTNAME" };

        /// <summary>
        /// Set by BTNADD_Click to a fresh id or by LoadBatch to the stored one, and emptied by
        /// ClearScreen. Save deletes and re-inserts under this value, so it must not change between
        /// Add/Edit and Save. Edit and Delete refuse to run while it is blank or _vn is not above
        /// zero.
        /// </summary>
        private string _unq = string.Empty;     // UNQ of the batch being shown/edited/added
        /// <summary>
        /// Saved as BATCH.CCODE. OpenContractorSearch and LoadBatch fill it, and Delete or
        /// Backspace in the contractor box empties it. Save refuses to run unless both this code
        /// and the shown name are non-blank.
        /// </summary>
        private string _ccode = string.Empty;   // code of the contractor
        /// <summary>
        /// Only LoadBatch gives this a real value; Add and ClearScreen set it to 0. Next and Prev
        /// search outward from it, and when it is 0 they load the last batch of the year instead.
        /// </summary>
        private decimal _vn = 0;                // batch number shown on screen
        /// <summary>
        /// Lets Save tell whether the user kept the suggested number: while TXTVN still equals this
        /// value, Save takes the larger of it and a number read again at save time. Edit sets it to
        /// 0.
        /// </summary>
        private decimal _autoVn = 0;            // batch number suggested when the screen was added (0 = none)

        /// <summary>
        /// Gates the ENTER, ESC and Ctrl+Delete handling in ProcessCmdKey, the shade and contractor
        /// key handlers and the line grid's Enter handler. Only SetEntryMode and SetViewMode change
        /// it.
        /// </summary>
        private bool _entryMode = false;        // true while add/edit is in progress
        /// <summary>
        /// Decides which grid columns are editable and walked by ENTER, whether OK on the lot panel
        /// replaces or extends the lines, and whether Save may renumber. BTNCANCEL_Click reads it
        /// to choose which batch to reload.
        /// </summary>
        private bool _isEditMode = false;       // true while editing an existing batch
        private bool _suspend = false;          // true while filling controls programmatically

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Initializes the Batch screen.
        /// </summary>
        public BATCHENTRY()
        {
            InitializeComponent();

            // ---- screen limits ----
            SHADENO.CharacterCasing = CharacterCasing.Upper;
            // The shade is typed in upper case and capped at 20 characters, the same width Save
            // cuts BATCH.SHADE and DBAT.SHADE to.
            SHADENO.MaxLength = 20;
            TXTVN.MaxLength = 8;                                 // whole-number batch no. field
            // TXTBNO is saved as BATCH.SN; with DigitsOnly_KeyPress, typed keys give at most six
            // whole digits.
            TXTBNO.MaxLength = 6;
            JETNO.DropDownStyle = ComboBoxStyle.DropDownList;    // jets are picked, never typed
            BTNAUTOUPDATE.TabStop = false;

            // ---- handlers the form does not already wire ----
            TXTVN.KeyPress += DigitsOnly_KeyPress;
            TXTBNO.KeyPress += DigitsOnly_KeyPress;
            SHADENO.KeyDown += SHADENO_KeyDown;   // shade lookup
            CONTNAME.KeyDown += CONTNAME_KeyDown;   // contractor lookup
            dataGridView1.EditingControlShowing += DataGridView1_EditingControlShowing;   // numeric-only editing in the line grid
            dataGridView1.CellEndEdit += DataGridView1_CellEndEdit;               // THAN/QWG/CUT recalculation with range checks
            dataGridView1.Enter += dataGridView1_Enter;   // keep a sensible current cell while the line grid is navigated
            dataGridView2.CurrentCellDirtyStateChanged += DataGridView2_CurrentCellDirtyStateChanged; // tick/untick without changing cells
        }


        /// <summary>
        /// The order matters: SetupGrids adds the hidden helper columns that LoadBatch writes into,
        /// and SetViewMode runs before the first batch is shown so the screen opens read-only.
        /// </summary>
        private void BATCHENTRY_Load(object sender, EventArgs e)
        {
            SetupGrids();
            SetViewMode();
            LoadLastBatch();      // the last batch of the financial year on open
        }

        #region -------- grid set-up --------
        /// <summary>
        /// Styles the designer columns and appends five hidden columns to the line grid. They carry
        /// the keys each lot line needs at save time (party code, GIN id, fold party line and
        /// shade) and the balance cap xxthan, which CellEndEdit and Save read.
        /// </summary>
        private void SetupGrids()
        {
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // hidden key/helper columns used while saving - never shown
            AddHiddenColumn("pcode");      // party code - saved as DBAT.PCODE
            AddHiddenColumn("greyunq");    // GIN.UNQ - the link to the whole lot
            AddHiddenColumn("cunqf");      // FOLD.CUNQ - the link to the party (bill) line of the lot
            AddHiddenColumn("shade");      // FOLD.MSHADE - shade of the lot (DBAT.SHADE)
            AddHiddenColumn("xxthan");     // balance than at load time - validation ('more than the balance than')

            // These formats only change how values are displayed; CellEndEdit and Save round the
            // stored values themselves (than to 2, quality weight to 3 and cut to 1 decimal).
            dataGridView1.Columns["sno"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns["THAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["THAN"].DefaultCellStyle.Format = "0.##";   // 9,999.99
            dataGridView1.Columns["QWG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["QWG"].DefaultCellStyle.Format = "0.000";  // 99.999
            dataGridView1.Columns["CUT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["CUT"].DefaultCellStyle.Format = "0.0";    // 999.9
            dataGridView1.Columns["WG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["WG"].DefaultCellStyle.Format = "0.000";   // net weight

            // the tick box grid
            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridView2.ReadOnly = false;              // the tick boxes (LOK) are all that may be changed
            // Every column except the LOK tick box is locked, so ticking is the only change a user
            // can make in the lot list. The lot data itself travels in each row's Tag as a
            // LotInfo.
            dataGridView2.Columns["LLOTNO"].ReadOnly = true;
            dataGridView2.Columns["LTHAN"].ReadOnly = true;
            dataGridView2.Columns["LSNO"].ReadOnly = true;
            dataGridView2.Columns["LPARTY"].ReadOnly = true;
            dataGridView2.Columns["LTHAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView2.Columns["LTHAN"].DefaultCellStyle.Format = "0.##";
            dataGridView2.Columns["LSNO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Skips a name that already exists, so running SetupGrids again adds no duplicate columns
        /// and Columns[name] lookups keep working.
        /// </summary>
        private void AddHiddenColumn(string name)
        {
            if (dataGridView1.Columns.Contains(name)) return;
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn
            {
                Name = name,
                HeaderText = name,
                Visible = false
            });
        }

        /// <summary>
        /// The serial no. column (sno) and the lot no. column (LOTNO) are never editable.
        /// In entry (add/edit) mode the enabled columns are Than, Qlt Wgt (when editing) and Cut (when editing).
        /// </summary>
        private void SetColumnAccess()
        {
            // SetEntryMode calls this right after it makes the grid writable, so these per-column
            // flags decide which cells take input during entry.
            dataGridView1.Columns["sno"].ReadOnly = true;             // serial no. saved with each line (DBAT.GVN)
            dataGridView1.Columns["LOTNO"].ReadOnly = true;

            dataGridView1.Columns["THAN"].ReadOnly = false;           // than - always entered

            // Both flags follow _isEditMode, which is why BTNEDIT_Click sets that flag before
            // calling SetEntryMode. In a fresh batch these values come from the lot: GIN.WG, and
            // LCUT or metres per than.
            dataGridView1.Columns["QWG"].ReadOnly = !_isEditMode;     // quality weight kg
            dataGridView1.Columns["CUT"].ReadOnly = !_isEditMode;     // cut - editable only when editing a saved batch

            dataGridView1.Columns["WG"].ReadOnly = true;              // net weight kg

            dataGridView1.Columns["PNAME"].ReadOnly = true;           // the party name comes from the lot
        }

        /// <summary>
        /// ENTER in the line grid: the columns a new entry may move through (left to right). QWG and CUT are added to the
        /// sequence only when editing a saved batch.
        /// </summary>
        private string[] NavColumns()
        {
            // GridEnter and DeleteCurrentRow use this list. ENTER steps through it in order, so in
            // a fresh batch, where the list has one column, each ENTER drops to the Than of the
            // next row.
            return _isEditMode
                ? new string[] { "THAN", "QWG", "CUT" }
                : new string[] { "THAN" };   // a fresh entry only asks for the than - quality weight and cut come from the lot
        }

        /// <summary>
        /// The total boxes below the line grid always stay enabled.
        /// </summary>
        private void KeepTotalsVisible()
        {
            // Called after the bulk text-box enable and disable in SetViewMode and SetEntryMode,
            // so these two read-only total boxes stay enabled in both modes.
            TTHAN.Enabled = true;
            TWG.Enabled = true;
        }
        #endregion

        #region -------- mode handling --------
        /// <summary>
        /// Browsing state: clears both mode flags, locks the jet list and the line grid, allows
        /// Auto Update, and hides the lot panel with the window shrunk back. Cancel and Save return
        /// here, and Load starts here.
        /// </summary>
        private void SetViewMode()
        {
            _entryMode = false;
            _isEditMode = false;

            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);

            KeepTotalsVisible();
            // The jet list and the grid are set by hand after the shared helpers have run, so
            // these settings are the ones that hold.
            JETNO.Enabled = false;
            dataGridView1.ReadOnly = true;

            // Auto Update can run only while browsing; SetEntryMode turns it off.
            BTNAUTOUPDATE.Enabled = true;
            HideLots();
        }

        /// <summary>
        /// Leaves _isEditMode alone: callers must set it first, because SetColumnAccess reads it at
        /// the end of this method.
        /// </summary>
        private void SetEntryMode()
        {
            _entryMode = true;

            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);

            KeepTotalsVisible();
            JETNO.Enabled = true;
            BTNAUTOUPDATE.Enabled = false;
            dataGridView1.ReadOnly = false;
            SetColumnAccess();
        }
        #endregion

        #region -------- ENTER / F5 / ESC handling --------
        /// <summary>
        /// Keys are caught here before the focused control sees them. Each branch returns true to
        /// swallow its key, and anything unmatched goes on to the base form. inLotGrid also counts
        /// a cell in edit mode, because the grid itself does not report focus while its editing
        /// text box holds it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool inLotGrid = dataGridView1 != null && (dataGridView1.Focused || dataGridView1.IsCurrentCellInEditMode);
            // The tick grid counts only while its panel is shown and the grid itself has focus.
            bool inTickGrid = dataGridView2 != null && pnlLots.Visible && dataGridView2.Focused;

            // ---------------- F5 ----------------
            //   SAVE
            if (keyData == Keys.F5)
            {
                // F5 saves only while Save is enabled and the lot panel is closed, but the key is
                // swallowed either way. The open cell edit is committed and Validate runs first,
                // so CellEndEdit's rounding and the row weights are current when Save reads the
                // grid.
                if (BTNSAVE != null && BTNSAVE.Enabled && !pnlLots.Visible)
                {
                    EndGridEdit();
                    Validate();
                    BTNSAVE.PerformClick();
                }
                return true;
            }

            // ---------------- ESC ----------------
            //   ESC: closes the lot selection if it is open; within entry - from the line grid moves to Save;
            //   when browsing - asks to close the window.
            if (keyData == Keys.Escape)
            {
                // With the lot panel open, ESC does what the panel's Cancel does: the panel
                // closes, focus goes back to the shade box and no lots are added.
                if (pnlLots.Visible)
                {
                    BTNRCANCEL.PerformClick();
                    return true;
                }

                // In entry, ESC outside the line grid is not swallowed here and goes on to the
                // base handling. While browsing, ESC always asks before closing the window.
                if (_entryMode)
                {
                    if (inLotGrid && BTNSAVE != null && BTNSAVE.Enabled)
                    {
                        EndGridEdit();
                        BTNSAVE.Focus();      // ESC from the line grid - move to Save
                        return true;
                    }
                    // otherwise the default handling applies
                }
                else
                {
                    if (MessageBox.Show("Close this window?", "Batch",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Close();
                    return true;
                }
            }

            // ---------------- Ctrl+Delete ----------------
            //   Removes the current line from the grid while entering a batch.
            if (keyData == (Keys.Delete | Keys.Control) && inLotGrid)
            {
                // Ctrl+Delete is swallowed in the line grid even while browsing, but a row is
                // removed only in entry mode.
                if (_entryMode) { EndGridEdit(); DeleteCurrentRow(); }
                return true;
            }

            // ---------------- ENTER ----------------
            //   In the line grid: move to the next column - Than -> Qlt Wgt (when editing) -> Cut (when editing); the last column of the last row moves to Save.
            if (keyData == Keys.Return && inLotGrid)
            {
                // ENTER in the line grid does nothing while browsing; it is swallowed so the base
                // handling never sees it.
                if (!_entryMode) return true;
                EndGridEdit();
                GridEnter();
                return true;
            }

            // In the tick grid: ENTER ticks / unticks the current lot and moves down.
            if (keyData == Keys.Return && inTickGrid)
            {
                // The key is always swallowed here, so ENTER never reaches the tick grid's own
                // handling, which would move the row without ticking.
                ToggleCurrentLot();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// ENTER in the line grid: move to the next column of the row; at the last column move to the next row; on the last row move to Save.
        /// </summary>
        private void GridEnter()
        {
            // With no lines there is nothing to walk, so focus goes straight to Save.
            if (dataGridView1.Rows.Count == 0)
            {
                BTNSAVE.Focus();
                return;
            }

            DataGridViewCell cell = dataGridView1.CurrentCell;
            string[] nav = NavColumns();
            if (cell == null)
            {
                // No current cell yet: start on the first navigable cell of the first row.
                GoToCell(0, nav[0]);
                return;
            }

            int row = cell.RowIndex;
            // Column names are upper-cased before the lookup. Example while editing (THAN, QWG,
            // CUT): QWG on row 2 goes to CUT on row 2, and CUT goes to THAN on row 3, or to Save
            // if row 2 is the last row. In a fresh batch the list holds only THAN, so colIx 0
            // equals nav.Length - 1 and ENTER moves straight down.
            int colIx = Array.IndexOf(nav, cell.OwningColumn.Name.ToUpper());
            if (colIx >= 0 && colIx < nav.Length - 1)
                GoToCell(row, nav[colIx + 1]);      // next column of the same row
            else if (colIx < 0)
                GoToCell(row, nav[0]);              // not a nav column - first column of the row
            else if (row < dataGridView1.Rows.Count - 1)
                GoToCell(row + 1, nav[0]);          // last column of the row - first column of the next row
            else
                BTNSAVE.Focus();                    // last column of the last row - move to Save
        }

        /// <summary>
        /// Makes the cell current and puts it into edit mode if it is editable.
        /// </summary>
        private void GoToCell(int rowIndex, string colName)
        {
            // Rows out of range are ignored, so callers can pass row + 1 without checking.
            // BeginEdit(true) selects all the cell text, so typing replaces the value instead of
            // appending to it.
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;
            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[colName];
            if (!dataGridView1.Columns[colName].ReadOnly)
                dataGridView1.BeginEdit(true);
        }

        /// <summary>Commits a cell that is in edit mode so that the recalculation rules run now.</summary>
        private void EndGridEdit()
        {
            // F5, ESC, ENTER, Ctrl+Delete and Save call this first; it does nothing when no cell
            // is open.
            if (dataGridView1.IsCurrentCellInEditMode)
                dataGridView1.EndEdit();
        }

        /// <summary>
        /// Removes only the grid row; nothing is written until Save, which replaces every line of
        /// the batch. The totals are recomputed and the cursor stays on the same index, or on the
        /// new last row: with 3 rows, deleting index 2 moves to index 1.
        /// </summary>
        private void DeleteCurrentRow()
        {
            if (dataGridView1.CurrentCell == null || dataGridView1.Rows.Count == 0) return;
            int row = dataGridView1.CurrentCell.RowIndex;
            dataGridView1.Rows.RemoveAt(row);
            CalcTotals();
            if (dataGridView1.Rows.Count > 0)
                GoToCell(Math.Min(row, dataGridView1.Rows.Count - 1), NavColumns()[0]);
        }

        /// <summary>
        /// When focus enters the line grid during entry with no current cell, or on a locked one
        /// (S.No, Lot No, Net Wgt, Party), the cursor moves to the first row's Than so that typing
        /// lands in an editable cell.
        /// </summary>
        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            if (!_entryMode || dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.CurrentCell == null || dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].ReadOnly)
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells["THAN"];
        }

        /// <summary>
        /// Accepts digits and control keys such as Backspace; any other typed character is dropped
        /// by marking the key handled.
        /// </summary>
        private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }
        #endregion

        #region -------- line grid editing / calculations --------
        /// <summary>
        /// The grid reuses one editing text box across cells, so the handler is removed before it
        /// is added; without the removal each new edit would attach another copy and run the check
        /// several times.
        /// </summary>
        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // numeric-only editing with at most one decimal point
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;
            tb.KeyPress -= Number_KeyPress;
            tb.KeyPress += Number_KeyPress;
        }

        /// <summary>
        /// Allows digits, control keys and one decimal point. A second '.' or a minus sign is
        /// dropped, so typed values can't be negative. This applies to every editable column of the
        /// line grid.
        /// </summary>
        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '.' && sender is TextBox tb && !tb.Text.Contains("."))
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Rules checked when a cell is left:
        ///   Than  - rounded to 2 decimals; more than the balance than -> restored to the balance than of the lot.
        ///   QWg   - rounded to 3 decimals.
        ///   Cut   - rounded to 1 decimal.
        /// Then the net weight of the row and the totals are recalculated.
        /// </summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have negative indexes and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            string col = dataGridView1.Columns[e.ColumnIndex].Name.ToUpper();
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];

            if (col == "THAN")
            {
                decimal than = Math.Round(ToDec(row.Cells["THAN"].Value), 2);
                decimal balance = ToDec(row.Cells["xxthan"].Value);
                // Than is rounded before the cap check. Example: with a balance of 12.5, a typed
                // 13 is above 12.505, so a warning shows and 12.5 is put back; a typed 12.504
                // rounds to 12.5 and passes. The 0.005 margin absorbs rounding. A balance of 0,
                // which LoadBatch gives saved lines, turns the check off.
                if (balance > 0.005M && than > balance + 0.005M)
                {
                    MessageBox.Show("Than is more than the balance than (" + balance.ToString("0.##") + ") of this lot. The balance than is put back.",
                        "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    than = balance;
                }
                row.Cells["THAN"].Value = than;
            }
            else if (col == "QWG")
            {
                row.Cells["QWG"].Value = Math.Round(ToDec(row.Cells["QWG"].Value), 3);
            }
            else if (col == "CUT")
            {
                row.Cells["CUT"].Value = Math.Round(ToDec(row.Cells["CUT"].Value), 1);
            }
            else
                return;

            // Only Than, Qlt Wgt and Cut edits reach this point, because the other columns
            // returned above. The row's weight is rebuilt from the new values, then every row is
            // summed again.
            RecalcRow(row);
            CalcTotals();
        }

        /// <summary>WG = than x quality weight x cut / 100 - rounded to 3 decimals.</summary>
        private void RecalcRow(DataGridViewRow row)
        {
            // Example: than 10, quality weight 2.5 and cut 95 give 10 × 2.5 × 0.95 = 23.750; with
            // a blank or zero cut the factor is 1, giving 25.000. CellEndEdit and BTNOK_Click call
            // this, while LoadBatch keeps the stored WG.
            decimal than = ToDec(row.Cells["THAN"].Value);
            decimal qwg = ToDec(row.Cells["QWG"].Value);
            decimal cut = ToDec(row.Cells["CUT"].Value);
            decimal cutFactor = (cut > 0.005M) ? cut / 100M : 1M;        // a blank / zero cut counts as 1
            row.Cells["WG"].Value = Math.Round(qwg * than * cutFactor, 3);
        }

        /// <summary>Totals at the foot of the line grid: than total and net weight total.</summary>
        private void CalcTotals()
        {
            // Sums the shown values of every row, including rows with zero than that Save will
            // skip. Blank cells count as 0 through ToDec.
            decimal totThan = 0, totWg = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                totThan += ToDec(row.Cells["THAN"].Value);
                totWg += ToDec(row.Cells["WG"].Value);
            }
            TTHAN.Text = totThan.ToString("0.##");
            TWG.Text = totWg.ToString("0.000");
        }
        #endregion

        #region -------- shade lot selection --------
        /// <summary>
        /// Enter on the shade box - in entry it opens the balance-lot list of that shade; when adding, an unknown or blank
        /// shade is first picked from the shade search.
        /// </summary>
        private void SHADENO_KeyDown(object sender, KeyEventArgs e)
        {
            // Only ENTER in entry mode is handled; the key is suppressed so it goes no further,
            // including the base form's ENTER handling.
            if (!_entryMode) return;
            if (e.KeyCode != Keys.Return) return;

            e.Handled = true;
            e.SuppressKeyPress = true;

            // While editing, the shade box is read-only, so the stored shade is used as it is and
            // its balance lots are listed at once.
            if (_isEditMode)
                ShowLots(SHADENO.Text.Trim());
            else
            {
                string shade = SHADENO.Text.Trim();
                string picked = null;
                // In a new batch, a typed shade found in RECP is taken directly. A blank or
                // unknown one opens the search, with the typed text as the starting filter,
                // matched against shade and name.
                if (shade.Length > 0 && LoadShade(shade))
                    picked = shade;
                else
                {
                    using (var dlg = new FindDialog("Search Shade",
                        @"SELECT TOP 300 LTRIM(RTRIM(SHADE)) AS SHADE, LTRIM(RTRIM(NAME)) AS NAME, LTRIM(RTRIM(TYPE)) AS [TYPE]
                      FROM RECP
                      WHERE SHADE LIKE @T OR NAME LIKE @T
                      ORDER BY SHADE",
                        "SHADE", null, shade))
                    {
                        // Closing the search without a pick leaves the shade box as it was and
                        // shows no lots.
                        if (dlg.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(dlg.SelectedKey)) return;
                        picked = dlg.SelectedKey;
                    }
                    // If the picked shade can no longer be read from RECP, nothing more happens.
                    if (!LoadShade(picked)) return;
                }

                ShowLots(picked);
            }
        }

        /// <summary>
        /// Loads shade heading record (RECP).
        /// </summary>
        /// <param name="shade">Shade no.</param>
        private bool LoadShade(string shade)
        {
            // Returns false without a message when no RECP row matches, so the caller can fall
            // back to the search; a database error shows a message and also returns false. On a
            // match, SHADENO is overwritten with the stored value, trimmed.
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 SHADE, NAME, TYPE FROM RECP WHERE SHADE = @SHADE", conn))
                {
                    cmd.Parameters.AddWithValue("@SHADE", shade.Trim());
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        if (!rdr.Read()) return false;
                        SHADENO.Text = Str(rdr["SHADE"]);
                        SHADENAME.Text = Str(rdr["NAME"]);
                        TYPE.Text = Str(rdr["TYPE"]);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading the shade: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void CONTNAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (!_entryMode) return;
            // The box is read-only, so only the search or LoadBatch sets the contractor. ENTER on
            // a blank box opens the search and moves on only once a name has been found; ENTER on
            // a filled box just moves to the next control. Delete or Backspace clears both the
            // name and _ccode, so Save will ask for a contractor again.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(CONTNAME.Text))
                {
                    if (OpenContractorSearch()) SelectNextControl(CONTNAME, true, true, true, true);
                }
                else
                    SelectNextControl(CONTNAME, true, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                CONTNAME.Text = ""; _ccode = string.Empty;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Opens the contractor search window and sets the selected contractor.
        /// </summary>
        private bool OpenContractorSearch()
        {
            // The current code is handed to the search as PassedCode. On OK the new code is kept
            // even when no PACKCONT name is found, but the method returns true only when a name is
            // shown, and Save needs both.
            using (PACKCONTSEARCH frm = new PACKCONTSEARCH())
            {
                frm.PassedCode = _ccode;
                if (frm.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(frm.SelectedCode))
                {
                    _ccode = frm.SelectedCode.Trim();
                    CONTNAME.Text = LookupContractor(_ccode);
                    return CONTNAME.Text.Length > 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the contractor name from PACKCONT for the code.
        /// </summary>
        private string LookupContractor(string code)
        {
            // Returns an empty name for a blank code, a missing row, a NULL name or a failed
            // query; only the failed query also shows a message.
            if (string.IsNullOrWhiteSpace(code)) return "";
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand("SELECT NAME FROM PACKCONT WHERE CODE = @CODE", conn))
                {
                    cmd.Parameters.AddWithValue("@CODE", code.Trim());
                    object r = cmd.ExecuteScalar();
                    return (r == null || r == DBNull.Value) ? "" : r.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading the contractor: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// Shows the balance lots of the shade: every lot of this firm folded in the shade, with the fold than of that shade
        /// less the than already put into batches for the shade; lots with no balance left are not shown.
        /// The cut comes from the lot's GMAS, falling back to mtr / lot's than when GMAS has none.
        /// </summary>
        /// <param name="shade">The shade chosen.</param>
        private void ShowLots(string shade)
        {
            // A blank shade stops here with a message and runs no query.
            shade = (shade ?? "").Trim();
            if (shade.Length == 0)
            {
                MessageBox.Show("Please select the shade first.", "Batch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // The list is rebuilt on every call, so ticks from an earlier opening are lost.
                dataGridView2.Rows.Clear();
                // One row per lot, GIN id and fold party line, plus the other grouped columns.
                // PTHAN is the fold than of the shade for that group. The left join supplies
                // DYETHAN, the than already in DBAT lines of this shade for the same lot no. and
                // party line; COALESCE turns it into 0 for lots never batched.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
                    SELECT G.LOTNO, G.UNQ AS GINUNQ, F.CUNQ, G.SN, G.WG, G.GMTR, G.MTR, G.THAN AS GINTHAN,
                           PM.NAME AS PARTYNAME, PM.CODE AS PARTYCODE, GM.NAME AS QLTNAME, GM.CODE AS QLTCODE, GM.LCUT,
                           SUM(F.THAN) AS PTHAN, COALESCE(Y.DYETHAN, 0) AS DYETHAN
                    FROM FOLD F
                    INNER JOIN GIN G ON F.UNQ = G.UNQ
                    INNER JOIN GMAS GM ON G.QCODE = GM.CODE
                    INNER JOIN PMAS PM ON G.PCODE = PM.CODE
                    LEFT OUTER JOIN (SELECT D.LOTNO AS LOTNO, D.CUNQF AS CUNQF, SUM(D.THAN) AS DYETHAN
                                     FROM DBAT D INNER JOIN BATCH B ON D.UNQ = B.UNQ
                                     WHERE D.SHADE = @SHADE
                                     GROUP BY D.LOTNO, D.CUNQF) Y ON G.LOTNO = Y.LOTNO AND F.CUNQ = Y.CUNQF
                    WHERE F.MSHADE = @SHADE AND G.FIRMCODE = @FIRMCODE
                    GROUP BY G.LOTNO, G.UNQ, F.CUNQ, G.SN, G.WG, G.GMTR, G.MTR, G.THAN,
                             PM.NAME, PM.CODE, GM.NAME, GM.CODE, GM.LCUT, Y.DYETHAN
                    ORDER BY G.LOTNO", conn))
                {
                    cmd.Parameters.AddWithValue("@SHADE", shade);
                    // Only lots of the current firm are listed. The batched than, however, is
                    // summed across all batches of the shade, matched by lot no. and party line.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Balance is the fold than of this shade for the lot, less the than
                            // already put into batches of the same shade, matched by lot no. and
                            // party line. For
                            // example, 40 folded and 25 batched leaves 15. Lots at 0.005 or less
                            // are left out, so rounding remainders never show as lots.
                            decimal balance = ToDec(rdr["PTHAN"]) - ToDec(rdr["DYETHAN"]);
                            if (balance <= 0.005M) continue;

                            decimal cut = ToDec(rdr["LCUT"]);
                            decimal lotThan = ToDec(rdr["GINTHAN"]);
                            // The cut falls back to metres per than when GMAS.LCUT is empty: MTR
                            // 1000 over 10 than gives 100.0. With no lot than either, the cut
                            // stays 0 and RecalcRow then uses a factor of 1.
                            if (cut < 0.005M && lotThan > 0.005M)
                                cut = Math.Round(ToDec(rdr["MTR"]) / lotThan, 1);   // metres per than

                            // The full lot record rides in the row's Tag and BTNOK_Click reads it
                            // back; the visible cells show only lot no., balance, serial and
                            // party.
                            LotInfo info = new LotInfo
                            {
                                GreyUnq = Str(rdr["GINUNQ"]),
                                CUnq = Str(rdr["CUNQ"]),
                                PCode = Str(rdr["PARTYCODE"]),
                                PName = Str(rdr["PARTYNAME"]),
                                Shade = shade,
                                Sn = ToDec(rdr["SN"]),
                                QWg = ToDec(rdr["WG"]),
                                Cut = cut,
                                Balance = balance
                            };
                            int row = dataGridView2.Rows.Add();
                            DataGridViewRow dgvRow = dataGridView2.Rows[row];
                            dgvRow.Cells["LLOTNO"].Value = Str(rdr["LOTNO"]);
                            dgvRow.Cells["LTHAN"].Value = balance;
                            // Every lot starts unticked.
                            dgvRow.Cells["LOK"].Value = false;
                            dgvRow.Cells["LSNO"].Value = info.Sn;
                            dgvRow.Cells["LPARTY"].Value = info.PName;
                            dgvRow.Tag = info;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading the balance lots: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When no lot qualifies, a message shows and the panel stays hidden at the normal
            // size.
            if (dataGridView2.Rows.Count == 0)
            {
                MessageBox.Show("There is no balance lot for this shade.", "Batch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The window widens first so that the panel, placed past the normal width, comes into
            // view; the cursor starts on the first tick box.
            ClientSize = new Size(WideWidth, WideHeight);
            pnlLots.Visible = true;
            dataGridView2.CurrentCell = dataGridView2.Rows[0].Cells["LOK"];
            dataGridView2.Focus();
        }

        /// <summary>Hides the lot-selection panel and restores the window.</summary>
        private void HideLots()
        {
            // The null check covers calls made before the controls exist. The size is reset only
            // when it differs, so a call at the normal size changes nothing on screen.
            if (pnlLots == null) return;
            pnlLots.Visible = false;
            if (ClientSize.Width != NormalWidth || ClientSize.Height != NormalHeight)
                ClientSize = new Size(NormalWidth, NormalHeight);
        }

        /// <summary>Commits the tick-box change straight away so the column's checked value is current.</summary>
        private void DataGridView2_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Without this commit, a clicked check box keeps its old Value until the cell is left,
            // and OK would read stale ticks.
            if (dataGridView2.IsCurrentCellDirty)
                dataGridView2.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>ENTER in the tick grid - ticks / unticks the current lot and moves to the next one.</summary>
        private void ToggleCurrentLot()
        {
            // Works from any column of the current row, not only LOK.
            if (dataGridView2.CurrentCell == null || dataGridView2.Rows.Count == 0) return;

            int row = dataGridView2.CurrentCell.RowIndex;
            DataGridViewRow current = dataGridView2.Rows[row];
            bool ticked = IsTicked(current);
            current.Cells["LOK"].Value = !ticked;

            // move to the next lot; on the last row the OK button gets focus instead
            if (row < dataGridView2.Rows.Count - 1)
                dataGridView2.CurrentCell = dataGridView2.Rows[row + 1].Cells["LOK"];
            else
                BTNOK.Focus();
        }

        private static bool IsTicked(DataGridViewRow row)
        {
            // A cell not yet set, or holding anything other than a bool, counts as unticked.
            object v = row.Cells["LOK"].Value;
            return v is bool b && b;
        }

        /// <summary>
        /// OK - adds the ticked lots as lines. A lot that is already in the lines is not added again.
        /// </summary>
        private void BTNOK_Click(object sender, EventArgs e)
        {
            // Both commits make the last tick, clicked or toggled, count before the rows are read.
            if (dataGridView2.IsCurrentCellInEditMode) dataGridView2.EndEdit();
            dataGridView2.CommitEdit(DataGridViewDataErrorContexts.Commit);

            List<LotInfo> picked = new List<LotInfo>();
            List<string> pickedLotNos = new List<string>();
            // The lot no. comes from the visible cell and is kept in a list indexed like picked,
            // because LotInfo does not carry it.
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                if (!IsTicked(row)) continue;
                picked.Add((LotInfo)row.Tag);
                pickedLotNos.Add(Str(row.Cells["LLOTNO"].Value));
            }

            // With nothing ticked, the panel stays open.
            if (picked.Count == 0)
            {
                MessageBox.Show("Please tick at least one lot.", "Batch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dataGridView2.Focus();
                return;
            }

            // A fresh entry starts empty; when lots are added to an edited batch the lines already in it stay.
            if (!_isEditMode) dataGridView1.Rows.Clear();

            // A duplicate must match both the GIN id and the fold party line, so the same lot no.
            // from a different party line is still added. In a fresh batch the grid was just
            // cleared, so only lines added earlier in this loop can match.
            List<string> already = new List<string>();
            for (int i = 0; i < picked.Count; i++)
            {
                LotInfo lot = picked[i];
                if (LotAlreadyInGrid(lot))
                {
                    already.Add(pickedLotNos[i]);
                    continue;
                }

                // A new line starts with the whole balance as its than and keeps that balance in
                // xxthan as the cap for later edits. Party name and code are cut to 40 and 10
                // characters, the widths Save also uses.
                int row = dataGridView1.Rows.Add();
                DataGridViewRow dgvRow = dataGridView1.Rows[row];
                dgvRow.Cells["sno"].Value = lot.Sn;
                dgvRow.Cells["LOTNO"].Value = pickedLotNos[i];
                dgvRow.Cells["THAN"].Value = lot.Balance;
                dgvRow.Cells["QWG"].Value = lot.QWg;
                dgvRow.Cells["CUT"].Value = lot.Cut;
                dgvRow.Cells["PNAME"].Value = TrimTo(lot.PName, 40);
                dgvRow.Cells["pcode"].Value = TrimTo(lot.PCode, 10);
                dgvRow.Cells["greyunq"].Value = lot.GreyUnq;
                dgvRow.Cells["cunqf"].Value = lot.CUnq;
                dgvRow.Cells["shade"].Value = lot.Shade;
                dgvRow.Cells["xxthan"].Value = lot.Balance;
                RecalcRow(dgvRow);
            }

            // The totals are refreshed and the panel closed before any message, so the message
            // appears over the normal-size form.
            CalcTotals();
            HideLots();

            if (already.Count > 0)
                MessageBox.Show("These lots are already in the batch and were not added again:\n" + string.Join(", ", already.ToArray()),
                    "Batch", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The cursor goes to the first line's Than so the amount can be adjusted at once.
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Focus();
                GoToCell(0, "THAN");
            }
        }

        /// <summary>True when a line in the grid is already this GIN line + party line.</summary>
        private bool LotAlreadyInGrid(LotInfo lot)
        {
            // Both sides go through Str, so a null cell and an empty id compare as equal.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                if (Str(row.Cells["greyunq"].Value) == lot.GreyUnq && Str(row.Cells["cunqf"].Value) == lot.CUnq)
                    return true;
            }
            return false;
        }

        /// <summary>Cancel on the tick grid - back to the shade box with no lots added.</summary>
        private void BTNRCANCEL_Click(object sender, EventArgs e)
        {
            // ESC reaches this too, through ProcessCmdKey, while the panel is open.
            HideLots();
            SHADENO.Focus();
        }
        #endregion

        #region -------- button actions --------

        /// <summary>Adds a fresh batch - suggests the next batch no., V.No. and the last jet used.</summary>
        private void BTNADD_Click(object sender, EventArgs e)
        {
            // _isEditMode is cleared before SetEntryMode, so the grid opens with only Than
            // editable.
            _isEditMode = false;
            SetEntryMode();

            FormHelper.ClearTextBoxes(this);
            dataGridView1.Rows.Clear();

            // The id is taken now and used for the header and every line at Save. Because Save
            // first deletes all rows under this id, it must not match an existing batch.
            _unq = GENCODE.Generate(10);   // one batch id shared by every line
            _ccode = string.Empty;
            _vn = 0;
            decimal nextVn = 1;            // batch no. of the first batch of the year
            decimal nextBno = 1;           // V.No. of the first batch of the year
            string nextJet = "";           // last jet used
            try
            {
                // Reads the batch with the highest batch no. in the financial year. Example:
                // highest VN 56, with V.No. 12 on Jet-3, suggests 57, 13 and Jet-3. A year with no
                // batch keeps 1, 1 and no jet; a failed read shows a message and also keeps these
                // defaults.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
                    SELECT TOP 1 VN, SN, MCODE
                    FROM BATCH
                    WHERE DATE >= @SDATE AND DATE <= @EDATE
                    ORDER BY VN DESC", conn))
                {
                    cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                    cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            nextVn = ToDec(rdr["VN"]) + 1;
                            nextBno = ToDec(rdr["SN"])+1;
                            nextJet = Str(rdr["MCODE"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error fetching the next batch no: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Today is clamped into the financial year, so outside it the date shown is the
            // nearest boundary of the year, which Save's range check accepts.
            DateTime today = DateTime.Today;
            if (today < FYSDATE1) today = FYSDATE1;
            if (today > FYEDATE1) today = FYEDATE1;

            // Matches what TXTVN shows; if the user leaves that box alone, Save checks the number
            // against the database again.
            _autoVn = nextVn;
            _suspend = true;
            try
            {
                    TXTVN.Text = nextVn.ToString("0");
                    TXTBNO.Text = nextBno.ToString("0");
                dttxtdate.Text = today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                dttxtddate.Text = "  /  /    ";   // blank date
                SetJet(nextJet);                  // last jet used or blank
                SetChart(1);                      // mill chart

                SHADENO.ReadOnly = false;    // the shade may be chosen for a new batch
                TTHAN.Text = "0";
                TWG.Text = "0.000";
            }
            finally
            {
                _suspend = false;
            }

            dttxtdate.Focus();
        }

        /// <summary>Edit the selected batch - the save replaces the old batch. The shade cannot be changed once saved.</summary>
        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            // Needs a loaded batch, so after Add, Cancel into an empty year or Delete of the last
            // batch, Edit stays blocked until a batch is shown.
            if (string.IsNullOrWhiteSpace(_unq) || _vn <= 0)
            {
                MessageBox.Show("Please select a batch first (Search / Next / Prev).", "Batch",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // ConfirmEdit is inherited; a false result leaves the screen in browsing mode.
            if (!ConfirmEdit()) return;

            // The flag is set before SetEntryMode so that Qlt Wgt and Cut become editable and
            // ENTER walks all three columns.
            _isEditMode = true;
            SetEntryMode();

            SHADENO.ReadOnly = true;     // shade is a key field
            _autoVn = 0;                 // editing always keeps the existing batch no. - never re-numbered
            dttxtdate.Focus();
        }

        /// <summary>Cancel - back to review mode; an unsaved new entry simply vanishes.</summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // The id is captured before SetViewMode clears _isEditMode. Cancelling an edit reloads
            // the stored batch and discards every change on screen; cancelling an add shows the
            // last batch of the year, since the new id was never saved.
            string current = _isEditMode ? _unq : string.Empty;
            SetViewMode();

            if (current.Length > 0)
                LoadBatch(current);
            else
                LoadLastBatch();
            BTNADD.Focus();
        }

        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Search - pick one of the batches of the financial year by Batch No., Shade or Shade name.</summary>
        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            // An empty filter makes @T '%%', which lists up to 300 batches of the year, highest
            // batch no. first. A typed number also matches the batch no. exactly through @N. UNQ
            // is the key returned, and LoadList hides its column.
            using (var dlg = new FindDialog("Search Batch",
                @"SELECT TOP 300 B.VN, B.DATE, B.SHADE, B.SHADENAME, B.MCODE, B.UNQ
                  FROM BATCH B
                  WHERE B.DATE >= @S AND B.DATE <= @E
                    AND (B.VN = @N OR B.SHADE LIKE @T OR B.SHADENAME LIKE @T)
                  ORDER BY B.VN DESC",
                "UNQ", new Dictionary<string, object> { ["@S"] = FYSDATE1, ["@E"] = FYEDATE1 }, ""))
            {
                // Cancelling the search keeps the batch that was shown.
                if (dlg.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(dlg.SelectedKey))
                    LoadBatch(dlg.SelectedKey);
            }
            BTNADD.Focus();
        }

        /// <summary>NEXT - one batch up inside the financial year; end of file stays on the current batch.</summary>
        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            MoveBatch(+1);
        }

        /// <summary>PREVIOUS - one batch down inside the financial year; top of file stays on the current batch.</summary>
        private void BTNPREV_Click(object sender, EventArgs e)
        {
            MoveBatch(-1);
        }

        /// <summary>
        /// Moves to the next (<paramref name="direction"/> &gt; 0) or previous batch inside the financial year.
        /// </summary>
        private void MoveBatch(int direction)
        {
            // Nothing loaded, as after cancelling an add or in an empty year: the last batch is
            // loaded instead of stepping.
            if (string.IsNullOrWhiteSpace(_unq) || _vn <= 0)
            {
                LoadLastBatch();
                return;
            }

            // Steps by batch no., not by date, among batches dated in the financial year; a gap
            // such as 55, 57 goes straight from 55 to 57.
            string sql = direction > 0
                ? "SELECT TOP 1 UNQ FROM BATCH WHERE VN > @VN AND DATE >= @S AND DATE <= @E ORDER BY VN ASC"
                : "SELECT TOP 1 UNQ FROM BATCH WHERE VN < @VN AND DATE >= @S AND DATE <= @E ORDER BY VN DESC";
            try
            {
                string unq = null;
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@VN", _vn);
                    cmd.Parameters.AddWithValue("@S", FYSDATE1);
                    cmd.Parameters.AddWithValue("@E", FYEDATE1);
                    object r = cmd.ExecuteScalar();
                    unq = (r == null || r == DBNull.Value) ? null : r.ToString().Trim();
                }

                // When there is nothing further that way, the current batch stays on screen and a
                // message says which end was reached.
                if (!string.IsNullOrEmpty(unq)) LoadBatch(unq);
                else MessageBox.Show(direction > 0 ? "End of file." : "Top of file.",
                    "Batch", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error finding the batch: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SAVE (F5 / Save button): validates the header and the lines, then replaces the BATCH header and DBAT lines
        /// of the batch in one transaction.
        /// </summary>
        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            // Committing the open cell first lets CellEndEdit cap and round the last typed value
            // before the rows are read.
            EndGridEdit();
            Validate();

            // ---- header validation ----
            if (!DtTextBoxValidator.Validate(dttxtdate)) return;

            // After DtTextBoxValidator accepts the box, the text must also parse exactly as
            // dd/MM/yyyy.
            DateTime sDate;
            if (!TryParseDate(dttxtdate.Text, out sDate))
            {
                MessageBox.Show("Invalid batch date. Please use dd/MM/yyyy.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dttxtdate.Focus();
                return;
            }

            // The batch date must lie inside the financial year, both ends included, because every
            // lookup on this screen filters by that range; a batch dated outside it could not be
            // found here again.
            if (sDate < FYSDATE1 || sDate > FYEDATE1)
            {
                MessageBox.Show("Date is out of the financial year! Batch not saved.",
                    "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dttxtdate.Focus();
                return;
            }

            if (!DtTextBoxValidator.Validate(dttxtddate)) return;
            // The blank mask in the dyeing-date box saves NULL; any other text must parse exactly.
            DateTime? dDate = null;      // dyeing date - blank allowed
            if (!IsBlankDate(dttxtddate.Text))
            {
                DateTime t;
                if (!TryParseDate(dttxtddate.Text, out t))
                {
                    MessageBox.Show("Invalid dyeing date. Please use dd/MM/yyyy.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dttxtddate.Focus();
                    return;
                }
                dDate = t;
            }

            // The batch no. must be above 0; a blank box gives 0 through ToDec.
            decimal vn = ToDec(TXTVN.Text);
            if (vn <= 0)
            {
                MessageBox.Show("Batch No is blank.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TXTVN.Focus();
                return;
            }

            string shade = SHADENO.Text.Trim();
            if (shade.Length == 0)
            {
                MessageBox.Show("Please select the shade.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SHADENO.Focus();
                return;
            }

            // The jet is the drop-down's text, saved trimmed to 10 characters as MCODE.
            string mcode = JETNO.Text.Trim();
            if (mcode.Length == 0)
            {
                MessageBox.Show("Please select the jet no.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                JETNO.Focus();
                return;
            }

            if (_ccode.Length == 0 || CONTNAME.Text.Trim().Length == 0)
            {
                MessageBox.Show("Select Contractor.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CONTNAME.Focus();
                return;
            }

            // V.No. is not checked, so a blank box saves 0.
            decimal bno = ToDec(TXTBNO.Text);

            // ---- line grid validation ----
            List<BatchLine> lines = new List<BatchLine>();
            decimal totWg = 0, totThan = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                // Than is rounded and checked against its cap again, with the same 0.005 margin as
                // CellEndEdit. Rows at 0.005 or less are left out of the save without a message,
                // so setting a lot's than to 0 drops it from the batch.
                decimal than = Math.Round(ToDec(row.Cells["THAN"].Value), 2);
                if (than <= 0.005M)
                    continue;   // a row with zero than is not saved

                decimal balance = ToDec(row.Cells["xxthan"].Value);
                if (balance > 0.005M && than > balance + 0.005M)
                {
                    MessageBox.Show("Lot " + Str(row.Cells["LOTNO"].Value) + ": than is more than the balance than (" + balance.ToString("0.##") + ").",
                        "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridView1.CurrentCell = row.Cells["THAN"];
                    dataGridView1.Focus();
                    return;
                }

                // Text values are cut to the widths used for DBAT; a line with no stored shade
                // takes the header shade.
                BatchLine line = new BatchLine
                {
                    LotNo = TrimTo(Str(row.Cells["LOTNO"].Value), 20),
                    Than = than,
                    QWg = Math.Round(ToDec(row.Cells["QWG"].Value), 3),
                    Cut = Math.Round(ToDec(row.Cells["CUT"].Value), 1),
                    Wg = Math.Round(ToDec(row.Cells["WG"].Value), 3),
                    PName = TrimTo(Str(row.Cells["PNAME"].Value), 40),
                    PCode = TrimTo(Str(row.Cells["pcode"].Value), 10),
                    Shade = TrimTo(Str(row.Cells["shade"].Value).Length > 0 ? Str(row.Cells["shade"].Value) : shade, 20),
                    GreyUnq = TrimTo(Str(row.Cells["greyunq"].Value), 10),
                    CUnqF = TrimTo(Str(row.Cells["cunqf"].Value), 10),
                    GSn = ToDec(row.Cells["sno"].Value)
                };
                lines.Add(line);
                totWg += line.Wg;
                totThan += line.Than;
            }

            // At least one line with than must remain; otherwise nothing is written.
            if (lines.Count == 0 || totThan < 0.005M)
            {
                MessageBox.Show("Zero THAN.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataGridView1.Focus();
                return;
            }

            string unq = _unq;
            string shadeName = TrimTo(SHADENAME.Text.Trim(), 20);
            string itemType = TrimTo(TYPE.Text.Trim(), 10);
            // The party chart saves CHART 2 and the mill chart 1; LoadBatch maps anything but 2
            // back to the mill chart.
            decimal chart = rbParty.Checked ? 2 : 1;
            // totWg is the batch's net weight, stored on every DBAT line as TOTALWG. Example:
            // lines of 23.750 and 18.125 kg both store 41.875.
            totWg = Math.Round(totWg, 3);

            // ---- save: BATCH header + DBAT lines, one UNQ, one transaction ----
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // while the suggested batch no. is still on the screen, the next number is fetched again at the
                        // moment of the save, so two users entering batches at the same time do not get the same batch no.
                        if (!_isEditMode && vn == _autoVn)
                        {
                            decimal latest = GetNextBatchNo(conn, tran);
                            // The number only moves up: if 57 was suggested and another save took
                            // 57, latest is 58 and 58 is saved, and LoadBatch afterwards shows the
                            // number actually used. A number the user changed is kept as typed.
                            if (latest > vn) vn = latest;
                        }

                        // batch no. already used by another batch in the financial year?
                        using (SqlCommand chk = new SqlCommand(@"
                            SELECT COUNT(*) FROM BATCH
                            WHERE VN = @VN AND DATE >= @S AND DATE <= @E AND UNQ <> @UNQ", conn, tran))
                        {
                            // Leaving out the batch's own UNQ lets an edit keep its number. A
                            // clash throws, which rolls the transaction back and shows the text
                            // through the outer catch, so the screen stays in entry mode for a
                            // correction.
                            chk.Parameters.AddWithValue("@VN", vn);
                            chk.Parameters.AddWithValue("@S", FYSDATE1);
                            chk.Parameters.AddWithValue("@E", FYEDATE1);
                            chk.Parameters.AddWithValue("@UNQ", unq);
                            if (ToDec(chk.ExecuteScalar()) > 0)
                                throw new InvalidOperationException("Batch No " + vn.ToString("0") + " is already used by another batch.");
                        }

                        // the old records of the batch are removed first
                        using (SqlCommand del = new SqlCommand("DELETE FROM DBAT WHERE UNQ = @UNQ", conn, tran))
                        {
                            // Delete-then-insert makes Add and Edit one path: for a new UNQ the
                            // deletes find nothing, and for an edit they remove the old header and
                            // lines so removed or changed lines don't linger. Lines go first, then
                            // the header.
                            del.Parameters.AddWithValue("@UNQ", unq);
                            del.ExecuteNonQuery();
                        }
                        using (SqlCommand del = new SqlCommand("DELETE FROM BATCH WHERE UNQ = @UNQ", conn, tran))
                        {
                            del.Parameters.AddWithValue("@UNQ", unq);
                            del.ExecuteNonQuery();
                        }

                        using (SqlCommand ins = new SqlCommand(@"
                            INSERT INTO BATCH (VN, DATE, DDATE, SHADE, CHART, MCODE, UNQ, SHADENAME, TYPE, CCODE, SN)
                            VALUES (@VN, @DATE, @DDATE, @SHADE, @CHART, @MCODE, @UNQ, @SHADENAME, @TYPE, @CCODE, @SN)", conn, tran))
                        {
                            ins.Parameters.AddWithValue("@VN", vn);
                            ins.Parameters.AddWithValue("@DATE", sDate);
                            // A blank dyeing date is written as NULL, which DateText shows as the
                            // blank mask when the batch is loaded.
                            ins.Parameters.AddWithValue("@DDATE", (object)dDate ?? DBNull.Value);
                            ins.Parameters.AddWithValue("@SHADE", TrimTo(shade, 20));
                            ins.Parameters.AddWithValue("@CHART", chart);
                            ins.Parameters.AddWithValue("@MCODE", TrimTo(mcode, 10));
                            ins.Parameters.AddWithValue("@UNQ", unq);
                            ins.Parameters.AddWithValue("@SHADENAME", shadeName);
                            ins.Parameters.AddWithValue("@TYPE", itemType);
                            ins.Parameters.AddWithValue("@CCODE", TrimTo(_ccode, 10));
                            ins.Parameters.AddWithValue("@SN", bno);
                            ins.ExecuteNonQuery();
                        }

                        // Each line repeats the header's VN and UNQ, so LoadBatch, the print and
                        // the balance queries can join lines to their batch.
                        foreach (BatchLine line in lines)
                        {
                            using (SqlCommand ins = new SqlCommand(@"
                                INSERT INTO DBAT (VN, LOTNO, THAN, WG, QWG, PNAME, PCODE, SHADE, GREYUNQ, UNQ, CUNQF, CUT, TOTALWG, GVN)
                                VALUES (@VN, @LOTNO, @THAN, @WG, @QWG, @PNAME, @PCODE, @SHADE, @GREYUNQ, @UNQ, @CUNQF, @CUT, @TOTALWG, @GVN)", conn, tran))
                            {
                                ins.Parameters.AddWithValue("@VN", vn);
                                ins.Parameters.AddWithValue("@LOTNO", line.LotNo);
                                ins.Parameters.AddWithValue("@THAN", line.Than);
                                ins.Parameters.AddWithValue("@WG", line.Wg);
                                ins.Parameters.AddWithValue("@QWG", line.QWg);
                                ins.Parameters.AddWithValue("@PNAME", line.PName);
                                ins.Parameters.AddWithValue("@PCODE", line.PCode);
                                ins.Parameters.AddWithValue("@SHADE", line.Shade);
                                ins.Parameters.AddWithValue("@GREYUNQ", line.GreyUnq);
                                ins.Parameters.AddWithValue("@UNQ", unq);
                                ins.Parameters.AddWithValue("@CUNQF", line.CUnqF);
                                ins.Parameters.AddWithValue("@CUT", line.Cut);
                                ins.Parameters.AddWithValue("@TOTALWG", totWg);
                                ins.Parameters.AddWithValue("@GVN", line.GSn);
                                ins.ExecuteNonQuery();
                            }
                        }

                        // The screen returns to browsing only after the commit, so a failure
                        // leaves the entry as typed.
                        tran.Commit();
                    }
                    catch
                    {
                        // Errors from the rollback itself are ignored, so the original exception
                        // is the one rethrown and shown.
                        try { tran.Rollback(); } catch { }
                        throw;
                    }
                }

                SetViewMode();                  // back to review mode first
                LoadBatch(unq);                 // shows what was actually saved
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                // Any failure, whether the batch no. clash or a database error, leaves entry mode
                // on with the screen as typed.
                MessageBox.Show("Error saving the batch: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The highest batch no. within the financial year plus 1. Runs inside the save transaction.</summary>
        /// <param name="conn">The open save connection.</param>
        /// <param name="tran">The save transaction.</param>
        private decimal GetNextBatchNo(SqlConnection conn, SqlTransaction tran)
        {
            // SQL Server: UPDLOCK/HOLDLOCK holds the scan to the end of the save transaction, so two users saving at the same time
            // never fetch the same batch no.
            string sql = conn.Provider == DbProviderKind.Sqlite
                ? "SELECT COALESCE(MAX(VN), 0) + 1 FROM BATCH WHERE DATE >= @SDATE AND DATE <= @EDATE"
                : "SELECT ISNULL(MAX(VN), 0) + 1 FROM BATCH WITH (UPDLOCK, HOLDLOCK) WHERE DATE >= @SDATE AND DATE <= @EDATE";
            // Example: highest VN 56 in the year returns 57, and an empty year returns 0 + 1 = 1.
            // The query text follows the connection's provider; the Sqlite text uses COALESCE and
            // no table hints.
            using (SqlCommand cmd = new SqlCommand(sql, conn, tran))
            {
                cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                return ToDec(cmd.ExecuteScalar());
            }
        }

        /// <summary>DELETE - batch header and its lines are removed.</summary>
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            // The same guard as Edit: a loaded batch is required.
            if (string.IsNullOrWhiteSpace(_unq) || _vn <= 0)
            {
                MessageBox.Show("Please select a batch first (Search / Next / Prev).", "Batch",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // ConfirmDelete is inherited; both it and the Yes/No prompt below must pass before
            // anything is removed.
            if (!ConfirmDelete()) return;

            DialogResult ask = MessageBox.Show("Are you sure you want to delete batch " + _vn.ToString("0") + "?" + "\nThis cannot be undone.",
                "Delete Record", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (ask != DialogResult.Yes) return;

            // Copied before the delete, because the navigation afterwards searches around the
            // removed batch no.
            string unq = _unq;
            decimal oldVn = _vn;
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Lines, then the header, in one transaction, so a failure leaves both in
                        // place.
                        using (SqlCommand del = new SqlCommand("DELETE FROM DBAT WHERE UNQ = @UNQ", conn, tran))
                        {
                            del.Parameters.AddWithValue("@UNQ", unq);
                            del.ExecuteNonQuery();
                        }
                        using (SqlCommand del = new SqlCommand("DELETE FROM BATCH WHERE UNQ = @UNQ", conn, tran))
                        {
                            del.Parameters.AddWithValue("@UNQ", unq);
                            del.ExecuteNonQuery();
                        }

                        tran.Commit();
                    }
                    catch
                    {
                        try { tran.Rollback(); } catch { }
                        throw;
                    }
                }

                MessageBox.Show("Deleted.", "Batch", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // go to the next batch, else the previous one, else clear the screen
                string nextUnq = FindBatchAround(oldVn, true);
                if (string.IsNullOrEmpty(nextUnq))
                    nextUnq = FindBatchAround(oldVn, false);
                if (!string.IsNullOrEmpty(nextUnq))
                    LoadBatch(nextUnq);
                else
                    ClearScreen();
            }
            catch (Exception ex)
            {
                // A failure during the delete rolls back both tables. A failure while finding a
                // neighbour also lands here, after the batch is already gone.
                MessageBox.Show("Error deleting the batch: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>UNQ of the batch just after (<paramref name="next"/>=true) or just before the batch with the given batch no. inside the financial year; null when none.</summary>
        private string FindBatchAround(decimal vn, bool next)
        {
            // Has no handler of its own, so errors surface in BTNDELETE_Click's catch.
            string sql = next
                ? "SELECT TOP 1 UNQ FROM BATCH WHERE VN > @VN AND DATE >= @S AND DATE <= @E ORDER BY VN ASC"
                : "SELECT TOP 1 UNQ FROM BATCH WHERE VN < @VN AND DATE >= @S AND DATE <= @E ORDER BY VN DESC";
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@VN", vn);
                cmd.Parameters.AddWithValue("@S", FYSDATE1);
                cmd.Parameters.AddWithValue("@E", FYEDATE1);
                object r = cmd.ExecuteScalar();
                return (r == null || r == DBNull.Value) ? null : r.ToString().Trim();
            }
        }

        /// <summary>
        /// Emptying _unq and _vn blocks Edit and Delete and makes Next and Prev fall back to the
        /// last batch.
        /// </summary>
        private void ClearScreen()
        {
            FormHelper.ClearTextBoxes(this);
            dataGridView1.Rows.Clear();
            JETNO.SelectedIndex = -1;
            SetChart(1);
            TTHAN.Text = "0";
            TWG.Text = "0.000";
            _unq = string.Empty;
            _ccode = string.Empty;
            _vn = 0;
        }
        #endregion

        #region -------- load data --------
        /// <summary>Opens the form on the batch of the financial year with the highest batch no.</summary>
        private void LoadLastBatch()
        {
            // Picks the highest batch no. in the year, not the latest date. A failed query leaves
            // the screen as it was, and an empty year clears it.
            string unq = null;
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT TOP 1 UNQ FROM BATCH WHERE DATE >= @S AND DATE <= @E ORDER BY VN DESC", conn))
                {
                    cmd.Parameters.AddWithValue("@S", FYSDATE1);
                    cmd.Parameters.AddWithValue("@E", FYEDATE1);
                    object r = cmd.ExecuteScalar();
                    unq = (r == null || r == DBNull.Value) ? null : r.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading the last batch: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!string.IsNullOrEmpty(unq)) LoadBatch(unq);
            else ClearScreen();
        }

        /// <summary>
        /// Loads a batch by its UNQ - header fields into the entry boxes and its lines into the grid.
        /// </summary>
        /// <param name="unq">UNQ of the batch to load.</param>
        private void LoadBatch(string unq)
        {
            // A missing UNQ shows a message and returns early, leaving the earlier state fields
            // and lines as they were; the finally still runs.
            _suspend = true;
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand cmd = new SqlCommand(@"
                        SELECT B.VN, B.DATE, B.DDATE, B.MCODE, B.SHADE, B.CCODE, B.CHART, B.SHADENAME, B.UNQ, B.SN, B.TYPE,
                               PC.NAME AS CONTNAME
                        FROM BATCH B
                        LEFT OUTER JOIN PACKCONT PC ON B.CCODE = PC.CODE
                        WHERE B.UNQ = @UNQ", conn))
                    {
                        // The contractor name comes through a left join, so a code with no
                        // PACKCONT row loads a blank name, and Save then refuses until a
                        // contractor is chosen again.
                        cmd.Parameters.AddWithValue("@UNQ", unq.Trim());
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            if (!rdr.Read()) { MessageBox.Show("The batch was not found.", "Batch", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                            _unq = Str(rdr["UNQ"]);
                            _vn = ToDec(rdr["VN"]);
                            _ccode = Str(rdr["CCODE"]);

                            TXTVN.Text = _vn.ToString("0");
                            TXTBNO.Text = ToDec(rdr["SN"]).ToString("0");
                            dttxtdate.Text = DateText(rdr["DATE"]);
                            dttxtddate.Text = DateText(rdr["DDATE"]);
                            SHADENO.Text = Str(rdr["SHADE"]);
                            SHADENAME.Text = Str(rdr["SHADENAME"]);
                            TYPE.Text = Str(rdr["TYPE"]);
                            CONTNAME.Text = Str(rdr["CONTNAME"]);
                            SetJet(Str(rdr["MCODE"]));
                            SetChart(ToDec(rdr["CHART"]) == 2 ? 2 : 1);
                        }
                    }

                    // ---- lines ----
                    dataGridView1.Rows.Clear();
                    using (SqlCommand cmd = new SqlCommand(@"
                        SELECT LOTNO, THAN, QWG, WG, PNAME, PCODE, SHADE, GREYUNQ, CUNQF, CUT, GVN
                        FROM DBAT
                        WHERE UNQ = @UNQ", conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", _unq);
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                int rowIndex = dataGridView1.Rows.Add();
                                DataGridViewRow row = dataGridView1.Rows[rowIndex];
                                row.Cells["sno"].Value = ToDec(rdr["GVN"]);
                                row.Cells["LOTNO"].Value = Str(rdr["LOTNO"]);
                                row.Cells["THAN"].Value = ToDec(rdr["THAN"]);
                                row.Cells["QWG"].Value = ToDec(rdr["QWG"]);
                                row.Cells["CUT"].Value = ToDec(rdr["CUT"]);
                                // The stored WG is shown as saved, not recomputed, and CalcTotals
                                // below sums these values.
                                row.Cells["WG"].Value = ToDec(rdr["WG"]);
                                row.Cells["PNAME"].Value = Str(rdr["PNAME"]);
                                row.Cells["pcode"].Value = Str(rdr["PCODE"]);
                                row.Cells["greyunq"].Value = Str(rdr["GREYUNQ"]);
                                row.Cells["cunqf"].Value = Str(rdr["CUNQF"]);
                                row.Cells["shade"].Value = Str(rdr["SHADE"]);
                                row.Cells["xxthan"].Value = 0M;  // no balance limit for saved lines
                            }
                        }
                    }
                }
                CalcTotals();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading the batch: " + ex.Message, "Batch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _suspend = false;
            }
        }

        /// <summary>Selects the entry for the given jet name; if the name is not in the list it is added.</summary>
        private void SetJet(string jet)
        {
            // A blank jet clears the selection. A stored jet missing from the fixed list is
            // appended first, because a DropDownList combo can only show listed items; for example
            // 'Jet-12' is added as the tenth entry and selected.
            jet = (jet ?? "").Trim();
            if (jet.Length == 0) { JETNO.SelectedIndex = -1; return; }
            int ix = JETNO.FindStringExact(jet);
            if (ix < 0) ix = JETNO.Items.Add(jet);
            JETNO.SelectedIndex = ix;
        }

        private void SetChart(int chart)
        {
            // Any value other than 2 selects the mill chart.
            rbMill.Checked = chart != 2;
            rbParty.Checked = chart == 2;
        }
        #endregion

        #region -------- AUTO UPDATE --------
        /// <summary>Generates consumption records (BCONS) for every batch that has none yet, from the recipe of its shade.</summary>
        private void BTNAUTOUPDATE_Click(object sender, EventArgs e)
        {
            DialogResult ask = MessageBox.Show("Consumption of colours and chemicals will be made, from the recipe of the shade, for all batches that have no consumption yet.\n\n" +
                "Do you want to continue?", "Auto Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ask != DialogResult.Yes) return;

            try
            {
                int added;
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // One set-based insert: for every batch with at least one DBAT line and no
                        // BCONS row, each recipe line of its shade, joined to its product, gives
                        // one row. QTY is the batch's total line weight times the recipe quantity
                        // over 100, and MVAL is that times the rate; 200 kg and 1.5 give 3.000,
                        // and at rate 400 give 1200.00. Batches of every date are covered, not
                        // only the financial year.
                        using (SqlCommand cmd = new SqlCommand(@"
                            INSERT INTO BCONS (VN, DATE, CCODE, QTY, RATE, MVAL, COLNAME, UNQ)
                            SELECT B.VN, B.DATE, DR.CCODE,
                                   ROUND(S.WG * DR.QTY / 100, 3), FP.RATE,
                                   ROUND(S.WG * DR.QTY / 100 * FP.RATE, 2), FP.NAME, B.UNQ
                            FROM BATCH B
                            INNER JOIN (SELECT UNQ, SUM(WG) AS WG FROM DBAT GROUP BY UNQ) S ON B.UNQ = S.UNQ
                            INNER JOIN DRECP DR ON B.SHADE = DR.SHADE
                            INNER JOIN FPROD FP ON DR.CCODE = FP.CODE
                            WHERE NOT EXISTS (SELECT 1 FROM BCONS C WHERE C.UNQ = B.UNQ)", conn, tran))
                        {
                            // Counts the consumption rows inserted, not the batches. A batch whose
                            // shade has no recipe gets no rows and is taken up again by a later
                            // run.
                            added = cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                    catch
                    {
                        try { tran.Rollback(); } catch { }
                        throw;
                    }
                }

                MessageBox.Show("Auto update finished. " + added + " consumption line(s) added.", "Auto Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in auto update: " + ex.Message, "Auto Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region -------- PRINT (batch sheet) --------
        /// <summary>
        /// Asks for the range of batch no.s and prints the batch sheet (BATCHPRINT report on the BATCHQ3 data).
        /// </summary>
        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            decimal vn = _vn > 0 ? _vn : 0;
            // Both boxes default to the shown batch no., or 0 when none is loaded. The dialog
            // calls RunBatchPrint on each Print press and stays open until Close or ESC.
            using (BatchPrintDialog dlg = new BatchPrintDialog(vn, RunBatchPrint))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>Builds the BATCHQ3 print data for the batch range and shows the report.</summary>
        /// <param name="vn1">First batch no.</param>
        /// <param name="vn2">Last batch no.</param>
        private void RunBatchPrint(decimal vn1, decimal vn2)
        {
            DataTable dt;
            try
            {
                // A failure while building the data stops here with a message; an empty result,
                // with neither lot nor recipe rows in the range, gets its own message.
                dt = BuildBatchPrintTable(vn1, vn2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error preparing the batch print: " + ex.Message, "Batch Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("No batch found between these batch numbers.", "Batch Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ReportRunner.Run("BATCHPRINT", dt, "BATCHQ3");
        }

        /// <summary>
        /// Builds the BATCHQ3 result set for the batch range: TYPE 1 - one row per lot line of the batch;
        /// TYPE 2 / TYPE 3 - the recipe items of the batch's shade (TYPE 3 where SCRG is 1), each carrying the batch's
        /// total weight in BATWG.
        /// </summary>
        /// <param name="vn1">First batch no.</param>
        /// <param name="vn2">Last batch no.</param>
        private DataTable BuildBatchPrintTable(decimal vn1, decimal vn2)
        {
            // Lot rows set the recipe fields to blanks or zeros. Recipe rows leave header fields
            // such as DATE, SN and CONTNAME as DBNull. The report reads both kinds of row from
            // this one table.
            DataTable dt = new DataTable("BATCHQ3");
            dt.Columns.Add("VN", typeof(decimal));
            dt.Columns.Add("DATE", typeof(DateTime));
            dt.Columns.Add("SHADE", typeof(string));
            dt.Columns.Add("SHADENAME", typeof(string));
            dt.Columns.Add("SN", typeof(decimal));
            dt.Columns.Add("MCODE", typeof(string));
            dt.Columns.Add("CONTNAME", typeof(string));
            dt.Columns.Add("SCRG", typeof(decimal));
            dt.Columns.Add("LOTNO", typeof(string));
            dt.Columns.Add("THAN", typeof(decimal));
            dt.Columns.Add("WG", typeof(decimal));
            dt.Columns.Add("TYPE", typeof(decimal));
            dt.Columns.Add("NAME", typeof(string));
            dt.Columns.Add("QTY", typeof(decimal));
            dt.Columns.Add("GREYNAME", typeof(string));
            dt.Columns.Add("COLTYPE", typeof(string));
            dt.Columns.Add("TOKEN", typeof(string));
            dt.Columns.Add("BATWG", typeof(decimal));

            // Maps each batch no. to the sum of its line weights. The lot pass builds it and the
            // recipe pass reads it, so the recipe query must run second.
            var batTotals = new Dictionary<decimal, decimal>();

            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            {
                // ---- TYPE 1 - lot lines of each batch ----
                using (SqlCommand cmd = new SqlCommand(@"
                    SELECT B.VN, B.DATE, B.SHADE, B.SHADENAME, B.SN, B.MCODE, PC.NAME AS CONTNAME,
                           D.LOTNO, D.THAN, D.WG, GM.NAME AS GREYNAME
                    FROM BATCH B
                    INNER JOIN DBAT D ON B.UNQ = D.UNQ
                    LEFT OUTER JOIN GIN G ON D.LOTNO = G.LOTNO AND G.FIRMCODE = @FIRMCODE
                    LEFT OUTER JOIN GMAS GM ON G.QCODE = GM.CODE
                    LEFT OUTER JOIN PACKCONT PC ON B.CCODE = PC.CODE
                    WHERE B.VN >= @V1 AND B.VN <= @V2 AND B.DATE >= @S AND B.DATE <= @E
                    ORDER BY B.VN, B.DATE, B.UNQ", conn))
                {
                    // Lot rows: one per DBAT line in the range and year. GIN and GMAS are
                    // left-joined by lot no. and the current firm only to fetch the grey quality
                    // name, so a line with no match prints a blank name.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@V1", vn1);
                    cmd.Parameters.AddWithValue("@V2", vn2);
                    cmd.Parameters.AddWithValue("@S", FYSDATE1);
                    cmd.Parameters.AddWithValue("@E", FYEDATE1);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            DataRow row = dt.NewRow();
                            decimal vn = ToDec(r["VN"]);
                            decimal wg = ToDec(r["WG"]);
                            row["VN"] = vn;
                            row["DATE"] = r["DATE"] == DBNull.Value ? (object)DBNull.Value : Convert.ToDateTime(r["DATE"]);
                            row["SHADE"] = Str(r["SHADE"]);
                            row["SHADENAME"] = Str(r["SHADENAME"]);
                            row["SN"] = ToDec(r["SN"]);
                            row["MCODE"] = Str(r["MCODE"]);
                            row["CONTNAME"] = Str(r["CONTNAME"]);
                            row["SCRG"] = 0M;
                            row["LOTNO"] = Str(r["LOTNO"]);
                            row["THAN"] = ToDec(r["THAN"]);
                            row["WG"] = wg;
                            row["TYPE"] = 1M;
                            row["NAME"] = "";
                            row["QTY"] = 0M;
                            row["GREYNAME"] = Str(r["GREYNAME"]);
                            row["COLTYPE"] = "";
                            row["TOKEN"] = "";
                            dt.Rows.Add(row);

                            // Works like totals[vn] += wg, with TryGetValue giving 0 for a batch
                            // seen for the first time. Example: lines of 23.750 and 18.125 in
                            // batch 57 leave 41.875.
                            decimal t; batTotals.TryGetValue(vn, out t); batTotals[vn] = t + wg;
                        }
                    }
                }

                // ---- TYPE 2/3 - recipe items of each batch's shade ----
                // FPROD.COLTYPE and FPROD.TOKEN are read only where the table has them
                bool fprodHasColType = HasColumn(conn, "FPROD", "COLTYPE");
                bool fprodHasToken = HasColumn(conn, "FPROD", "TOKEN");
                // A missing optional column is replaced by an empty string literal, so the reader
                // always finds COLTYPE and TOKEN.
                string sqlR = @"
                    SELECT B.VN, B.SHADE, DR.QTY, DR.SCRG, FP.NAME" +
                              (fprodHasColType ? ", FP.COLTYPE" : ", '' AS COLTYPE") +
                              (fprodHasToken ? ", FP.TOKEN" : ", '' AS TOKEN") + @"
                    FROM BATCH B
                    INNER JOIN DRECP DR ON B.SHADE = DR.SHADE
                    INNER JOIN FPROD FP ON DR.CCODE = FP.CODE
                    WHERE B.VN >= @V1 AND B.VN <= @V2 AND B.DATE >= @S AND B.DATE <= @E";
                using (SqlCommand cmd = new SqlCommand(sqlR, conn))
                {
                    cmd.Parameters.AddWithValue("@V1", vn1);
                    cmd.Parameters.AddWithValue("@V2", vn2);
                    cmd.Parameters.AddWithValue("@S", FYSDATE1);
                    cmd.Parameters.AddWithValue("@E", FYEDATE1);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            DataRow row = dt.NewRow();
                            decimal vn = ToDec(r["VN"]);
                            decimal scrg = ToDec(r["SCRG"]);
                            // A batch in range with no lines has no total, so TryGetValue leaves
                            // BATWG at 0 for its recipe rows.
                            decimal batWg; batTotals.TryGetValue(vn, out batWg);
                            row["VN"] = vn;
                            row["SHADE"] = Str(r["SHADE"]);
                            row["SCRG"] = scrg;
                            row["TYPE"] = (scrg == 1 ? 3M : 2M);
                            row["NAME"] = Str(r["NAME"]);
                            row["QTY"] = ToDec(r["QTY"]);
                            row["COLTYPE"] = Str(r["COLTYPE"]);
                            row["TOKEN"] = Str(r["TOKEN"]);
                            row["BATWG"] = batWg;
                            row["THAN"] = 0M;
                            row["WG"] = 0M;
                            dt.Rows.Add(row);
                        }
                    }
                }
            }

            // BATWG of the lot rows (TYPE 1) - the total weight of their batch
            foreach (DataRow row in dt.Rows)
                if (ToDec(row["TYPE"]) == 1) row["BATWG"] = batTotals.TryGetValue(ToDec(row["VN"]), out decimal w) ? w : 0M;

            // order: by batch, then TYPE, COLTYPE and SCRG
            DataView dv = new DataView(dt);
            // Sorting by VN and then TYPE puts each batch's lot lines before its recipe items,
            // with the TYPE 3 items last; COLTYPE and SCRG order items within a type. The recipe
            // query has no ORDER BY, so this sort alone sets the print order.
            dv.Sort = "VN, TYPE, COLTYPE, SCRG";
            // ToTable copies the rows in sorted order under the table name the report is given.
            DataTable sorted = dv.ToTable("BATCHQ3");
            return sorted;
        }

        /// <summary>True when <paramref name="table"/> exists and carries <paramref name="column"/>.</summary>
        /// <param name="conn">The open connection.</param>
        /// <param name="table">Table name.</param>
        /// <param name="column">Column name.</param>
        private static bool HasColumn(SqlConnection conn, string table, string column)
        {
            // A WHERE 1 = 0 query returns the column list without any rows. Any error, such as a
            // missing table, reads as false, and names compare without regard to case. The table
            // name is joined into the SQL text, and every call here passes a fixed literal.
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT * FROM " + table + " WHERE 1 = 0", conn))
                using (SqlDataReader r = cmd.ExecuteReader())
                    for (int i = 0; i < r.FieldCount; i++)
                        if (string.Equals(r.GetName(i), column, StringComparison.OrdinalIgnoreCase)) return true;
            }
            catch { }
            return false;
        }
        #endregion

        #region -------- PROGRAM SHEET (lblProgram) --------
        /// <summary>
        /// Program sheet: every shade lot that still has fold than not put into batches (fold than less than already
        /// batched for the shade) - shown as the FOLDSHEET report.
        /// </summary>
        private void lblProgram_Click(object sender, EventArgs e)
        {
            try
            {
                // Groups by shade, lot and GIN id, comparing fold than with the than already in
                // any batch of that shade for the same lot no.; unlike ShowLots, this match
                // ignores the party line. HAVING keeps groups more than 0.005 short: 30 folded and
                // 30 batched drops out, 30 folded and 12 batched stays. The report gets THAN and
                // BATCHTHAN as separate columns.
                DataTable dt = new DataTable();
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
                    SELECT F.MSHADE, MAX(F.NAME) AS NAME, SUM(F.THAN) AS THAN, COALESCE(Y.DYETHAN, 0) AS BATCHTHAN,
                           G.LOTNO, G.UNQ AS GINUNQ
                    FROM FOLD F
                    INNER JOIN GIN G ON F.UNQ = G.UNQ
                    LEFT OUTER JOIN (SELECT D.LOTNO AS LOTNO, B.SHADE AS SHADE, SUM(D.THAN) AS DYETHAN
                                     FROM DBAT D INNER JOIN BATCH B ON D.UNQ = B.UNQ
                                     GROUP BY D.LOTNO, B.SHADE) Y ON G.LOTNO = Y.LOTNO AND F.MSHADE = Y.SHADE
                    WHERE G.FIRMCODE = @FIRMCODE
                    GROUP BY F.MSHADE, G.LOTNO, G.UNQ, G.MARKA, G.NLOTNO, Y.DYETHAN
                    HAVING SUM(F.THAN) - COALESCE(Y.DYETHAN, 0) > 0.005
                    ORDER BY F.MSHADE, G.MARKA, G.NLOTNO", conn))
                {
                    // Only the current firm's lots are listed, while the batched than is summed
                    // over all batches.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                }

                // With nothing pending, a message shows instead of an empty report.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("There is no pending program (balance than) for batches.", "Program Sheet",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ReportRunner.Run("FOLDSHEET", dt, "FOLDSHEET");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error preparing the program sheet: " + ex.Message, "Program Sheet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region -------- helpers --------
        /// <summary>
        /// null and DBNull become an empty string; anything else is converted and trimmed, so
        /// padded char columns compare cleanly.
        /// </summary>
        private static string Str(object v)
        {
            return (v == null || v == DBNull.Value) ? "" : (Convert.ToString(v) ?? "").Trim();
        }

        /// <summary>
        /// Converts through invariant text, so decimals, doubles and strings from cells and readers
        /// are treated alike. NumberStyles.Any accepts group separators: '1,234.5' gives 1234.5.
        /// null, DBNull and unparsable text all give 0, so blank inputs fail the 'above zero'
        /// checks.
        /// </summary>
        private static decimal ToDec(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            decimal d;
            return decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>
        /// Keeps the first max characters, and null or empty gives an empty string; a 45-character
        /// party name keeps its first 40.
        /// </summary>
        private static string TrimTo(string s, int max)
        {
            if (string.IsNullOrEmpty(s)) return "";
            return s.Length <= max ? s : s.Substring(0, max);
        }

        /// <summary>
        /// The blank mask '  /  /    ' loses its slashes and leaves only spaces, so it counts as
        /// blank; so do null and empty text.
        /// </summary>
        private static bool IsBlankDate(string text)
        {
            return string.IsNullOrWhiteSpace((text ?? "").Replace("/", ""));
        }

        /// <summary>
        /// Exact format with the invariant culture: day and month need two digits each, and
        /// surrounding spaces are trimmed first.
        /// </summary>
        private static bool TryParseDate(string text, out DateTime date)
        {
            return DateTime.TryParseExact((text ?? "").Trim(), "dd/MM/yyyy",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// NULL and any year up to 1900 show as the blank mask that IsBlankDate recognises, so such
        /// a date reads back as blank and is saved as NULL if left alone.
        /// </summary>
        private static string DateText(object v)
        {
            if (v == null || v == DBNull.Value) return "  /  /    ";
            DateTime d = Convert.ToDateTime(v);
            if (d.Year <= 1900) return "  /  /    ";   // blank date
            return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
        #endregion

        #region -------- nested classes --------
        /// <summary>One balance lot of the selected shade (lot-grid row payload).</summary>
        private class LotInfo
        {
            /// <summary>GIN.UNQ of the lot.</summary>
            public string GreyUnq;

            /// <summary>FOLD.CUNQ of the party (bill) line of the lot.</summary>
            public string CUnq;

            /// <summary>PMAS.CODE of the lot's party.</summary>
            public string PCode;

            /// <summary>PMAS.NAME of the lot's party.</summary>
            public string PName;

            /// <summary>FOLD.MSHADE - the shade of the lot.</summary>
            public string Shade;

            /// <summary>GIN.SN - serial of the lot.</summary>
            public decimal Sn;

            /// <summary>GIN.WG - quality weight, kg.</summary>
            public decimal QWg;

            /// <summary>GMAS.LCUT or mtr/than.</summary>
            public decimal Cut;

            /// <summary>Balance than = (fold than of the shade) - (than already put into batches for the shade).</summary>
            public decimal Balance;
        }

        /// <summary>One line of the batch (DBAT) as built from the line grid.</summary>
        private class BatchLine
        {
            /// <summary>Lot no. (DBAT.LOTNO)</summary>
            public string LotNo;

            /// <summary>Than put into the batch (DBAT.THAN)</summary>
            public decimal Than;

            /// <summary>Quality weight, kg (DBAT.QWG)</summary>
            public decimal QWg;

            /// <summary>Cut (DBAT.CUT)</summary>
            public decimal Cut;

            /// <summary>Net weight (DBAT.WG)</summary>
            public decimal Wg;

            /// <summary>Party name of the lot (DBAT.PNAME)</summary>
            public string PName;

            /// <summary>Party code of the lot (DBAT.PCODE)</summary>
            public string PCode;

            /// <summary>Shade of the lot (DBAT.SHADE)</summary>
            public string Shade;

            /// <summary>GIN.UNQ of the lot (DBAT.GREYUNQ)</summary>
            public string GreyUnq;

            /// <summary>FOLD.CUNQ of the party (bill) line of the lot (DBAT.CUNQF)</summary>
            public string CUnqF;

            /// <summary>Serial no. of the lot (DBAT.GVN)</summary>
            public decimal GSn;
        }

        /// <summary>Modal table picker (batch / shade search), with a filter box and a grid of the result.</summary>
        private class FindDialog : Form
        {
            /// <summary>
            /// Runs on every filter change; _keyColumn names the result column whose value Choose
            /// returns, and _fixed adds parameters that don't depend on the text, such as the year
            /// bounds of the batch search.
            /// </summary>
            private readonly string _sql;
            private readonly string _keyColumn;
            private readonly Dictionary<string, object> _fixed;
            private TextBox txtFind;
            private DataGridView grid;

            /// <summary>Key of the row picked.</summary>
            public string SelectedKey { get; private set; }

            /// <summary>Initializes the search form.</summary>
            /// <param name="title">Title.</param>
            /// <param name="sql">Search SQL - parameters @T (text filter) and optional @N (text as number, -1 when not numeric).</param>
            /// <param name="keyColumn">Column whose value is the result key.</param>
            /// <param name="fixedParams">Extra fixed parameter values of the search SQL, or null.</param>
            /// <param name="initialText">Initial filter text.</param>
            public FindDialog(string title, string sql, string keyColumn, Dictionary<string, object> fixedParams, string initialText)
            {
                _sql = sql;
                _keyColumn = keyColumn;
                _fixed = fixedParams;

                Text = title;
                Size = new Size(640, 440);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MaximizeBox = false;
                MinimizeBox = false;

                Label lblFind = new Label { Text = "Search", Location = new Point(12, 15), AutoSize = true };
                txtFind = new TextBox { Location = new Point(70, 12), Size = new Size(540, 22), CharacterCasing = CharacterCasing.Upper };
                txtFind.Text = initialText ?? "";
                grid = new DataGridView
                {
                    Location = new Point(12, 45),
                    Size = new Size(598, 345),
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    MultiSelect = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
                };

                // Every keystroke re-runs the query; both searches use TOP 300, so each run
                // returns a bounded list.
                txtFind.TextChanged += (s, ev) => LoadList();
                // ENTER in the filter picks the current grid row, or the first one, and Down moves
                // focus into the grid.
                txtFind.KeyDown += (s, ev) =>
                {
                    if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                    else if (ev.KeyCode == Keys.Down) { grid.Focus(); ev.Handled = true; }
                };
                grid.KeyDown += (s, ev) =>
                {
                    if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                };
                grid.CellDoubleClick += (s, ev) => { if (ev.RowIndex >= 0) Choose(); };

                Controls.AddRange(new Control[] { lblFind, txtFind, grid });
                // The text is set before the TextChanged handler is attached, so the first query
                // runs only once the dialog is shown; the caret is then placed after the starting
                // text.
                Shown += (s, ev) => { LoadList(); txtFind.Focus(); txtFind.SelectionStart = txtFind.Text.Length; };
            }

            /// <summary>
            /// Fills the grid according to the filter text.
            /// </summary>
            private void LoadList()
            {
                try
                {
                    DataTable dt = new DataTable();
                    using (SqlConnection conn = DatabaseHelper.OpenConnection())
                    using (SqlCommand cmd = new SqlCommand(_sql, conn))
                    {
                        // @T wraps the text in % for a contains match. @N is added only when the
                        // SQL uses it and is -1 for non-numeric text, so a name typed into the
                        // batch search can't also match a batch no.
                        string find = txtFind.Text.Trim();
                        cmd.Parameters.AddWithValue("@T", "%" + find + "%");
                        if (_sql.Contains("@N"))
                        {
                            decimal n;
                            if (!decimal.TryParse(find, NumberStyles.Number, CultureInfo.InvariantCulture, out n)) n = -1;
                            cmd.Parameters.AddWithValue("@N", n);
                        }
                        if (_fixed != null)
                            foreach (var kv in _fixed) cmd.Parameters.AddWithValue(kv.Key, kv.Value);
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }
                    }
                    // Binding a new table regenerates the columns, so hiding UNQ and the date
                    // format are applied again after every load.
                    grid.DataSource = dt;
                    foreach (DataGridViewColumn col in grid.Columns)
                    {
                        if (string.Equals(col.Name, "UNQ", StringComparison.OrdinalIgnoreCase)) col.Visible = false;
                        if (col.ValueType == typeof(DateTime)) col.DefaultCellStyle.Format = "dd/MM/yyyy";
                    }
                }
                catch (Exception ex)
                {
                    // An error shows a message and leaves the earlier list in place.
                    MessageBox.Show("Error loading the list: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            private void Choose()
            {
                // With no rows nothing is returned. Otherwise the current row, or the first if
                // there is none, supplies the key, and setting DialogResult closes the modal
                // dialog.
                if (grid.Rows.Count == 0) return;
                DataGridViewRow row = grid.CurrentRow ?? grid.Rows[0];
                SelectedKey = Convert.ToString(row.Cells[_keyColumn].Value).Trim();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Range dialog for the batch print: From / To batch no.s, default the batch being viewed; Print needs a valid range,
        /// Cancel sets both boxes to 0, Close leaves the dialog.
        /// </summary>
        private class BatchPrintDialog : Form
        {
            private readonly Action<decimal, decimal> _print;
            private TextBox txtFrom;
            private TextBox txtTo;

            /// <summary>Initializes the print range form.</summary>
            /// <param name="vn">Default batch no. of either box (the batch being viewed).</param>
            /// <param name="print">Runs the report for the entered range.</param>
            public BatchPrintDialog(decimal vn, Action<decimal, decimal> print)
            {
                _print = print;

                Text = "Batch Printing";
                Size = new Size(430, 170);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MaximizeBox = false;
                MinimizeBox = false;
                // KeyPreview lets the form's KeyDown see ESC before the focused box does, so ESC
                // closes the dialog from any control.
                KeyPreview = true;

                Font labelFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);

                Label lblFrom = new Label { Text = "From", Font = labelFont, Location = new Point(20, 28), AutoSize = true };
                txtFrom = new TextBox { Font = labelFont, Location = new Point(70, 25), Size = new Size(110, 22), TextAlign = HorizontalAlignment.Right, Text = vn.ToString("0") };
                Label lblTo = new Label { Text = "To", Font = labelFont, Location = new Point(215, 28), AutoSize = true };
                txtTo = new TextBox { Font = labelFont, Location = new Point(245, 25), Size = new Size(110, 22), TextAlign = HorizontalAlignment.Right, Text = vn.ToString("0") };

                Button btnPrint = new Button { Text = "&Print", Font = labelFont, Location = new Point(60, 80), Size = new Size(100, 34) };
                Button btnCancel = new Button { Text = "C&ancel", Font = labelFont, Location = new Point(170, 80), Size = new Size(100, 34) };
                Button btnClose = new Button { Text = "Cl&ose", Font = labelFont, Location = new Point(280, 80), Size = new Size(100, 34) };

                txtFrom.KeyPress += Digits_KeyPress;
                txtTo.KeyPress += Digits_KeyPress;
                // Leaving From raises To when To is lower: From 60 with To 57 makes To 60.
                txtFrom.Leave += (s, ev) => { if (ToDec(txtTo.Text) < ToDec(txtFrom.Text)) txtTo.Text = txtFrom.Text; };

                // Print needs From above 0 and To not below From, then calls back into the form;
                // the dialog stays open for another range.
                btnPrint.Click += (s, ev) =>
                {
                    decimal vn1 = ToDec(txtFrom.Text);
                    decimal vn2 = ToDec(txtTo.Text);
                    if (vn1 <= 0 || vn2 < vn1)
                    {
                        MessageBox.Show("Please enter a valid range of batch numbers.", "Batch Printing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    _print(vn1, vn2);
                };
                // Cancel only sets both boxes to 0; the dialog stays open.
                btnCancel.Click += (s, ev) => { txtFrom.Text = "0"; txtTo.Text = "0"; txtFrom.Focus(); };
                // Close and ESC both end the modal dialog with Cancel.
                btnClose.Click += (s, ev) => { DialogResult = DialogResult.Cancel; };

                Controls.AddRange(new Control[] { lblFrom, txtFrom, lblTo, txtTo, btnPrint, btnCancel, btnClose });
                Shown += (s, ev) => { txtFrom.Focus(); txtFrom.SelectAll(); };
                KeyDown += (s, ev) => { if (ev.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; ev.Handled = true; } };
            }

            /// <summary>
            /// Only digits and control keys can be typed, so batch numbers stay whole.
            /// </summary>
            private static void Digits_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Releases the resources used by this form before it closes.
        /// </summary>
        /// <param name="disposing">True when managed resources should be released.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when there is one, then lets the base form release
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Creates the controls of the batch screen.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BTNADD = new System.Windows.Forms.Button();
            this.BTNEDIT = new System.Windows.Forms.Button();
            this.BTNDELETE = new System.Windows.Forms.Button();
            this.BTNSEARCH = new System.Windows.Forms.Button();
            this.BTNNEXT = new System.Windows.Forms.Button();
            this.BTNPREV = new System.Windows.Forms.Button();
            this.BTNCANCEL = new System.Windows.Forms.Button();
            this.BTNSAVE = new System.Windows.Forms.Button();
            this.BTNPRINT = new System.Windows.Forms.Button();
            this.BTNEXIT = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TXTVN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dttxtdate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dttxtddate = new System.Windows.Forms.TextBox();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.rbMill = new System.Windows.Forms.RadioButton();
            this.rbParty = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.SHADENO = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SHADENAME = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TYPE = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.JETNO = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CONTNAME = new System.Windows.Forms.TextBox();
            this.BTNAUTOUPDATE = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.TXTBNO = new System.Windows.Forms.TextBox();
            this.lblProgram = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.sno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QWG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.TTHAN = new System.Windows.Forms.TextBox();
            this.TWG = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlLots = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.LLOTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LTHAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LSNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LPARTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTNOK = new System.Windows.Forms.Button();
            this.BTNRCANCEL = new System.Windows.Forms.Button();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlLots.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // BTNADD
            // 
            this.BTNADD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNADD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNADD.Location = new System.Drawing.Point(8, 50);
            this.BTNADD.Name = "BTNADD";
            this.BTNADD.Size = new System.Drawing.Size(86, 36);
            this.BTNADD.TabIndex = 0;
            this.BTNADD.Text = "&ADD";
            this.BTNADD.UseVisualStyleBackColor = false;
            this.BTNADD.Click += new System.EventHandler(this.BTNADD_Click);
            // 
            // BTNEDIT
            // 
            this.BTNEDIT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNEDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNEDIT.Location = new System.Drawing.Point(100, 50);
            this.BTNEDIT.Name = "BTNEDIT";
            this.BTNEDIT.Size = new System.Drawing.Size(86, 36);
            this.BTNEDIT.TabIndex = 1;
            this.BTNEDIT.Text = "&EDIT";
            this.BTNEDIT.UseVisualStyleBackColor = false;
            this.BTNEDIT.Click += new System.EventHandler(this.BTNEDIT_Click);
            // 
            // BTNDELETE
            // 
            this.BTNDELETE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNDELETE.Location = new System.Drawing.Point(195, 50);
            this.BTNDELETE.Name = "BTNDELETE";
            this.BTNDELETE.Size = new System.Drawing.Size(86, 36);
            this.BTNDELETE.TabIndex = 2;
            this.BTNDELETE.Text = "&DELETE";
            this.BTNDELETE.UseVisualStyleBackColor = false;
            this.BTNDELETE.Click += new System.EventHandler(this.BTNDELETE_Click);
            // 
            // BTNSEARCH
            // 
            this.BTNSEARCH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNSEARCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNSEARCH.Location = new System.Drawing.Point(288, 50);
            this.BTNSEARCH.Name = "BTNSEARCH";
            this.BTNSEARCH.Size = new System.Drawing.Size(86, 36);
            this.BTNSEARCH.TabIndex = 3;
            this.BTNSEARCH.Text = "&SEARCH";
            this.BTNSEARCH.UseVisualStyleBackColor = false;
            this.BTNSEARCH.Click += new System.EventHandler(this.BTNSEARCH_Click);
            // 
            // BTNNEXT
            // 
            this.BTNNEXT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNNEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNNEXT.Location = new System.Drawing.Point(380, 50);
            this.BTNNEXT.Name = "BTNNEXT";
            this.BTNNEXT.Size = new System.Drawing.Size(86, 36);
            this.BTNNEXT.TabIndex = 4;
            this.BTNNEXT.Text = "&NEXT";
            this.BTNNEXT.UseVisualStyleBackColor = false;
            this.BTNNEXT.Click += new System.EventHandler(this.BTNNEXT_Click);
            // 
            // BTNPREV
            // 
            this.BTNPREV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNPREV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNPREV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNPREV.Location = new System.Drawing.Point(472, 50);
            this.BTNPREV.Name = "BTNPREV";
            this.BTNPREV.Size = new System.Drawing.Size(86, 36);
            this.BTNPREV.TabIndex = 5;
            this.BTNPREV.Text = "&PREV";
            this.BTNPREV.UseVisualStyleBackColor = false;
            this.BTNPREV.Click += new System.EventHandler(this.BTNPREV_Click);
            // 
            // BTNCANCEL
            // 
            this.BTNCANCEL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNCANCEL.Enabled = false;
            this.BTNCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNCANCEL.Location = new System.Drawing.Point(564, 50);
            this.BTNCANCEL.Name = "BTNCANCEL";
            this.BTNCANCEL.Size = new System.Drawing.Size(86, 36);
            this.BTNCANCEL.TabIndex = 6;
            this.BTNCANCEL.Text = "&CANCEL";
            this.BTNCANCEL.UseVisualStyleBackColor = false;
            this.BTNCANCEL.Click += new System.EventHandler(this.BTNCANCEL_Click);
            // 
            // BTNSAVE
            // 
            this.BTNSAVE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNSAVE.Enabled = false;
            this.BTNSAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNSAVE.Location = new System.Drawing.Point(656, 50);
            this.BTNSAVE.Name = "BTNSAVE";
            this.BTNSAVE.Size = new System.Drawing.Size(86, 36);
            this.BTNSAVE.TabIndex = 7;
            this.BTNSAVE.Text = "&SAVE";
            this.BTNSAVE.UseVisualStyleBackColor = false;
            this.BTNSAVE.Click += new System.EventHandler(this.BTNSAVE_Click);
            // 
            // BTNPRINT
            // 
            this.BTNPRINT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNPRINT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPRINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNPRINT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNPRINT.Location = new System.Drawing.Point(748, 50);
            this.BTNPRINT.Name = "BTNPRINT";
            this.BTNPRINT.Size = new System.Drawing.Size(86, 36);
            this.BTNPRINT.TabIndex = 8;
            this.BTNPRINT.Text = "P&RINT";
            this.BTNPRINT.UseVisualStyleBackColor = false;
            this.BTNPRINT.Click += new System.EventHandler(this.BTNPRINT_Click);
            // 
            // BTNEXIT
            // 
            this.BTNEXIT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNEXIT.Location = new System.Drawing.Point(840, 50);
            this.BTNEXIT.Name = "BTNEXIT";
            this.BTNEXIT.Size = new System.Drawing.Size(86, 36);
            this.BTNEXIT.TabIndex = 9;
            this.BTNEXIT.Text = "E&XIT";
            this.BTNEXIT.UseVisualStyleBackColor = false;
            this.BTNEXIT.Click += new System.EventHandler(this.BTNEXIT_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 100;
            this.label1.Text = "Batch No.";
            // 
            // TXTVN
            // 
            this.TXTVN.Enabled = false;
            this.TXTVN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TXTVN.Location = new System.Drawing.Point(95, 128);
            this.TXTVN.Name = "TXTVN";
            this.TXTVN.Size = new System.Drawing.Size(110, 22);
            this.TXTVN.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(231, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 16);
            this.label2.TabIndex = 101;
            this.label2.Text = "Batch Date";
            // 
            // dttxtdate
            // 
            this.dttxtdate.Enabled = false;
            this.dttxtdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dttxtdate.Location = new System.Drawing.Point(320, 127);
            this.dttxtdate.Name = "dttxtdate";
            this.dttxtdate.Size = new System.Drawing.Size(90, 22);
            this.dttxtdate.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(513, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 102;
            this.label3.Text = "Dyg Date";
            // 
            // dttxtddate
            // 
            this.dttxtddate.Enabled = false;
            this.dttxtddate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dttxtddate.Location = new System.Drawing.Point(591, 127);
            this.dttxtddate.Name = "dttxtddate";
            this.dttxtddate.Size = new System.Drawing.Size(90, 22);
            this.dttxtddate.TabIndex = 12;
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.rbMill);
            this.pnlChart.Controls.Add(this.rbParty);
            this.pnlChart.Location = new System.Drawing.Point(761, 103);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(165, 47);
            this.pnlChart.TabIndex = 103;
            // 
            // rbMill
            // 
            this.rbMill.AutoSize = true;
            this.rbMill.Checked = true;
            this.rbMill.Enabled = false;
            this.rbMill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rbMill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.rbMill.Location = new System.Drawing.Point(6, 5);
            this.rbMill.Name = "rbMill";
            this.rbMill.Size = new System.Drawing.Size(106, 19);
            this.rbMill.TabIndex = 0;
            this.rbMill.TabStop = true;
            this.rbMill.Text = "By Mill Chart";
            this.rbMill.UseVisualStyleBackColor = true;
            // 
            // rbParty
            // 
            this.rbParty.AutoSize = true;
            this.rbParty.Enabled = false;
            this.rbParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rbParty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.rbParty.Location = new System.Drawing.Point(6, 25);
            this.rbParty.Name = "rbParty";
            this.rbParty.Size = new System.Drawing.Size(114, 19);
            this.rbParty.TabIndex = 1;
            this.rbParty.Text = "By Party Chart";
            this.rbParty.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(10, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 104;
            this.label4.Text = "Shade No.";
            // 
            // SHADENO
            // 
            this.SHADENO.Enabled = false;
            this.SHADENO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.SHADENO.Location = new System.Drawing.Point(95, 158);
            this.SHADENO.Name = "SHADENO";
            this.SHADENO.Size = new System.Drawing.Size(110, 22);
            this.SHADENO.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(262, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 16);
            this.label5.TabIndex = 105;
            this.label5.Text = "Shade";
            // 
            // SHADENAME
            // 
            this.SHADENAME.Enabled = false;
            this.SHADENAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.SHADENAME.Location = new System.Drawing.Point(320, 157);
            this.SHADENAME.Name = "SHADENAME";
            this.SHADENAME.ReadOnly = true;
            this.SHADENAME.Size = new System.Drawing.Size(215, 22);
            this.SHADENAME.TabIndex = 117;
            this.SHADENAME.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(542, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 16);
            this.label6.TabIndex = 106;
            this.label6.Text = "Type";
            // 
            // TYPE
            // 
            this.TYPE.Enabled = false;
            this.TYPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TYPE.Location = new System.Drawing.Point(591, 155);
            this.TYPE.Name = "TYPE";
            this.TYPE.ReadOnly = true;
            this.TYPE.Size = new System.Drawing.Size(120, 22);
            this.TYPE.TabIndex = 116;
            this.TYPE.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(10, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 16);
            this.label7.TabIndex = 107;
            this.label7.Text = "Jet No.";
            // 
            // JETNO
            // 
            this.JETNO.Enabled = false;
            this.JETNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.JETNO.FormattingEnabled = true;
            this.JETNO.Items.AddRange(new object[] {
            "Jet-1",
            "Jet-2",
            "Jet-3",
            "Jet-4",
            "Jet-5",
            "Jet-6",
            "Jet-7",
            "Jet-8",
            "Jet-9"});
            this.JETNO.Location = new System.Drawing.Point(95, 188);
            this.JETNO.Name = "JETNO";
            this.JETNO.Size = new System.Drawing.Size(110, 24);
            this.JETNO.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(236, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 16);
            this.label8.TabIndex = 108;
            this.label8.Text = "Contractor";
            // 
            // CONTNAME
            // 
            this.CONTNAME.Enabled = false;
            this.CONTNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.CONTNAME.Location = new System.Drawing.Point(320, 187);
            this.CONTNAME.Name = "CONTNAME";
            this.CONTNAME.ReadOnly = true;
            this.CONTNAME.Size = new System.Drawing.Size(391, 22);
            this.CONTNAME.TabIndex = 15;
            // 
            // BTNAUTOUPDATE
            // 
            this.BTNAUTOUPDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BTNAUTOUPDATE.Location = new System.Drawing.Point(816, 160);
            this.BTNAUTOUPDATE.Name = "BTNAUTOUPDATE";
            this.BTNAUTOUPDATE.Size = new System.Drawing.Size(110, 27);
            this.BTNAUTOUPDATE.TabIndex = 17;
            this.BTNAUTOUPDATE.Text = "Auto Update";
            this.BTNAUTOUPDATE.UseVisualStyleBackColor = true;
            this.BTNAUTOUPDATE.Click += new System.EventHandler(this.BTNAUTOUPDATE_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(10, 223);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 16);
            this.label10.TabIndex = 109;
            this.label10.Text = "V.No.";
            // 
            // TXTBNO
            // 
            this.TXTBNO.Enabled = false;
            this.TXTBNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TXTBNO.Location = new System.Drawing.Point(95, 220);
            this.TXTBNO.Name = "TXTBNO";
            this.TXTBNO.Size = new System.Drawing.Size(110, 22);
            this.TXTBNO.TabIndex = 16;
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblProgram.ForeColor = System.Drawing.Color.Maroon;
            this.lblProgram.Location = new System.Drawing.Point(751, 196);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(175, 16);
            this.lblProgram.TabIndex = 110;
            this.lblProgram.Text = "Click For Program Sheet";
            this.lblProgram.Click += new System.EventHandler(this.lblProgram_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sno,
            this.LOTNO,
            this.THAN,
            this.QWG,
            this.CUT,
            this.WG,
            this.PNAME});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Location = new System.Drawing.Point(10, 250);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(916, 226);
            this.dataGridView1.TabIndex = 18;
            // 
            // sno
            // 
            this.sno.HeaderText = "S.No";
            this.sno.Name = "sno";
            this.sno.ReadOnly = true;
            this.sno.Width = 50;
            // 
            // LOTNO
            // 
            this.LOTNO.FillWeight = 150F;
            this.LOTNO.HeaderText = "Lot No";
            this.LOTNO.Name = "LOTNO";
            this.LOTNO.ReadOnly = true;
            this.LOTNO.Width = 150;
            // 
            // THAN
            // 
            this.THAN.HeaderText = "Than";
            this.THAN.Name = "THAN";
            this.THAN.ReadOnly = true;
            this.THAN.Width = 60;
            // 
            // QWG
            // 
            this.QWG.HeaderText = "Qlt Wgt";
            this.QWG.Name = "QWG";
            this.QWG.ReadOnly = true;
            this.QWG.Width = 80;
            // 
            // CUT
            // 
            this.CUT.HeaderText = "Cut";
            this.CUT.Name = "CUT";
            this.CUT.ReadOnly = true;
            this.CUT.Width = 60;
            // 
            // WG
            // 
            this.WG.HeaderText = "Net Wgt";
            this.WG.Name = "WG";
            this.WG.ReadOnly = true;
            this.WG.Width = 90;
            // 
            // PNAME
            // 
            this.PNAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PNAME.HeaderText = "Party Name";
            this.PNAME.MinimumWidth = 150;
            this.PNAME.Name = "PNAME";
            this.PNAME.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(10, 487);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 16);
            this.label9.TabIndex = 111;
            this.label9.Text = "Total";
            // 
            // TTHAN
            // 
            this.TTHAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TTHAN.ForeColor = System.Drawing.Color.Red;
            this.TTHAN.Location = new System.Drawing.Point(190, 484);
            this.TTHAN.Name = "TTHAN";
            this.TTHAN.ReadOnly = true;
            this.TTHAN.Size = new System.Drawing.Size(60, 22);
            this.TTHAN.TabIndex = 115;
            this.TTHAN.TabStop = false;
            this.TTHAN.Text = "0";
            this.TTHAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TWG
            // 
            this.TWG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TWG.ForeColor = System.Drawing.Color.Red;
            this.TWG.Location = new System.Drawing.Point(390, 484);
            this.TWG.Name = "TWG";
            this.TWG.ReadOnly = true;
            this.TWG.Size = new System.Drawing.Size(90, 22);
            this.TWG.TabIndex = 114;
            this.TWG.TabStop = false;
            this.TWG.Text = "0.000";
            this.TWG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Purple;
            this.label11.Location = new System.Drawing.Point(490, 487);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 16);
            this.label11.TabIndex = 112;
            this.label11.Text = "Kgs.(Fabric Weight)";
            // 
            // pnlLots
            // 
            this.pnlLots.Controls.Add(this.dataGridView2);
            this.pnlLots.Controls.Add(this.BTNOK);
            this.pnlLots.Controls.Add(this.BTNRCANCEL);
            this.pnlLots.Location = new System.Drawing.Point(945, 100);
            this.pnlLots.Name = "pnlLots";
            this.pnlLots.Size = new System.Drawing.Size(524, 430);
            this.pnlLots.TabIndex = 19;
            this.pnlLots.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LLOTNO,
            this.LTHAN,
            this.LOK,
            this.LSNO,
            this.LPARTY});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView2.Size = new System.Drawing.Size(506, 380);
            this.dataGridView2.TabIndex = 0;
            // 
            // LLOTNO
            // 
            this.LLOTNO.HeaderText = "Lot No";
            this.LLOTNO.Name = "LLOTNO";
            this.LLOTNO.ReadOnly = true;
            this.LLOTNO.Width = 120;
            // 
            // LTHAN
            // 
            this.LTHAN.HeaderText = "Than";
            this.LTHAN.Name = "LTHAN";
            this.LTHAN.ReadOnly = true;
            this.LTHAN.Width = 60;
            // 
            // LOK
            // 
            this.LOK.HeaderText = "Ok";
            this.LOK.Name = "LOK";
            this.LOK.Width = 40;
            // 
            // LSNO
            // 
            this.LSNO.HeaderText = "S.NO";
            this.LSNO.Name = "LSNO";
            this.LSNO.ReadOnly = true;
            this.LSNO.Width = 55;
            // 
            // LPARTY
            // 
            this.LPARTY.HeaderText = "Party Name";
            this.LPARTY.Name = "LPARTY";
            this.LPARTY.ReadOnly = true;
            this.LPARTY.Width = 170;
            // 
            // BTNOK
            // 
            this.BTNOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BTNOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNOK.Location = new System.Drawing.Point(9, 389);
            this.BTNOK.Name = "BTNOK";
            this.BTNOK.Size = new System.Drawing.Size(100, 34);
            this.BTNOK.TabIndex = 1;
            this.BTNOK.Text = "&OK";
            this.BTNOK.UseVisualStyleBackColor = false;
            this.BTNOK.Click += new System.EventHandler(this.BTNOK_Click);
            // 
            // BTNRCANCEL
            // 
            this.BTNRCANCEL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNRCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNRCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BTNRCANCEL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNRCANCEL.Location = new System.Drawing.Point(119, 389);
            this.BTNRCANCEL.Name = "BTNRCANCEL";
            this.BTNRCANCEL.Size = new System.Drawing.Size(100, 34);
            this.BTNRCANCEL.TabIndex = 2;
            this.BTNRCANCEL.Text = "Cancel";
            this.BTNRCANCEL.UseVisualStyleBackColor = false;
            this.BTNRCANCEL.Click += new System.EventHandler(this.BTNRCANCEL_Click);
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(686, 111);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(56, 15);
            this.favouriteLabel1.TabIndex = 113;
            this.favouriteLabel1.Text = "Shortcut";
            // 
            // BATCHENTRY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 564);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.pnlLots);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TWG);
            this.Controls.Add(this.TTHAN);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.TXTBNO);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.BTNAUTOUPDATE);
            this.Controls.Add(this.CONTNAME);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.JETNO);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TYPE);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SHADENAME);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SHADENO);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.dttxtddate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dttxtdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTVN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTNEXIT);
            this.Controls.Add(this.BTNPRINT);
            this.Controls.Add(this.BTNSAVE);
            this.Controls.Add(this.BTNCANCEL);
            this.Controls.Add(this.BTNPREV);
            this.Controls.Add(this.BTNNEXT);
            this.Controls.Add(this.BTNSEARCH);
            this.Controls.Add(this.BTNDELETE);
            this.Controls.Add(this.BTNEDIT);
            this.Controls.Add(this.BTNADD);
            this.Name = "BATCHENTRY";
            this.Text = "BATCH";
            this.Load += new System.EventHandler(this.BATCHENTRY_Load);
            this.Controls.SetChildIndex(this.BTNADD, 0);
            this.Controls.SetChildIndex(this.BTNEDIT, 0);
            this.Controls.SetChildIndex(this.BTNDELETE, 0);
            this.Controls.SetChildIndex(this.BTNSEARCH, 0);
            this.Controls.SetChildIndex(this.BTNNEXT, 0);
            this.Controls.SetChildIndex(this.BTNPREV, 0);
            this.Controls.SetChildIndex(this.BTNCANCEL, 0);
            this.Controls.SetChildIndex(this.BTNSAVE, 0);
            this.Controls.SetChildIndex(this.BTNPRINT, 0);
            this.Controls.SetChildIndex(this.BTNEXIT, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.TXTVN, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dttxtdate, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.dttxtddate, 0);
            this.Controls.SetChildIndex(this.pnlChart, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.SHADENO, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.SHADENAME, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.TYPE, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.JETNO, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.CONTNAME, 0);
            this.Controls.SetChildIndex(this.BTNAUTOUPDATE, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.TXTBNO, 0);
            this.Controls.SetChildIndex(this.lblProgram, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.TTHAN, 0);
            this.Controls.SetChildIndex(this.TWG, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.pnlLots, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            this.pnlChart.ResumeLayout(false);
            this.pnlChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlLots.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
