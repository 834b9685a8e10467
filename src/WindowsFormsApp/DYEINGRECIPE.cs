/*
 * Maintains dyeing recipes: a header row in RECP keyed by SHADE, with its lines in DRECP, shown as
 * text fields above a line grid. On load the form prepares the grid, switches to view mode and
 * shows the lowest shade; Search, Next and Prev load other shades through LoadRecipe, which
 * refills both the header fields and the grid. Add and Edit switch to entry mode. In entry mode
 * ProcessCmdKey and the grid event handlers steer keystrokes, restrict what can be typed into Qty
 * and the Dyg flag, and fill colour rows from FPROD through a quality search dialog. Save
 * validates the grid, copies it into RecipeLine objects and writes them in one transaction; Delete
 * removes the header and its lines the same way. The fields _shade, _entryMode and _isEditMode
 * carry the loaded shade and the current mode between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    /// <summary>
    /// DYEINGRECIPE — shade header lives in RECP (SHADE, NAME, TYPE). Recipe lines live in DRECP
    /// (one row per colour / chemical, with QTY, unit and the Dye/Scour flag).
    ///
    /// The header fields (SHADENO, SHADENAME, TYPE) and the line entry grid share one screen:
    /// fields at the top, dataGridView1 below for the lines, and the
    /// ADD/EDIT/DELETE/SAVE/CANCEL/SEARCH/NEXT/PREV/EXIT buttons.
    ///
    /// Saving always RE-SAVES the whole recipe for a shade — it deletes the existing DRECP
    /// lines and the RECP header for that SHADE and reinserts them inside a single transaction.
    /// This means EDIT doesn't need per-row keys, and ADD doesn't need an UPDATE/INSERT choice
    /// per row.
    /// </summary>
    public class DYEINGRECIPE : BaseForm
    {
        private Button BTNSEARCH;
        private Button BTNEXIT;
        private Button BTNSAVE;
        private Button BTNCANCEL;
        private Button BTNPREV;
        private Button BTNNEXT;
        private Button BTNDELETE;
        private Button BTNEDIT;
        private Button BTNADD;
        private TextBox SHADENAME;
        private Label label4;
        private Label label2;
        private TextBox SHADENO;
        private Label label1;
        private ComboBox TYPE;
        private DataGridView dataGridView1;
        /// <summary>
        /// The four visible grid columns. The hidden ccode and unit columns are added at run time
        /// by SetupGrid, so they have no fields here and are always reached by name.
        /// </summary>
        private DataGridViewTextBoxColumn sno;
        private DataGridViewTextBoxColumn QNAME;
        private DataGridViewTextBoxColumn QTY;
        private DataGridViewTextBoxColumn DYG;
        private FavouriteLabel favouriteLabel1;
        private IContainer components = null;

        public DYEINGRECIPE()
        {
            InitializeComponent();

            // Shade numbers and names are forced to upper case as they are typed, so what is saved
            // to RECP is already upper case.
            SHADENO.CharacterCasing   = CharacterCasing.Upper;
            SHADENAME.CharacterCasing = CharacterCasing.Upper;
            // These limits act only on what the operator types; Save trims the text but does not
            // cut it further.
            SHADENO.MaxLength         = 20;
            SHADENAME.MaxLength       = 50;

            // TYPE is a fixed list — lock it to dropdown.
            TYPE.DropDownStyle = ComboBoxStyle.DropDownList;

            // All four grid handlers are attached once here. They run only while the grid is
            // editable, except dataGridView1_Enter, which checks _entryMode itself.
            dataGridView1.EditingControlShowing += DataGridView1_EditingControlShowing;
            dataGridView1.CellEndEdit           += DataGridView1_CellEndEdit;
            dataGridView1.CellBeginEdit         += DataGridView1_CellBeginEdit;
            dataGridView1.Enter                 += dataGridView1_Enter;
        }

        // The shade currently loaded on screen. Empty for a brand-new entry.
        private string _shade = string.Empty;

        // Mode flags.
        private bool _entryMode = false;
        /// <summary>
        /// _isEditMode is true only between Edit and the next Save or Cancel. Save reads it to skip
        /// the duplicate-shade check, because editing re-saves an existing SHADE. _entryMode, above
        /// it, is true in both Add and Edit and gates every grid keystroke rule.
        /// </summary>
        private bool _isEditMode = false;

        // ================================================================
        //  FORM LIFE CYCLE
        // ================================================================

        private void DYEINGRECIPE_Load(object sender, EventArgs e)
        {
            // SetupGrid must run before any recipe is loaded, because LoadRecipe writes to the
            // ccode and unit cells that SetupGrid creates.
            SetupGrid();
            SetViewMode();
            LoadFirstRecipe();
        }

        // ================================================================
        //  SCREEN SETUP
        // ================================================================

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void chtxtName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the hidden columns and the cell styles once, at load. Rows can only be added or
        /// removed from code (AddGridRow, DeleteCurrentRow), because the built-in new-row line and
        /// delete key are turned off here.
        /// </summary>
        private void SetupGrid()
        {
            dataGridView1.AllowUserToAddRows   = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.MultiSelect          = false;
            dataGridView1.SelectionMode        = DataGridViewSelectionMode.CellSelect;

            // ccode and unit are hidden helper columns that FillRowFromQuality sets from the
            // picked colour/chemical. They never show on screen but the save reads them off
            // the grid. If dataGridView1 already has ccode/unit columns we keep them;
            // otherwise add string columns.
            if (!dataGridView1.Columns.Contains("ccode"))
            {
                // The Contains checks make this step idempotent, so calling SetupGrid a second
                // time would not duplicate the columns.
                dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "ccode", HeaderText = "ccode", Visible = false });
            }
            if (!dataGridView1.Columns.Contains("unit"))
            {
                dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "unit", HeaderText = "unit", Visible = false });
            }

            // Alignments: name on the left, qty right-aligned 3dp, flag centred.
            dataGridView1.Columns["QNAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridView1.Columns["QTY"].DefaultCellStyle.Alignment   = DataGridViewContentAlignment.MiddleRight;
            // The format applies to numeric cell values: a stored 2.5m is shown as 2.500. Text
            // values are shown as typed until CellEndEdit turns them into decimals.
            dataGridView1.Columns["QTY"].DefaultCellStyle.Format      = "0.000";
            dataGridView1.Columns["DYG"].DefaultCellStyle.Alignment   = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// The designer marks all four columns read-only, so unlocking the whole grid in
        /// SetEntryMode is not enough on its own. This step re-opens only QTY and DYG for typing.
        /// </summary>
        private void SetColumnAccess()
        {
            dataGridView1.Columns["sno"].ReadOnly   = true;   // auto-renumbered
            dataGridView1.Columns["QNAME"].ReadOnly = true;   // filled from the Quality master via quality search
            dataGridView1.Columns["QTY"].ReadOnly   = false;
            dataGridView1.Columns["DYG"].ReadOnly   = false;
        }

        /// <summary>
        /// Clears both mode flags and locks the header controls and the grid. It runs on load, on
        /// Cancel and after a successful Save. It does not reload data; the callers do that
        /// afterwards.
        /// </summary>
        private void SetViewMode()
        {
            _entryMode = false;
            _isEditMode = false;

            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);

            SHADENO.Enabled     = false;
            SHADENAME.Enabled   = false;
            TYPE.Enabled        = false;
            dataGridView1.ReadOnly = true;
        }

        /// <summary>
        /// Sets only _entryMode. Callers set _isEditMode before calling it: Add sets it false and
        /// Edit sets it true.
        /// </summary>
        private void SetEntryMode()
        {
            _entryMode = true;

            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);

            SHADENO.Enabled     = true;
            SHADENAME.Enabled   = true;
            TYPE.Enabled        = true;
            dataGridView1.ReadOnly = false;
            SetColumnAccess();
        }

        /// <summary>Intercepts the keys that have special meaning on this screen. Returns
        /// true when handled here; base.ProcessCmdKey otherwise.
        /// <para>Ctrl+Delete deletes the current grid row, Delete on the name cell blanks the
        /// colour, F5 saves, Esc moves to Save (entry mode) or closes, Enter moves forward
        /// through the grid. The grid keys are consumed only when the grid owns focus.</para></summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While a cell is being edited, focus sits in the grid's editing TextBox rather than
            // the grid itself, so IsCurrentCellInEditMode is checked too.
            bool gridHasFocus = dataGridView1 != null &&
                                (dataGridView1.Focused || dataGridView1.IsCurrentCellInEditMode);

            // The shortcut is consumed whenever the grid has focus, even in view mode, where it
            // does nothing.
            if ((keyData == (Keys.Control | Keys.Delete)) && gridHasFocus)
            {
                if (_entryMode)
                {
                    EndGridEdit();
                    DeleteCurrentRow();
                }
                return true;
            }

            // Delete key with the grid focused and the name cell current: just blanks the colour (the row stays).
            if (keyData == Keys.Delete && gridHasFocus && _entryMode &&
                dataGridView1.CurrentCell != null &&
                string.Equals(dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name, "QNAME",
                              StringComparison.OrdinalIgnoreCase))
            {
                // Clears the picked item but keeps QTY. If a quantity is still in the row, Save
                // then stops on it with "please select the colour / chemical". If the quantity is
                // also 0, RemoveBlankRows drops the row instead.
                DataGridViewRow r = dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex];
                r.Cells["ccode"].Value = "";
                r.Cells["QNAME"].Value = "";
                r.Cells["unit"].Value = "";
                return true;
            }

            if (keyData == Keys.F5)
            {
                // When Save is disabled, F5 is still swallowed and nothing happens.
                if (BTNSAVE != null && BTNSAVE.Enabled)
                {
                    EndGridEdit();
                    this.Validate();
                    BTNSAVE.PerformClick();
                }
                return true;
            }

            if (keyData == Keys.Escape)
            {
                if (_entryMode)
                {
                    // In entry mode, Escape outside the grid is not handled here and falls through
                    // to base.ProcessCmdKey.
                    if (gridHasFocus && BTNSAVE != null && BTNSAVE.Enabled)
                    {
                        EndGridEdit();
                        BTNSAVE.Focus();
                        return true;
                    }
                }
                else
                {
                    if (MessageBox.Show("Close this window?", "Dyeing Recipe",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        this.Close();
                    return true;
                }
            }

            // Enter in the grid: Name -> Qty -> Dyg -> (next row's Name / a new row).
            if (keyData == Keys.Return && gridHasFocus)
            {
                // In view mode, Enter in the grid is swallowed so it does nothing.
                if (!_entryMode) return true;

                EndGridEdit();
                if (dataGridView1.Rows.Count == 0)
                {
                    AddGridRow();
                    return true;
                }
                DataGridViewCell cur = dataGridView1.CurrentCell;
                if (cur == null) return true;
                int row = cur.RowIndex;
                string col = dataGridView1.Columns[cur.ColumnIndex].Name.ToUpper();

                // Example: Enter on a row with no ccode opens the quality search. If the operator
                // cancels it, ccode is still empty and the cursor stays on the name; once a
                // quality is picked, Enter moves on to QTY.
                if (col == "QNAME")
                {
                    if (Str(dataGridView1.Rows[row].Cells["ccode"].Value).Length == 0)
                    {
                        OpenQualitySearch(row);
                        if (Str(dataGridView1.Rows[row].Cells["ccode"].Value).Length == 0)
                        {
                            GoToCell(row, "QNAME");
                            return true;
                        }
                    }
                    GoToCell(row, "QTY");
                    return true;
                }
                if (col == "QTY")
                {
                    GoToCell(row, "DYG");
                    return true;
                }
                if (col == "DYG")
                {
                    // A new row is appended only from the last row, and only when that row has
                    // both a colour and a quantity above 0. Otherwise the cursor is sent back to
                    // whichever one is missing.
                    if (dataGridView1.Rows.Count - 1 == row)
                    {
                        DataGridViewRow last = dataGridView1.Rows[row];
                        if (Str(last.Cells["ccode"].Value).Length == 0) { GoToCell(row, "QNAME"); return true; }
                        if (ToDec(last.Cells["QTY"].Value) <= 0)        { GoToCell(row, "QTY");   return true; }
                        AddGridRow();
                    }
                    else
                    {
                        GoToCell(row + 1, "QNAME");
                    }
                    return true;
                }

                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A row index outside the grid is ignored without error. The name cell is only selected,
        /// not opened for editing, because DataGridView1_CellBeginEdit cancels any edit of QNAME.
        /// </summary>
        private void GoToCell(int rowIndex, string colName)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;
            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[colName];
            if (!string.Equals(colName, "QNAME", StringComparison.OrdinalIgnoreCase))
                dataGridView1.BeginEdit(true);
        }

        // ================================================================
        //  COLOUR / CHEMICAL GRID
        // ================================================================

        /// <summary>Appends a fresh line: the flag defaults to Dyg and the new row's name cell becomes current.</summary>
        private void AddGridRow()
        {
            // With the built-in new row switched off, Rows.Add returns the index of the row just
            // appended at the end. DYG is set to 0 straight away so Save never reads an empty
            // flag.
            int idx = dataGridView1.Rows.Add();
            dataGridView1.Rows[idx].Cells["DYG"].Value = 0;
            RenumberRows();
            GoToCell(idx, "QNAME");
        }

        /// <summary>Removes the row holding the current cell. Always leaves at least one line: an empty
        /// grid just gets a fresh blank line ready for typing, since a shade recipe needs one.</summary>
        private void DeleteCurrentRow()
        {
            if (dataGridView1.CurrentCell == null || dataGridView1.Rows.Count == 0) return;
            int row = dataGridView1.CurrentCell.RowIndex;
            dataGridView1.Rows.RemoveAt(row);
            if (dataGridView1.Rows.Count == 0)
            {
                AddGridRow();
            }
            else
            {
                RenumberRows();
                // The cursor stays at the same position where possible. For example, deleting
                // index 4 of 5 rows leaves 4 rows, so Math.Min(4, 3) moves it to index 3, the new
                // last row.
                GoToCell(Math.Min(row, dataGridView1.Rows.Count - 1), "QNAME");
            }
        }

        /// <summary>
        /// Writes 1-based serial numbers in grid order. It is called after every add, delete and
        /// load, so the numbers always match the positions. For example, after deleting the second
        /// of three rows the two remaining rows read 1 and 2.
        /// </summary>
        private void RenumberRows()
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                dataGridView1.Rows[i].Cells["sno"].Value = i + 1;
        }

        /// <summary>Commits the open editor (if any) into the grid before we read back its
        /// values — needed e.g. on Save, so a qty being typed isn't left behind.</summary>
        private void EndGridEdit()
        {
            if (dataGridView1.IsCurrentCellInEditMode)
                dataGridView1.EndEdit();
        }

        /// <summary>True when a grid row was added but the operator never picked a colour
        /// (name blank) or typed a quantity — those rows are dropped on Save instead of being
        /// turned into useless DRECP lines.</summary>
        private bool IsBlankRow(DataGridViewRow row)
        {
            // A row needs both an empty ccode and a zero quantity to count as blank. A row with a
            // colour and qty 0 is kept here and skipped later by Save. A row with a quantity but
            // no colour stops the save.
            return Str(row.Cells["ccode"].Value).Length == 0 && ToDec(row.Cells["QTY"].Value) == 0m;
        }

        private void RemoveBlankRows()
        {
            // Rows are removed from the end backwards so that RemoveAt does not shift the rows
            // still to be checked.
            for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
            {
                if (IsBlankRow(dataGridView1.Rows[i]))
                    dataGridView1.Rows.RemoveAt(i);
            }
            RenumberRows();
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            // Focusing an empty grid in entry mode creates the first line at once, so the operator
            // never lands on a grid with no cell to type into.
            if (!_entryMode) return;
            if (dataGridView1.Rows.Count == 0)
                AddGridRow();
            else if (dataGridView1.CurrentCell == null)
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells["QNAME"];
        }

        private void DataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            string colName = dataGridView1.Columns[e.ColumnIndex].Name;
            // Cancelling the edit makes the name cell display-only even in entry mode. It changes
            // only through FillRowFromQuality, or is blanked by the Delete key.
            if (string.Equals(colName, "QNAME", StringComparison.OrdinalIgnoreCase))
                e.Cancel = true;   // colour/chemical name: edited via quality search only (Enter)
        }

        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null || dataGridView1.CurrentCell == null) return;

            // The DataGridView reuses its editing TextBox from cell to cell. The handlers are
            // therefore detached, and MaxLength set back to the TextBox default, every time;
            // otherwise QTY and DYG filters would pile up on the same box.
            tb.KeyPress -= Qty_KeyPress;
            tb.KeyPress -= Dyg_KeyPress;
            tb.MaxLength = 32767;

            string col = dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name;

            if (string.Equals(col, "QTY", StringComparison.OrdinalIgnoreCase))
            {
                tb.KeyPress += Qty_KeyPress;
            }
            else if (string.Equals(col, "DYG", StringComparison.OrdinalIgnoreCase))
            {
                // 1-char flag: "0" (Dyeing) / "1" (Scouring).
                tb.MaxLength = 1;
                tb.KeyPress += Dyg_KeyPress;
            }
        }

        /// <summary>Allows digits and one decimal point (to quantity entry).</summary>
        private void Qty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through. The minus sign is refused, so a
            // negative quantity cannot be typed.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            // A decimal point is accepted only while the box holds none: "12." then "." is
            // refused.
            if (e.KeyChar == '.' && sender is TextBox tb && !tb.Text.Contains("."))
                return;
            e.Handled = true;
        }

        /// <summary>The Dyeing/Scouring flag is a single "0"/"1" digit only.</summary>
        private void Dyg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and other control keys still work, so the one allowed character can be
            // replaced.
            if (char.IsControl(e.KeyChar)) return;
            if (e.KeyChar == '0' || e.KeyChar == '1') return;
            e.Handled = true;
        }

        /// <summary>Snaps qty to 3 decimals and normalises the Dyg flag.</summary>
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            string colName = dataGridView1.Columns[e.ColumnIndex].Name;
            DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (string.Equals(colName, "QTY", StringComparison.OrdinalIgnoreCase))
            {
                // Stores a decimal rather than text. For example, "2.34567" becomes 2.346, and
                // text that does not parse becomes 0 through ToDec.
                cell.Value = Math.Round(ToDec(cell.Value), 3);
            }
            else if (string.Equals(colName, "DYG", StringComparison.OrdinalIgnoreCase))
            {
                // Anything that isn't a "1" collapses to "0" so the DRECP.SCRG bit never
                // ends up with random chars after a typo.
                string v = Str(cell.Value);
                // Stores an int 0 or 1. Save and IsBlankRow read it back through Str, where 1
                // gives "1".
                cell.Value = (v == "1") ? 1 : 0;
            }
        }

        // ================================================================
        //  HELPERS
        // ================================================================

        /// <summary>Quality search: fill the current row from the Quality master.</summary>
        private void OpenQualitySearch(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count) return;
            DataGridViewRow row = dataGridView1.Rows[rowIndex];
            using (QLTSEARCH f = new QLTSEARCH())
            {
                // The current name text is handed to the dialog. When the dialog is cancelled or
                // returns no code, the row is left unchanged.
                f.PassedCode = Str(row.Cells["QNAME"].Value);
                if (f.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(f.SelectedCode)) return;
                FillRowFromQuality(row, f.SelectedCode);
            }
        }

        private void FillRowFromQuality(DataGridViewRow row, string qualityCode)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand("SELECT NAME, UNIT FROM FPROD WHERE CODE = @CODE", conn))
                {
                    // The trimmed code is the lookup key. The same trimmed value, cut to 10
                    // characters, is what gets stored in ccode.
                    cmd.Parameters.AddWithValue("@CODE", qualityCode.Trim());
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // Only the first matching FPROD row is used. When none matches, the row
                        // keeps whatever it held before and a warning is shown.
                        if (r.Read())
                        {
                            // Each value is cut to a fixed length (10, 40 and 5) before it is
                            // stored. Save applies the same limits again when it builds each
                            // RecipeLine.
                            row.Cells["ccode"].Value = Cut(qualityCode.Trim(), 10);
                            row.Cells["QNAME"].Value = Cut(Str(r["NAME"]), 40);
                            row.Cells["unit"].Value  = Cut(Str(r["UNIT"]), 5);
                        }
                        else
                        {
                            MessageBox.Show("The selected quality was not found.", "Dyeing Recipe",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed lookup is reported and the exception goes no further, so the Enter
                // logic in ProcessCmdKey simply finds ccode still empty.
                MessageBox.Show("Error loading quality: " + ex.Message, "Dyeing Recipe",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTNADD_Click(object sender, EventArgs e)
        {
            // _isEditMode must be false before SetEntryMode, so Save runs the duplicate-shade
            // check for the new number.
            _isEditMode = false;
            SetEntryMode();
            FormHelper.ClearTextBoxes(this);
            dataGridView1.Rows.Clear();
            // New recipes start with DEEP selected. After ClearTextBoxes, this leaves one blank
            // grid line to fill in.
            SetTypeValue("DEEP");
            AddGridRow();
            // _shade still holds the previously loaded shade until a Save or Cancel; Save itself
            // uses only SHADENO.Text.
            SHADENO.Focus();
        }

        // ================================================================
        //  EDIT / CANCEL
        // ================================================================

        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            // Edit works on the shade currently loaded. After ClearScreen, _shade is empty and
            // Edit is refused.
            if (string.IsNullOrWhiteSpace(_shade))
            {
                MessageBox.Show("Please select a shade first (Search / Next / Prev).",
                                "Dyeing Recipe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When ConfirmEdit returns false, the form stays in view mode with nothing changed.
            if (!ConfirmEdit()) return;

            _isEditMode = true;
            SetEntryMode();
            SHADENO.Enabled = false;   // SHADE is the primary key — we don't allow renaming it in place
            // Puts a blank line after the loaded lines, ready for a new entry. If it is left
            // untouched, RemoveBlankRows drops it on Save.
            AddGridRow();
            SHADENAME.Focus();
        }

        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // Edits are dropped by reloading from the database, not by undoing grid changes. If no
            // shade was loaded before Add, the lowest shade is shown instead.
            SetViewMode();
            if (!string.IsNullOrWhiteSpace(_shade)) LoadRecipe(_shade);
            else                                    LoadFirstRecipe();
            BTNADD.Focus();
        }

        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // ================================================================
        //  NAVIGATE
        // ================================================================

        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            using (ShadeFindDialog f = new ShadeFindDialog())
            {
                // The grid is reloaded only when a shade was actually chosen. Closing the dialog
                // leaves the current recipe on screen.
                if (f.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(f.SelectedShade))
                    LoadRecipe(f.SelectedShade);
            }
            BTNADD.Focus();
        }

        private void BTNNEXT_Click(object sender, EventArgs e) { MoveShade(1); }

        private void BTNPREV_Click(object sender, EventArgs e) { MoveShade(-1); }

        private void MoveShade(int direction)
        {
            // With nothing loaded, both Next and Prev fall back to the lowest shade.
            if (string.IsNullOrWhiteSpace(_shade)) { LoadFirstRecipe(); return; }

            // SHADE is compared as a string under the database's collation, so for example "A10"
            // comes before "A2".
            string sql = direction > 0
                ? "SELECT TOP 1 SHADE FROM RECP WHERE SHADE > @SHADE ORDER BY SHADE ASC"
                : "SELECT TOP 1 SHADE FROM RECP WHERE SHADE < @SHADE ORDER BY SHADE DESC";
            try
            {
                string nv = null;
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@SHADE", _shade);
                    object r = cmd.ExecuteScalar();
                    // A null or DBNull result means there is no neighbour in that direction, which
                    // produces the end/top message.
                    nv = (r == null || r == DBNull.Value) ? null : r.ToString().Trim();
                }
                if (!string.IsNullOrEmpty(nv)) LoadRecipe(nv);
                else MessageBox.Show(direction > 0 ? "End of file." : "Top of file.",
                                     "Dyeing Recipe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error finding the shade: " + ex.Message,
                                "Dyeing Recipe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ================================================================
        //  SAVE — REPLACE (delete-then-insert inside a transaction)
        // ================================================================

        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            EndGridEdit();   // commit any open cell editor (a qty still being typed) into the grid

            // Validate commits any pending input in the focused control before the header fields
            // are read.
            this.Validate();

            string shade      = SHADENO.Text.Trim();
            string shadename  = SHADENAME.Text.Trim();
            string type       = TYPE.Text.Trim();

            if (shade.Length == 0)
            {
                MessageBox.Show("Shade No is blank.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SHADENO.Focus(); return;
            }
            if (shadename.Length == 0)
            {
                MessageBox.Show("Shade Name is blank.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SHADENAME.Focus(); return;
            }
            // Only new entries are checked for duplicates. In Edit mode SHADENO is locked, so the
            // same SHADE is deleted and re-inserted.
            if (!_isEditMode && ShadeExists(shade))
            {
                MessageBox.Show("Duplicate Shade No.", "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SHADENO.Focus(); return;
            }

            // This changes the on-screen grid even when a later check stops the save, so blank
            // rows disappear after a failed attempt too.
            RemoveBlankRows();

            // Snapshot the grid into a memory list first so a mid-loop bad cell doesn't leave
            // half a recipe in the database.
            List<RecipeLine> lines = new List<RecipeLine>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;

                string ccode = Str(row.Cells["ccode"].Value);
                // Rounded the same way as CellEndEdit, in case a value reached the cell some other
                // way.
                decimal qty = Math.Round(ToDec(row.Cells["QTY"].Value), 3);

                if (ccode.Length == 0)
                {
                    MessageBox.Show("Line " + (row.Index + 1) + ": please select the colour / chemical.",
                                    "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1.CurrentCell = row.Cells["QNAME"];
                    dataGridView1.Focus();
                    return;
                }

                // Range check per row.
                if (qty < 0 || qty >= 100000000000m)
                {
                    MessageBox.Show("Line " + (row.Index + 1) + ": the quantity is not valid.",
                                    "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1.CurrentCell = row.Cells["QTY"];
                    dataGridView1.Focus();
                    return;
                }

                // Zero-quantity lines are skipped rather than stored as a phantom chemical at qty 0.
                if (qty <= 0.0005m)
                {
                    continue;
                }

                // Values are copied out of the grid here, so the database writes below read only
                // this list.
                lines.Add(new RecipeLine
                {
                    CCode   = Cut(ccode, 10),
                    Qty     = qty,
                    Unit    = Cut(Str(row.Cells["unit"].Value), 5),
                    ColName = Cut(Str(row.Cells["QNAME"].Value), 40),
                    Scrg    = (Str(row.Cells["DYG"].Value) == "1") ? 1 : 0,
                });
            }

            // Reached when every remaining row had a quantity of 0. An empty grid gets a fresh
            // line so the operator can type straight away.
            if (lines.Count == 0)
            {
                MessageBox.Show("Please enter at least one colour / chemical with a quantity.",
                                "Save Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (dataGridView1.Rows.Count == 0) AddGridRow();
                dataGridView1.Focus();
                return;
            }

            try
            {
                // The connection and the transaction are opened together. Each command below is
                // given both, so all deletes and inserts commit or roll back as one unit.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlTransaction tx = conn.BeginTransaction())
                {
                    try
                    {
                        // 1) Children first, then the header.
                        using (SqlCommand del = new SqlCommand(
                            "DELETE FROM DRECP WHERE SHADE = @SHADE", conn, tx))
                        {
                            // Removes every existing line for this SHADE. For a new shade it
                            // matches no rows.
                            del.Parameters.AddWithValue("@SHADE", shade);
                            del.ExecuteNonQuery();
                        }

                        using (SqlCommand delH = new SqlCommand(
                            "DELETE FROM RECP WHERE SHADE = @SHADE", conn, tx))
                        {
                            delH.Parameters.AddWithValue("@SHADE", shade);
                            delH.ExecuteNonQuery();
                        }

                        // 2) Header.
                        using (SqlCommand insH = new SqlCommand(
                            "INSERT INTO RECP (SHADE, NAME, TYPE) VALUES (@SHADE, @NAME, @TYPE)",
                            conn, tx))
                        {
                            // The header is written as trimmed from the fields, with TYPE taken
                            // from the combo's text.
                            insH.Parameters.AddWithValue("@SHADE", shade);
                            insH.Parameters.AddWithValue("@NAME", shadename);
                            insH.Parameters.AddWithValue("@TYPE", type);
                            insH.ExecuteNonQuery();
                        }

                        // 3) Lines.
                        foreach (RecipeLine l in lines)
                        {
                            using (SqlCommand insL = new SqlCommand(@"
                                INSERT INTO DRECP (SHADE, CCODE, QTY, UNIT, COLNAME, SCRG)
                                VALUES (@SHADE, @CCODE, @QTY, @UNIT, @COLNAME, @SCRG)", conn, tx))
                            {
                                insL.Parameters.AddWithValue("@SHADE", shade);
                                insL.Parameters.AddWithValue("@CCODE", l.CCode);
                                // QTY is sent with an explicit Decimal type, so the value is
                                // passed as a decimal rather than a type inferred by AddWithValue.
                                insL.Parameters.Add("@QTY", SqlDbType.Decimal).Value = l.Qty;
                                insL.Parameters.AddWithValue("@UNIT", l.Unit);
                                insL.Parameters.AddWithValue("@COLNAME", l.ColName);
                                insL.Parameters.AddWithValue("@SCRG", l.Scrg);
                                insL.ExecuteNonQuery();
                            }
                        }

                        // Nothing is visible to other connections until this commit. Any exception
                        // before it goes to the catch below.
                        tx.Commit();
                    }
                    catch
                    {
                        // A failure inside Rollback is swallowed so the original exception is the
                        // one rethrown. The outer catch then shows it and leaves the form in entry
                        // mode.
                        try { tx.Rollback(); } catch { }
                        throw;
                    }
                }

                // After a commit the screen is reloaded from the database, so it shows what was
                // stored, including the dropped blank and zero lines.
                SetViewMode();
                LoadRecipe(shade);
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving recipe: " + ex.Message, "Dyeing Recipe",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>True when a RECP header with this SHADE already exists (Add mode only).</summary>
        private bool ShadeExists(string shade)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT COUNT(*) FROM RECP WHERE SHADE = @SHADE", conn))
                {
                    cmd.Parameters.AddWithValue("@SHADE", shade);
                    object r = cmd.ExecuteScalar();
                    // Any count above zero means the SHADE is taken. A null or DBNull result
                    // counts as free.
                    return r != null && r != DBNull.Value && Convert.ToInt32(r) > 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error checking the shade no: " + ex.Message,
                                "Dyeing Recipe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // When the check itself fails it reports the shade as existing. Save then stops
                // with the duplicate message after this error.
                return true;   // safer to block a save we could not check than to risk a duplicate key
            }
        }

        // ================================================================
        //  DELETE — header + every line for the shade
        // ================================================================

        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_shade))
            {
                MessageBox.Show("Please select a shade first (Search / Next / Prev).",
                                "Dyeing Recipe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When ConfirmDelete returns false nothing happens, and the operator is never asked
            // the Yes/No question that follows.
            if (!ConfirmDelete()) return;

            if (MessageBox.Show("Are you sure you want to delete shade " + _shade + "?\n" +
                                "This cannot be undone.", "Delete Record",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // The shade is copied because LoadRecipe, called below, overwrites _shade.
            string gone = _shade;
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlTransaction tx = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlCommand del = new SqlCommand(
                            "DELETE FROM DRECP WHERE SHADE = @SHADE", conn, tx))
                        {
                            del.Parameters.AddWithValue("@SHADE", gone);
                            del.ExecuteNonQuery();
                        }

                        using (SqlCommand delH = new SqlCommand(
                            "DELETE FROM RECP WHERE SHADE = @SHADE", conn, tx))
                        {
                            delH.Parameters.AddWithValue("@SHADE", gone);
                            delH.ExecuteNonQuery();
                        }

                        // Lines are deleted before the header, in the same order as Save, and both
                        // deletes commit together.
                        tx.Commit();
                    }
                    catch
                    {
                        try { tx.Rollback(); } catch { }
                        throw;
                    }
                }

                MessageBox.Show("Deleted.", "Dyeing Recipe",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Prefer the shade after the one just deleted; fall back to the previous one.
                string next = FindShadeAfter(gone, true);
                if (string.IsNullOrEmpty(next)) next = FindShadeAfter(gone, false);
                if (!string.IsNullOrEmpty(next)) LoadRecipe(next);
                else                             ClearScreen();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error deleting recipe: " + ex.Message, "Dyeing Recipe",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the nearest SHADE above (next = true) or below (next = false), trimmed, or null
        /// when there is none. Database errors are not caught here; the caller's catch reports
        /// them.
        /// </summary>
        private string FindShadeAfter(string shade, bool next)
        {
            string sql = next
                ? "SELECT TOP 1 SHADE FROM RECP WHERE SHADE > @SHADE ORDER BY SHADE ASC"
                : "SELECT TOP 1 SHADE FROM RECP WHERE SHADE < @SHADE ORDER BY SHADE DESC";
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@SHADE", shade);
                object r = cmd.ExecuteScalar();
                return (r == null || r == DBNull.Value) ? null : r.ToString().Trim();
            }
        }

        /// <summary>
        /// Emptying _shade makes Edit and Delete refuse until a recipe is loaded again, and makes
        /// Next and Prev start from the lowest shade.
        /// </summary>
        private void ClearScreen()
        {
            FormHelper.ClearTextBoxes(this);
            dataGridView1.Rows.Clear();
            TYPE.SelectedIndex = -1;
            _shade = string.Empty;
        }

        /// <summary>Opens the lowest SHADE in RECP so the screen has something concrete
        /// loaded. Clears everything when the file is empty.</summary>
        private void LoadFirstRecipe()
        {
            // Returns the lowest SHADE by string order. An empty table clears the screen.
            string nv = null;
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT TOP 1 SHADE FROM RECP ORDER BY SHADE ASC", conn))
                {
                    object r = cmd.ExecuteScalar();
                    nv = (r == null || r == DBNull.Value) ? null : r.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading the first shade: " + ex.Message,
                                "Dyeing Recipe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a database error the screen is left exactly as it was.
                return;
            }
            if (!string.IsNullOrEmpty(nv)) LoadRecipe(nv);
            else                           ClearScreen();
        }

        /// <summary>Pulls the header + every line for <paramref name="shade"/> onto the
        /// screen. Used by Search / Next / Prev / Cancel / post-save.</summary>
        private void LoadRecipe(string shade)
        {
            try
            {
                string name;
                string type;

                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand cmd = new SqlCommand(
                        "SELECT TOP 1 SHADE, NAME, TYPE FROM RECP WHERE SHADE = @SHADE", conn))
                    {
                        // The lookup uses the trimmed value. When no header matches, the method
                        // returns before any field or grid row is touched, and _shade keeps its
                        // old value.
                        cmd.Parameters.AddWithValue("@SHADE", shade.Trim());
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            if (!r.Read())
                            {
                                MessageBox.Show("Shade " + shade + " was not found.",
                                                "Dyeing Recipe", MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                                return;
                            }
                            // _shade is set from the stored value, trimmed by Str, so every later
                            // query in this class uses the database's spelling.
                            _shade = Str(r["SHADE"]);
                            name   = Str(r["NAME"]);
                            type   = Str(r["TYPE"]);
                        }
                    }

                    SHADENO.Text      = _shade;
                    SHADENAME.Text    = name;
                    SetTypeValue(type);

                    // The grid is cleared only after the header has been found. The lines come in
                    // whatever order the database returns them, because the query has no ORDER BY.
                    dataGridView1.Rows.Clear();
                    using (SqlCommand cmd = new SqlCommand(@"
                        SELECT CCODE, QTY, UNIT, COLNAME, SCRG
                        FROM DRECP
                        WHERE SHADE = @SHADE", conn))
                    {
                        cmd.Parameters.AddWithValue("@SHADE", _shade);
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                int idx = dataGridView1.Rows.Add();
                                DataGridViewRow gr = dataGridView1.Rows[idx];
                                gr.Cells["ccode"].Value = Str(r["CCODE"]);
                                gr.Cells["QNAME"].Value = Str(r["COLNAME"]);
                                gr.Cells["QTY"].Value   = Math.Round(ToDec(r["QTY"]), 3);
                                gr.Cells["unit"].Value  = Str(r["UNIT"]);
                                // Only a stored value of 1 shows as 1; every other value,
                                // including NULL, shows as 0.
                                gr.Cells["DYG"].Value   = (Convert.ToInt32(ToDec(r["SCRG"])) == 1) ? 1 : 0;
                            }
                        }
                    }
                }

                RenumberRows();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading recipe: " + ex.Message, "Dyeing Recipe",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Picks the TYPE in the combo. If the saved value isn't one of the fixed
        /// options (e.g. a legacy row has a different spelling) it is appended to the list.</summary>
        private void SetTypeValue(string value)
        {
            // A null or blank value clears the selection.
            value = (value ?? "").Trim();
            if (value.Length == 0) { TYPE.SelectedIndex = -1; return; }

            // FindStringExact ignores case, so "deep" selects DEEP. An unknown value is appended
            // and stays in the list for as long as the form is open.
            int idx = TYPE.FindStringExact(value);
            if (idx < 0) idx = TYPE.Items.Add(value);
            TYPE.SelectedIndex = idx;
        }

        // ================================================================
        //  UTIL
        // ================================================================

        private static string Str(object v)
        {
            // Null and DBNull become an empty string. Every other value is converted and trimmed,
            // so " 12 " becomes "12".
            if (v == null || v == DBNull.Value) return "";
            return (Convert.ToString(v) ?? "").Trim();
        }

        private static decimal ToDec(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            decimal d;
            // Parses the text form using the current culture. Anything that does not parse, such
            // as "" or "abc", gives 0, and so does null; for example "12.5" gives 12.5.
            return decimal.TryParse(Convert.ToString(v), out d) ? d : 0m;
        }

        private static string Cut(string s, int max)
        {
            // Keeps at most max characters from the start. For example, Cut("ABCDEFGHIJKL", 10)
            // gives "ABCDEFGHIJ", and null gives "".
            if (string.IsNullOrEmpty(s)) return "";
            return s.Length <= max ? s : s.Substring(0, max);
        }

        // ================================================================
        //  DESIGNER
        // ================================================================

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, then lets the base form dispose its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. The grid and the header fields start disabled or
        /// read-only here, and TYPE gets its six fixed entries.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.BTNSEARCH = new Button();
            this.BTNEXIT = new Button();
            this.BTNSAVE = new Button();
            this.BTNCANCEL = new Button();
            this.BTNPREV = new Button();
            this.BTNNEXT = new Button();
            this.BTNDELETE = new Button();
            this.BTNEDIT = new Button();
            this.BTNADD = new Button();
            this.SHADENAME = new TextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.SHADENO = new TextBox();
            this.label1 = new Label();
            this.TYPE = new ComboBox();
            this.dataGridView1 = new DataGridView();
            this.sno = new DataGridViewTextBoxColumn();
            this.QNAME = new DataGridViewTextBoxColumn();
            this.QTY = new DataGridViewTextBoxColumn();
            this.DYG = new DataGridViewTextBoxColumn();
            this.favouriteLabel1 = new FavouriteLabel();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            // BTNSEARCH
            //
            this.BTNSEARCH.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNSEARCH.FlatStyle = FlatStyle.Flat;
            this.BTNSEARCH.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNSEARCH.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNSEARCH.Location = new Point(208, 50);
            this.BTNSEARCH.Name = "BTNSEARCH";
            this.BTNSEARCH.Size = new Size(94, 36);
            this.BTNSEARCH.TabIndex = 7;
            this.BTNSEARCH.Text = "&SEARCH";
            this.BTNSEARCH.UseVisualStyleBackColor = false;
            this.BTNSEARCH.Click += new EventHandler(this.BTNSEARCH_Click);
            //
            // BTNEXIT
            //
            this.BTNEXIT.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNEXIT.FlatStyle = FlatStyle.Flat;
            this.BTNEXIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNEXIT.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNEXIT.Location = new Point(813, 50);
            this.BTNEXIT.Name = "BTNEXIT";
            this.BTNEXIT.Size = new Size(94, 36);
            this.BTNEXIT.TabIndex = 12;
            this.BTNEXIT.Text = "E&XIT";
            this.BTNEXIT.UseVisualStyleBackColor = false;
            this.BTNEXIT.Click += new EventHandler(this.BTNEXIT_Click);
            //
            // BTNSAVE
            //
            this.BTNSAVE.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNSAVE.Enabled = false;
            this.BTNSAVE.FlatStyle = FlatStyle.Flat;
            this.BTNSAVE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNSAVE.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNSAVE.Location = new Point(712, 50);
            this.BTNSAVE.Name = "BTNSAVE";
            this.BTNSAVE.Size = new Size(94, 36);
            this.BTNSAVE.TabIndex = 5;
            this.BTNSAVE.Text = "&SAVE";
            this.BTNSAVE.UseVisualStyleBackColor = false;
            this.BTNSAVE.Click += new EventHandler(this.BTNSAVE_Click);
            //
            // BTNCANCEL
            //
            this.BTNCANCEL.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNCANCEL.Enabled = false;
            this.BTNCANCEL.FlatStyle = FlatStyle.Flat;
            this.BTNCANCEL.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNCANCEL.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNCANCEL.Location = new Point(611, 50);
            this.BTNCANCEL.Name = "BTNCANCEL";
            this.BTNCANCEL.Size = new Size(94, 36);
            this.BTNCANCEL.TabIndex = 11;
            this.BTNCANCEL.Text = "&CANCEL";
            this.BTNCANCEL.UseVisualStyleBackColor = false;
            this.BTNCANCEL.Click += new EventHandler(this.BTNCANCEL_Click);
            //
            // BTNPREV
            //
            this.BTNPREV.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNPREV.FlatStyle = FlatStyle.Flat;
            this.BTNPREV.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNPREV.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNPREV.Location = new Point(510, 50);
            this.BTNPREV.Name = "BTNPREV";
            this.BTNPREV.Size = new Size(94, 36);
            this.BTNPREV.TabIndex = 10;
            this.BTNPREV.Text = "&PREV";
            this.BTNPREV.UseVisualStyleBackColor = false;
            this.BTNPREV.Click += new EventHandler(this.BTNPREV_Click);
            //
            // BTNNEXT
            //
            this.BTNNEXT.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNNEXT.FlatStyle = FlatStyle.Flat;
            this.BTNNEXT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNNEXT.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNNEXT.Location = new Point(409, 50);
            this.BTNNEXT.Name = "BTNNEXT";
            this.BTNNEXT.Size = new Size(94, 36);
            this.BTNNEXT.TabIndex = 9;
            this.BTNNEXT.Text = "&NEXT";
            this.BTNNEXT.UseVisualStyleBackColor = false;
            this.BTNNEXT.Click += new EventHandler(this.BTNNEXT_Click);
            //
            // BTNDELETE
            //
            this.BTNDELETE.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNDELETE.FlatStyle = FlatStyle.Flat;
            this.BTNDELETE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNDELETE.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNDELETE.Location = new Point(308, 50);
            this.BTNDELETE.Name = "BTNDELETE";
            this.BTNDELETE.Size = new Size(94, 36);
            this.BTNDELETE.TabIndex = 8;
            this.BTNDELETE.Text = "&DELETE";
            this.BTNDELETE.UseVisualStyleBackColor = false;
            this.BTNDELETE.Click += new EventHandler(this.BTNDELETE_Click);
            //
            // BTNEDIT
            //
            this.BTNEDIT.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNEDIT.FlatStyle = FlatStyle.Flat;
            this.BTNEDIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNEDIT.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNEDIT.Location = new Point(108, 50);
            this.BTNEDIT.Name = "BTNEDIT";
            this.BTNEDIT.Size = new Size(94, 36);
            this.BTNEDIT.TabIndex = 6;
            this.BTNEDIT.Text = "&EDIT";
            this.BTNEDIT.UseVisualStyleBackColor = false;
            this.BTNEDIT.Click += new EventHandler(this.BTNEDIT_Click);
            //
            // BTNADD
            //
            this.BTNADD.BackColor = Color.FromArgb(240, 224, 170);
            this.BTNADD.FlatStyle = FlatStyle.Flat;
            this.BTNADD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTNADD.ForeColor = Color.FromArgb(64, 0, 64);
            this.BTNADD.Location = new Point(8, 50);
            this.BTNADD.Name = "BTNADD";
            this.BTNADD.Size = new Size(94, 36);
            this.BTNADD.TabIndex = 0;
            this.BTNADD.Text = "&ADD";
            this.BTNADD.UseVisualStyleBackColor = false;
            this.BTNADD.Click += new EventHandler(this.BTNADD_Click);
            //
            // SHADENAME
            //
            this.SHADENAME.Enabled = false;
            this.SHADENAME.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SHADENAME.Location = new Point(126, 137);
            this.SHADENAME.Name = "SHADENAME";
            this.SHADENAME.Size = new Size(332, 24);
            this.SHADENAME.TabIndex = 2;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(13, 140);
            this.label4.Name = "label4";
            this.label4.Size = new Size(104, 18);
            this.label4.TabIndex = 163;
            this.label4.Text = "Shade Name";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(13, 110);
            this.label2.Name = "label2";
            this.label2.Size = new Size(87, 18);
            this.label2.TabIndex = 162;
            this.label2.Text = "Shade No.";
            this.label2.Click += new EventHandler(this.label2_Click);
            //
            // SHADENO
            //
            this.SHADENO.Enabled = false;
            this.SHADENO.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SHADENO.Location = new Point(126, 107);
            this.SHADENO.Name = "SHADENO";
            this.SHADENO.Size = new Size(218, 24);
            this.SHADENO.TabIndex = 1;
            this.SHADENO.TextChanged += new EventHandler(this.chtxtName_TextChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(15, 168);
            this.label1.Name = "label1";
            this.label1.Size = new Size(101, 18);
            this.label1.TabIndex = 164;
            this.label1.Text = "Shade Type ";
            //
            // TYPE
            //
            this.TYPE.Enabled = false;
            this.TYPE.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TYPE.FormattingEnabled = true;
            this.TYPE.Items.AddRange(new object[] {
            "DEEP",
            "LIGHT",
            "FLORACENT",
            "OFFWHITE",
            "BLACK",
            "TURKISH"});
            this.TYPE.Location = new Point(126, 167);
            this.TYPE.Name = "TYPE";
            this.TYPE.Size = new Size(161, 23);
            this.TYPE.TabIndex = 3;
            //
            // dataGridView1
            //
            alternatingStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.sno,
            this.QNAME,
            this.QTY,
            this.DYG});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.Location = new Point(18, 209);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.Size = new Size(890, 270);
            this.dataGridView1.TabIndex = 4;
            //
            // sno
            //
            this.sno.DataPropertyName = "sno";
            this.sno.HeaderText = "S.No";
            this.sno.Name = "sno";
            this.sno.ReadOnly = true;
            //
            // QNAME
            //
            this.QNAME.DataPropertyName = "QNAME";
            this.QNAME.FillWeight = 250F;
            this.QNAME.HeaderText = "COLOR/CHEM NAME";
            this.QNAME.Name = "QNAME";
            this.QNAME.ReadOnly = true;
            this.QNAME.Width = 250;
            //
            // QTY
            //
            this.QTY.DataPropertyName = "QTY";
            this.QTY.HeaderText = "QTY";
            this.QTY.Name = "QTY";
            this.QTY.ReadOnly = true;
            //
            // DYG
            //
            this.DYG.DataPropertyName = "DYG";
            this.DYG.FillWeight = 120F;
            this.DYG.HeaderText = "0 Dyg 1 Scrg";
            this.DYG.Name = "DYG";
            this.DYG.ReadOnly = true;
            this.DYG.Width = 120;
            //
            // favouriteLabel1
            //
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = Cursors.Hand;
            this.favouriteLabel1.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.favouriteLabel1.ForeColor = Color.Maroon;
            this.favouriteLabel1.Location = new Point(834, 107);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new Size(56, 15);
            this.favouriteLabel1.TabIndex = 165;
            this.favouriteLabel1.Text = "Shortcut";
            //
            // DYEINGRECIPE
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 534);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.TYPE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SHADENAME);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SHADENO);
            this.Controls.Add(this.BTNSEARCH);
            this.Controls.Add(this.BTNEXIT);
            this.Controls.Add(this.BTNSAVE);
            this.Controls.Add(this.BTNCANCEL);
            this.Controls.Add(this.BTNPREV);
            this.Controls.Add(this.BTNNEXT);
            this.Controls.Add(this.BTNDELETE);
            this.Controls.Add(this.BTNEDIT);
            this.Controls.Add(this.BTNADD);
            this.Name = "DYEINGRECIPE";
            this.Text = "DYEINGRECIPE";
            this.Load += new EventHandler(this.DYEINGRECIPE_Load);
            this.Controls.SetChildIndex(this.BTNADD, 0);
            this.Controls.SetChildIndex(this.BTNEDIT, 0);
            this.Controls.SetChildIndex(this.BTNDELETE, 0);
            this.Controls.SetChildIndex(this.BTNNEXT, 0);
            this.Controls.SetChildIndex(this.BTNPREV, 0);
            this.Controls.SetChildIndex(this.BTNCANCEL, 0);
            this.Controls.SetChildIndex(this.BTNSAVE, 0);
            this.Controls.SetChildIndex(this.BTNEXIT, 0);
            this.Controls.SetChildIndex(this.BTNSEARCH, 0);
            this.Controls.SetChildIndex(this.SHADENO, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.SHADENAME, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.TYPE, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // ================================================================
        //  PRIVATE: SCHEMA SNAPSHOT
        // ================================================================

        /// <summary>Working copy of a DRECP line while the screen is being read / written —
        /// keeps the save loop steady even if the operator keeps editing the grid mid-read.</summary>
        private class RecipeLine
        {
            /// <summary>
            /// The same value as the hidden ccode cell, cut to 10 characters.
            /// </summary>
            public string  CCode;
            /// <summary>
            /// Rounded to 3 places and never above 0.0005 skipped; in practice at least 0.001.
            /// </summary>
            public decimal Qty;
            public string  Unit;
            public string  ColName;
            /// <summary>
            /// Always 0 or 1; it is written to DRECP.SCRG.
            /// </summary>
            public int     Scrg;
        }

        /// <summary>
        /// Popup for Shade Find — filter the RECP header list by SHADE or NAME, double-click
        /// (or Enter) to select.
        /// </summary>
        private class ShadeFindDialog : Form
        {
            /// <summary>
            /// Dialog built entirely in code: a filter box over a read-only results grid. Its only
            /// output is SelectedShade.
            /// </summary>
            private TextBox        txtFind;
            private DataGridView   grid;

            /// <summary>
            /// Set only by Choose, just before the dialog closes with OK.
            /// </summary>
            public string SelectedShade { get; private set; }

            public ShadeFindDialog()
            {
                Text = "Search Shade";
                Size = new System.Drawing.Size(560, 440);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MaximizeBox = false;
                MinimizeBox = false;

                Label lbl = new Label { Text = "Shade No / Name", Location = new System.Drawing.Point(12, 15), AutoSize = true };
                txtFind = new TextBox
                {
                    Location = new System.Drawing.Point(130, 12), Size = new System.Drawing.Size(400, 22),
                    CharacterCasing = CharacterCasing.Upper
                };
                grid = new DataGridView
                {
                    Location = new System.Drawing.Point(12, 45), Size = new System.Drawing.Size(518, 345),
                    ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    RowHeadersVisible = false, MultiSelect = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
                };

                // Every keystroke in the filter box runs a new database query.
                txtFind.TextChanged += (s, ev) => LoadList();
                txtFind.KeyDown += (s, ev) =>
                {
                    // Enter in the filter box selects without moving into the grid;
                    // SuppressKeyPress stops the key from also reaching the TextBox. Down arrow
                    // moves focus to the grid.
                    if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                    else if (ev.KeyCode == Keys.Down) { grid.Focus(); ev.Handled = true; }
                };
                grid.KeyDown += (s, ev) =>
                {
                    if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                };
                // Double-clicks on the header row have RowIndex -1 and are ignored.
                grid.CellDoubleClick += (s, ev) => { if (ev.RowIndex >= 0) Choose(); };

                Controls.AddRange(new Control[] { lbl, txtFind, grid });
                // The first list is loaded when the dialog is first shown, with an empty filter,
                // so the pattern is "%%" and matches any row.
                Shown += (s, ev) => { LoadList(); txtFind.Focus(); };
            }

            private void LoadList()
            {
                try
                {
                    DataTable dt = new DataTable();
                    using (SqlConnection conn = DatabaseHelper.OpenConnection())
                    using (SqlCommand cmd = new SqlCommand(@"
                        SELECT TOP 300 LTRIM(RTRIM(SHADE)) AS SHADE, LTRIM(RTRIM(NAME)) AS NAME, LTRIM(RTRIM(TYPE)) AS TYPE
                        FROM RECP
                        WHERE SHADE LIKE @T OR NAME LIKE @T
                        ORDER BY SHADE", conn))
                    {
                        // The filter text is wrapped in % on both sides, so it matches anywhere in
                        // SHADE or NAME. Only the first 300 matches by SHADE order are listed.
                        cmd.Parameters.AddWithValue("@T", "%" + txtFind.Text.Trim() + "%");
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd)) { da.Fill(dt); }
                    }
                    // Binding the DataTable generates the grid's columns, which Choose then reads
                    // by the SHADE column name.
                    grid.DataSource = dt;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error loading the shade list: " + ex.Message, "Search Shade",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            private void Choose()
            {
                if (grid.Rows.Count == 0) return;
                // When no row is current, the first row is chosen. An empty list means Enter does
                // nothing.
                DataGridViewRow r = grid.CurrentRow ?? grid.Rows[0];
                SelectedShade = Convert.ToString(r.Cells["SHADE"].Value).Trim();
                // Setting DialogResult on a form shown with ShowDialog closes it, returning OK to
                // BTNSEARCH_Click.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
