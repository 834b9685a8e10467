/*
 * A purchase-entry form where the user enters header fields and builds line items in an unbound
 * grid. Editing ends in a quantity, fold or rate cell make RecalcRow derive the row's QTY and
 * taxable AMT, then call RecalcTotalsAll; row adds, removals and value changes call
 * RecalcTotalsAll directly. ProcessCmdKey provides keyboard control: Enter walks the editable
 * cells, appends rows, and opens the QLTSEARCH dialog on the product-name cell. A pick in that
 * dialog makes FillRowFromFProd query FPROD and write the product's fields into the row.
 * BTNADD_Click starts a new entry: it resets fields and grid and generates a fresh ENTUNQ1.
 */
using FastReport;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class PURCHASE : BaseForm
    {
        // ================= Grid Headers =================
       
        private const string COL_CHLN = "chln";
        /// <summary>
        /// These constants match grid column names case-insensitively in the lookup helpers, but
        /// CellEndEdit lower-cases the column name and compares it exactly, so they must stay
        /// lower-case.
        /// </summary>
        private const string COL_QDES = "qdes";
        private const string COL_QDESA = "qdesa";
        private const string COL_TOKEN = "token";        // NAME column
        private const string COL_QCODE = "qcode";
        private const string COL_HSN = "hsn";
        private const string COL_PER = "per";      // UNIT
        private const string COL_RATE = "rate";
        private const string COL_GSTRATE = "gstrate";  // GST %
        private const string COL_ITEMTYPE = "itemtype";
        private const string COL_NAG = "nag";
        private const string COL_GQTY = "gqty";
        private const string COL_FOLD = "fold";
        private const string COL_QTY = "qty";
        private const string COL_LOTNO = "lotno";
        private const string COL_LINEUNQ = "lineunq";
        private const string COL_AMT = "amt"; // Total taxable per row

        /// <summary>
        /// Reads one product by its CODE through a bound parameter; FillRowFromFProd uses only the
        /// first row returned.
        /// </summary>
        private const string SQL_FPROD_BY_CODE = @"
SELECT 
  CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE, ITEMTYPE
FROM FPROD
WHERE CODE = @code";

        private Button BTNPRINT;
        private Button BTNEXIT;
        private Button BTNSAVE;
        private Button BTNCANCEL;
        private Button BTNPREV;
        private Button BTNNEXT;
        private Button BTNDELETE;
        private Button BTNEDIT;
        private Button BTNADD;
        private TextBox chtxttpt;
        private TextBox GSTIN;
        private TextBox STATECODE;
        private Label label35;
        private Label label39;
        private Label label37;
        private Label label38;
        private TextBox TXTORDER;
        private TextBox txtlr;
        private TextBox TXTBILLNO;
        private Label label20;
        private Label label15;
        private Label label12;
        private Label label1;
        private Label label2;
        private TextBox dtTXTODATE;
        private TextBox dtTXTDLDATE;
        private TextBox dtTXTLRDATE;
        private TextBox dttxtdate1;
        private Label label3;
        private Label label4;
        private Label label5;
        private RadioButton type2;
        private RadioButton type1;
        private DataGridView dataGridView1;
        private Button BTNTPTCHALLAN;
        private TextBox txtbale;
        private TextBox totalnag;
        private TextBox totalqty;
        private TextBox nuTOTALMVAL;
        private TextBox nutxtadde;
        private TextBox nutxtaddd;
        private TextBox nutxtaddc;
        private TextBox nutxtaddb;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private TextBox nutxtadda;
        private TextBox nutxtlessd;
        private TextBox nutxtlessc;
        private TextBox nutxtlessb;
        private TextBox nutxtlessa;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label28;
        private TextBox nutxtfl;
        private TextBox nutxtround1;
        private Label label9;
        private Label label11;
        private TextBox nutxtaddf;
        private TextBox nutxtlessf;
        private Label label16;
        private Label label18;
        private TextBox nutxtlesse;
        private TextBox nuTIGST;
        private TextBox nuTSGST;
        private Label label27;
        private Label label42;
        private Label label43;
        private TextBox nuTCGST;
        private CheckBox manualgst;
        private TextBox nunewround;
        private Label label41;
        private TextBox nunetamount;
        private TextBox nuTGST;
        private TextBox nutotaladd;
        private TextBox nutotalless;
        private Label label7;
        private Label label8;
        private Label label10;
        private Label label17;
        private Button BTNSEARCH;
        private Label label14;
        private TextBox nutaxableamt;
        private TextBox chTXTNAME;
        private TextBox totalmtr;
        private Button BTNADDROW;
        private Label label6;
        private Label label19;
        private Label label21;
        private Label label22;
        private ComboBox COMBO_PURCTYPE;
        private Label label34;
        private Label label40;
        private ComboBox COMBO_SUPPLYTYPE;
        private TextBox TXTCONFNO;
        private DataGridViewTextBoxColumn chln;
        private DataGridViewTextBoxColumn qdes;
        private DataGridViewTextBoxColumn hsn;
        private DataGridViewTextBoxColumn per;
        private DataGridViewTextBoxColumn qdesa;
        private DataGridViewTextBoxColumn token;
        private DataGridViewTextBoxColumn nag;
        private DataGridViewTextBoxColumn gqty;
        private DataGridViewTextBoxColumn fold;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn rate;
        private DataGridViewTextBoxColumn amt;
        private DataGridViewTextBoxColumn gstrate;
        private DataGridViewTextBoxColumn qcode;
        private DataGridViewTextBoxColumn LINEUNQ;
        private TextBox txtprocessname;
        private Label label36;
        private FavouriteLabel favouriteLabel1;

        /// <summary>
        /// Ignores a null, empty or whitespace key, so LoadByUnq only ever receives a non-blank
        /// value.
        /// </summary>
        public void OpenByUNQ(string unq)
        {
            if (string.IsNullOrWhiteSpace(unq)) return;
            LoadByUnq(unq);
        }
        private string _hdcode = "GRYPUR";
        private string _lastProcessHouseName = string.Empty;
        private bool _gstUpdating = false;
        private bool _loadingRecord = false;


        string ENTUNQ1 = string.Empty;
        /// <summary>
        /// Replaces the base form's set with these three control names; the HashSet uses default
        /// ordinal matching, so the names must match the control names exactly, including case.
        /// </summary>
        protected override HashSet<string> ExcludedEnterControls { get; } =
    new HashSet<string> { "chTXTNAME", "chtxttpt", "TXTCONFNO" };

        private System.ComponentModel.IContainer components = null;

        public PURCHASE()
        {
            InitializeComponent();

            // With the built-in new-row line turned off, rows appear only through BTNADDROW_Click,
            // whether from the button or from the Enter handling in ProcessCmdKey.
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Numeric-only key filter
            dataGridView1.EditingControlShowing += DataGridView1_EditingControlShowing;

            // Row/column recalcs (amount only; GST handled by holders)
            dataGridView1.CellEndEdit += DataGridView1_CellEndEdit;
            // The RowIndex check skips header-cell changes; every real cell change, including
            // values written in code by SetDec or SetCellByName, recomputes the totals.
            dataGridView1.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    RecalcTotalsAll(); // row recomputation occurs in CellEndEdit
            };
            dataGridView1.RowsRemoved += (s, e) => RecalcTotalsAll();
            dataGridView1.RowsAdded += (s, e) => RecalcTotalsAll();
            // ReApply is called here and again in PURCHASE_Load, so rights are applied both before
            // and after the form loads.
            RightsManager.ReApply(this, true);
        }

        public string PCODE1 = string.Empty;
        public string TPTCODE1 = string.Empty;

        /// <summary>
        /// These properties read the global values on every access rather than caching them, so a
        /// change to C_GLOBAL.c_code or the financial-year dates is seen immediately.
        /// </summary>
        private string FirmCode1 { get { return C_GLOBAL.c_code; } }
        private DateTime StartDate { get { return FYSDATE1; } }
        private DateTime EndDate { get { return FYEDATE1; } }
        private string _currentUnqForView = null; // stores current record UNQ for view mode

        // ====== Numeric input helpers ======
        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox tb && dataGridView1.CurrentCell != null)
            {
                // The grid reuses one TextBox editor across cells, so the handler is removed
                // first; otherwise it would pile up, or stay attached when the user moves to a
                // text column.
                tb.KeyPress -= NumericTextBox_KeyPress;

                string col = dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name?.ToLowerInvariant();

                if (col == COL_NAG || col == COL_GQTY || col == COL_FOLD || col == COL_QTY || col == COL_RATE|| col == COL_RATE)
                {
                    tb.KeyPress += NumericTextBox_KeyPress;
                }
            }
        }

        // ====== Grid cell behaviors ======
        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and other control keys pass through. Digits pass. A decimal point is
            // accepted only if the box has none yet. Everything else, including a minus sign, is
            // swallowed.
            if (char.IsControl(e.KeyChar)) return;
            if (char.IsDigit(e.KeyChar)) return;

            if (e.KeyChar == '.')
            {
                if (sender is TextBox tb && tb.Text.IndexOf('.') < 0) return;
            }

            e.Handled = true;
        }

        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // Editing GQTY or FOLD lets RecalcRow overwrite QTY from those values. Editing QTY or
            // RATE passes true, so a hand-typed QTY survives when GQTY is zero. NAG and other
            // columns trigger no row recalculation here.
            string col = dataGridView1.Columns[e.ColumnIndex].Name?.ToLowerInvariant();

            switch (col)
            {
                case COL_GQTY:
                case COL_FOLD:
                    RecalcRow(e.RowIndex, preferManualQtyWhenGqtyZero: false);
                    break;

                case COL_QTY:
                    RecalcRow(e.RowIndex, preferManualQtyWhenGqtyZero: true);
                    break;

                case COL_RATE:
                    RecalcRow(e.RowIndex, preferManualQtyWhenGqtyZero: true);
                    break;

                case COL_NAG:
                    // nothing special
                    break;
            }
        }

        // ====== Helpers ======
        private static decimal Round2(decimal v) => Math.Round(v, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Finds the column by name, ignoring case, and returns 0 for a missing column, a null or
        /// DBNull value, or text that parses under neither culture. Numeric cell values are
        /// converted directly. Text is parsed with invariant culture first, so "1,234.50" gives
        /// 1234.50 before the current culture is tried.
        /// </summary>
        private decimal GetDec(int rowIndex, string colName)
        {
            var col = dataGridView1.Columns.Cast<DataGridViewColumn>()
                      .FirstOrDefault(c => string.Equals(c.Name, colName, StringComparison.OrdinalIgnoreCase));
            if (col == null) return 0m;

            var v = dataGridView1.Rows[rowIndex].Cells[col.Index].Value;
            if (v == null || v == DBNull.Value) return 0m;

            // If the grid stores the value as its native numeric type, just return it.
            switch (v)
            {
                case decimal d: return d;
                case double f: return (decimal)f;
                case float fl: return (decimal)fl;
                case int i: return (decimal)i;
                case long l: return (decimal)l;
            }

            // If it's a string, parse it with the grid's formatting in mind.
            string s = Convert.ToString(v)?.Trim() ?? "";
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var dec)) return dec;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out dec)) return dec;

            return 0m;
        }



        /// <summary>
        /// Writes a decimal into the named cell and does nothing when no column has that name;
        /// through CellValueChanged the write also triggers RecalcTotalsAll.
        /// </summary>
        private void SetDec(int rowIndex, string colName, decimal value)
        {
            var col = dataGridView1.Columns.Cast<DataGridViewColumn>()
                      .FirstOrDefault(c => string.Equals(c.Name, colName, StringComparison.OrdinalIgnoreCase));
            if (col == null) return;
            dataGridView1.Rows[rowIndex].Cells[col.Index].Value = value;
        }
        /// <summary>
        /// Sets the display format and right alignment on the named column; a missing column is
        /// silently skipped.
        /// </summary>
        private void TrySetNumericFormat(string colName, string format)
        {
            var col = dataGridView1.Columns.Cast<DataGridViewColumn>()
                      .FirstOrDefault(c => string.Equals(c.Name, colName, StringComparison.OrdinalIgnoreCase));
            if (col != null)
            {
                col.DefaultCellStyle.Format = format;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }


        /// <summary>
        /// Units starting with P or T are priced by NAG count and leave QTY untouched. Other units
        /// take QTY from GQTY and FOLD when GQTY is positive. Example: GQTY 100, FOLD 98, RATE 10
        /// gives QTY 98.00 and AMT 980.00; with FOLD 0, QTY is 100. When GQTY is zero and the edit
        /// came from GQTY or FOLD, QTY keeps its old value.
        /// </summary>
        private void RecalcRow(int rowIndex, bool preferManualQtyWhenGqtyZero)
        {
            decimal gqty = GetDec(rowIndex, COL_GQTY);
            decimal fold = GetDec(rowIndex, COL_FOLD);
            decimal manualQty = GetDec(rowIndex, COL_QTY);
            decimal rate = GetDec(rowIndex, COL_RATE);
            decimal nag = GetDec(rowIndex, COL_NAG);

            // per (UNIT) code
            string per = string.Empty;
            var perCol = dataGridView1.Columns.Cast<DataGridViewColumn>()
                .FirstOrDefault(c => string.Equals(c.Name, COL_PER, StringComparison.OrdinalIgnoreCase));
            if (perCol != null)
                per = Convert.ToString(dataGridView1.Rows[rowIndex].Cells[perCol.Index].Value)?.Trim().ToUpper() ?? string.Empty;

            // The unit text has already been trimmed and upper-cased, so "pcs" and "Pcs" both
            // count as a P unit.
            bool isPOrT = per.StartsWith("P") || per.StartsWith("T");
            // ---- Qty logic ----
            // MTR uses GQTY & FOLD; P/T uses NAG (count); others sync QTY from GQTY if used.
            if (!isPOrT)
            {
                if (gqty > 0)
                {
                    // If FOLD blank or <=0, copy GQTY directly to QTY; else scale by FOLD.
                    manualQty = (fold <= 0m) ? gqty : Round2((fold * gqty) / 100m);
                    SetDec(rowIndex, COL_QTY, manualQty);
                }
                else
                {
                    // No Gate/Fold - preserve manual QTY if the user typed it.
                    if (preferManualQtyWhenGqtyZero)
                    {
                        // normalize only formatting, do not overwrite with previous gqty*fold
                        manualQty = Round2(manualQty);
                        SetDec(rowIndex, COL_QTY, manualQty);
                    }
                }
            }

            // ---- Row taxable (no GST here) ----
            decimal rowTaxable = isPOrT ? Round2(nag * rate) : Round2(manualQty * rate);
            // AMT is set before RecalcTotalsAll runs, so the totals include this row's new amount.
            SetDec(rowIndex, COL_AMT, rowTaxable);

            // Update CGST/SGST/IGST and Totals
            RecalcTotalsAll();
        }



        /// <summary>
        /// Each shortcut handled here returns true even when its action is skipped, so Ctrl+Delete,
        /// F4 and F5 never reach the grid or base form. Enter is handled only while the grid has
        /// focus or an editor open; otherwise it goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ---------------- Ctrl+Delete -> Delete current row ----------------
            if (keyData == (Keys.Control | Keys.Delete))
            {
                // Rows can be deleted only while Save is enabled, that is while an entry is being
                // added or edited. Any open edit is committed first so the removal acts on the
                // committed row.
                if (BTNSAVE != null && BTNSAVE.Enabled)
                {
                    if (dataGridView1.IsCurrentCellInEditMode)
                        dataGridView1.EndEdit();

                    DeleteCurrentRowPreserveFocus();
                }
                return true;
            }
            // F4 leaves the grid for the bale text box, committing the pending cell edit first so
            // its value is not lost.
            if (keyData == Keys.F4)
            {
                if (txtbale != null && txtbale.Enabled)
                {
                    // commit any grid edit first
                    if (dataGridView1.IsCurrentCellInEditMode)
                        dataGridView1.EndEdit();

                    // focus the textbox and select its text
                    txtbale.Focus();
                    txtbale.SelectAll();
                }
                return true; // handled - don't bubble
            }

            // Validate runs before the click so the focused control's pending value and validation
            // events are processed before saving.
            if (keyData == Keys.F5)
            {
                if (BTNSAVE != null && BTNSAVE.Enabled)
                {
                    // Commit any active grid editing before validating
                    if (dataGridView1.IsCurrentCellInEditMode)
                        dataGridView1.EndEdit();

                    // Validate then click Save
                    this.Validate();
                    BTNSAVE.PerformClick();
                }
                return true; // handled - prevent bubbling
            }
            if (keyData == Keys.Return)
            {
                // Only act when the grid has focus or an editor is active
                if (dataGridView1.Focused || dataGridView1.IsCurrentCellInEditMode)
                {
                    var cell = dataGridView1.CurrentCell;

                    // ---- If current cell is the Q DES (NAME) cell ----
                    if (cell != null)
                    {
                        int qdesIdx = GetQdesColumnIndex(); // NAME column index
                        // Enter on the name cell differs from other cells. A row whose LINEUNQ
                        // already holds a value only moves on. Otherwise the product search opens,
                        // and the cursor moves on whether a product was chosen or the dialog was
                        // cancelled.
                        if (cell.ColumnIndex == qdesIdx)
                        {
                            // If LINEUNQ has data -> block row-add via Enter
                            // (Keeps your custom ENTER flow for Q DES cell)
                            string lineUnq = GetCellStrByName(cell.RowIndex, COL_LINEUNQ);
                            if (!string.IsNullOrWhiteSpace(lineUnq))
                            {
                                MoveToNextEditableCellSameRowOrNextRow();
                                return true;
                            }

                            if (dataGridView1.IsCurrentCellInEditMode)
                                dataGridView1.EndEdit();

                            // Open QLTSEARCH for this row and autofill
                            OpenQSearchAndFill(cell.RowIndex);

                            // After selection (or cancel), move to next editable cell
                            MoveToNextEditableCellSameRowOrNextRow();
                            return true;
                        }
                    }

                    // ---- ENTER logic for other cells ----
                    if (dataGridView1.IsCurrentCellInEditMode)
                        dataGridView1.EndEdit();

                    // Enter on an empty grid adds the first row instead of moving.
                    if (dataGridView1.Rows.Count == 0)
                    {
                        BTNADDROW_Click(BTNADDROW, EventArgs.Empty);
                        return true;
                    }

                    var cell2 = dataGridView1.CurrentCell;
                    if (cell2 != null)
                    {
                        int rowIndex = cell2.RowIndex;
                        int colIndex = cell2.ColumnIndex;

                        // A read-only or hidden current column never counts as last, so such cells
                        // fall through to the plain move below.
                        bool lastColOfRow = IsLastEditableVisibleColumn(colIndex);
                        bool lastRowOfGrid = IsLastRow(rowIndex);

                        // Enter on the last editable cell of the last row appends a new row, which
                        // is how the grid grows while new-row editing is off.
                        if (lastRowOfGrid && lastColOfRow)
                        {
                            BTNADDROW_Click(BTNADDROW, EventArgs.Empty);
                            return true;
                        }

                        if (!lastRowOfGrid && lastColOfRow)
                        {
                            int firstCol = FindNextEditableVisibleColumn(0);
                            if (firstCol != -1)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex + 1].Cells[firstCol];
                                dataGridView1.BeginEdit(true);
                            }
                            return true;
                        }

                        MoveToNextEditableCellSameRowOrNextRow();
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Double-clicking the name cell opens the same product search as Enter, but without the
        /// LINEUNQ check, so a filled line can still be re-picked this way.
        /// </summary>
        private void PURCHASE_Load(object sender, EventArgs e)
        {
            dataGridView1.CellDoubleClick += (s, ev) =>
            {
                if (ev.RowIndex < 0) return;
                if (ev.ColumnIndex == GetQdesColumnIndex())
                {
                    if (dataGridView1.IsCurrentCellInEditMode)
                        dataGridView1.EndEdit();
                    OpenQSearchAndFill(ev.RowIndex);
                }
            };

            RightsManager.ReApply(this, true);
            SetupPurcTypeCombo();
            SetupSupplyCombo();

        }

        /// <summary>
        /// The list style stops free typing, so only these six entries can be chosen; the items are
        /// cleared first so repeated calls do not duplicate them.
        /// </summary>
        private void SetupPurcTypeCombo()
        {
            COMBO_PURCTYPE.DropDownStyle = ComboBoxStyle.DropDownList;
            COMBO_PURCTYPE.AutoCompleteMode = AutoCompleteMode.None;
            COMBO_PURCTYPE.AutoCompleteSource = AutoCompleteSource.None;

            COMBO_PURCTYPE.Items.Clear();
            COMBO_PURCTYPE.Items.Add("Input Goods/Services");
            COMBO_PURCTYPE.Items.Add("Input Services");
            COMBO_PURCTYPE.Items.Add("Capital Goods/Services");
            COMBO_PURCTYPE.Items.Add("Section 17(5) ITC None");
            COMBO_PURCTYPE.Items.Add("Section 16(4) ITC None");
            COMBO_PURCTYPE.Items.Add("ITC Restricted due to POS Rules");

        }



        /// <summary>
        /// Same setup as the purchase-type combo, limited to these four supply types.
        /// </summary>
        private void SetupSupplyCombo()
        {
            COMBO_SUPPLYTYPE.DropDownStyle = ComboBoxStyle.DropDownList;
            COMBO_SUPPLYTYPE.AutoCompleteMode = AutoCompleteMode.None;
            COMBO_SUPPLYTYPE.AutoCompleteSource = AutoCompleteSource.None;

            COMBO_SUPPLYTYPE.Items.Clear();
            COMBO_SUPPLYTYPE.Items.Add("Taxable Supply");
            COMBO_SUPPLYTYPE.Items.Add("Composition Scheme, Exempted or Nil Rated");
            COMBO_SUPPLYTYPE.Items.Add("Non GST Supply");
            COMBO_SUPPLYTYPE.Items.Add("RCM/UnRegd");

        }
        /// <summary>
        /// Looks up the name column case-insensitively; with one column or none, the fallback
        /// returns 0.
        /// </summary>
        private int GetQdesColumnIndex()
        {
            foreach (DataGridViewColumn c in dataGridView1.Columns)
                if (string.Equals(c.Name, COL_QDES, StringComparison.OrdinalIgnoreCase))
                    return c.Index;

            // fallback: old layout assumed Q DES at 1
            return dataGridView1.ColumnCount > 1 ? 1 : 0;
        }

        /// <summary>
        /// Null is stored as DBNull. An unknown column or an out-of-range row index is ignored
        /// without error.
        /// </summary>
        private void SetCellByName(int rowIndex, string colName, object value)
        {
            var col = dataGridView1.Columns
                .Cast<DataGridViewColumn>()
                .FirstOrDefault(c => string.Equals(c.Name, colName, StringComparison.OrdinalIgnoreCase));
            if (col != null && rowIndex >= 0 && rowIndex < dataGridView1.Rows.Count)
            {
                dataGridView1.Rows[rowIndex].Cells[col.Index].Value = value ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Blank codes are skipped. The code is trimmed before querying, and an unmatched code
        /// leaves the row unchanged. NULL RATE or GSTRATE become null here and are stored as DBNull
        /// by SetCellByName. These writes do not raise CellEndEdit, so the row's AMT is not
        /// recomputed until a quantity, fold or rate edit ends. Any failure is reported in a
        /// message box instead of propagating.
        /// </summary>
        private void FillRowFromFProd(int rowIndex, string code)
        {
            if (string.IsNullOrWhiteSpace(code)) return;

            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(SQL_FPROD_BY_CODE, conn))
                {
                    cmd.Parameters.AddWithValue("@code", code.Trim());
                    using (var rdr = cmd.ExecuteReader())
                    {
                        if (!rdr.Read()) return;

                        string codeVal = Convert.ToString(rdr["CODE"])?.Trim();
                        string nameVal = Convert.ToString(rdr["NAME"])?.Trim();
                        string hsnVal = Convert.ToString(rdr["HSNCODE"])?.Trim();
                        string unitVal = Convert.ToString(rdr["UNIT"])?.Trim();
                        object rateVal = rdr["RATE"] == DBNull.Value ? null : rdr["RATE"];
                        object gstVal = rdr["GSTRATE"] == DBNull.Value ? null : rdr["GSTRATE"];
                        string typeVal = Convert.ToString(rdr["ITEMTYPE"])?.Trim();

                        // Named-column writes (no hardcoded indexes)
                        SetCellByName(rowIndex, COL_QDES, nameVal);
                        SetCellByName(rowIndex, COL_QCODE, codeVal);
                        SetCellByName(rowIndex, COL_HSN, hsnVal);
                        SetCellByName(rowIndex, COL_PER, unitVal);
                        SetCellByName(rowIndex, COL_RATE, rateVal);
                        SetCellByName(rowIndex, COL_GSTRATE, gstVal);
                        SetCellByName(rowIndex, COL_ITEMTYPE, typeVal);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("FPROD fetch error: " + ex.Message);
            }
        }
       

        /// <summary>
        /// The row's current QCODE is handed to the dialog, or an empty string when the row has
        /// none. The row is refilled only after OK with a non-blank SelectedCode; cancelling or an
        /// empty pick changes nothing.
        /// </summary>
        private void OpenQSearchAndFill(int rowIndex)
        {
            // Preselect with current QCODE if any
            string curCode = null;
            var qcodeCol = dataGridView1.Columns.Cast<DataGridViewColumn>()
                      .FirstOrDefault(c => string.Equals(c.Name, COL_QCODE, StringComparison.OrdinalIgnoreCase));
            if (qcodeCol != null)
                curCode = Convert.ToString(dataGridView1.Rows[rowIndex].Cells[qcodeCol.Index].Value)?.Trim();

            using (var frm = new QLTSEARCH())
            {
                try { frm.PassedCode = curCode ?? ""; } catch { /* optional */ }

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string chosenCode = null;
                    try { chosenCode = frm.SelectedCode; } catch { /* optional */ }

                    if (!string.IsNullOrWhiteSpace(chosenCode))
                    {
                        FillRowFromFProd(rowIndex, chosenCode);
                    }
                }
            }
        }


        /// <summary>
        /// The row is removed through the BindingSource, the bound DataTable or the grid rows,
        /// whichever backs the grid. Focus then lands on the same index, or the new last row when
        /// the last row was removed: deleting index 4 of 5 rows puts the cursor on index 3.
        /// </summary>
        private void DeleteCurrentRowPreserveFocus()
        {
            if (dataGridView1.CurrentCell == null) return;
            if (dataGridView1.Rows.Count == 0) return;

            int rowIndex = dataGridView1.CurrentCell.RowIndex;

            // Remove current row (BindingSource-aware)
            var bs = dataGridView1.DataSource as BindingSource;
            if (bs != null)
            {
                if (rowIndex >= 0 && rowIndex < bs.Count) bs.RemoveAt(rowIndex);
            }
            else
            {
                if (dataGridView1.DataSource is DataTable dt)
                {
                    if (rowIndex >= 0 && rowIndex < dt.Rows.Count) dt.Rows.RemoveAt(rowIndex);
                }
                else
                {
                    if (rowIndex >= 0 && rowIndex < dataGridView1.Rows.Count)
                        dataGridView1.Rows.RemoveAt(rowIndex);
                }
            }

            // After removing the only row there is no cell to focus, so the method stops here.
            if (dataGridView1.Rows.Count == 0) return;

            // Land on nearest valid row in the first editable column
            int newRow = Math.Min(rowIndex, dataGridView1.Rows.Count - 1);
            int firstEditableCol = FindNextEditableVisibleColumn(0);
            if (firstEditableCol == -1) firstEditableCol = 0;

            dataGridView1.CurrentCell = dataGridView1.Rows[newRow].Cells[firstEditableCol];
            dataGridView1.BeginEdit(true);

            RecalcTotalsAll();
        }


        // ===================== Helpers =====================

        private bool IsLastRow(int rowIndex)
        {
            return rowIndex == dataGridView1.Rows.Count - 1;
        }

        /// <summary>
        /// True only when this column is visible and editable and no visible editable column lies
        /// to its right.
        /// </summary>
        private bool IsLastEditableVisibleColumn(int colIndex)
        {
            if (colIndex < 0 || colIndex >= dataGridView1.ColumnCount) return false;

            var col = dataGridView1.Columns[colIndex];
            if (!col.Visible || col.ReadOnly) return false;

            // If any columns to the right are visible & editable then this is NOT last
            for (int i = colIndex + 1; i < dataGridView1.ColumnCount; i++)
            {
                var c = dataGridView1.Columns[i];
                if (c.Visible && !c.ReadOnly) return false;
            }
            return true;
        }

        /// <summary>
        /// Scans from startCol rightwards and returns -1 when none qualifies, including when
        /// startCol is past the last column.
        /// </summary>
        private int FindNextEditableVisibleColumn(int startCol)
        {
            for (int i = startCol; i < dataGridView1.ColumnCount; i++)
            {
                var col = dataGridView1.Columns[i];
                if (col.Visible && !col.ReadOnly)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Moves right within the row, wrapping to the next row's first editable cell. On the
        /// grid's last editable cell it only re-enters edit mode and never adds a row;
        /// ProcessCmdKey handles appending.
        /// </summary>
        private void MoveToNextEditableCellSameRowOrNextRow()
        {
            if (dataGridView1.CurrentCell == null) return;

            int row = dataGridView1.CurrentCell.RowIndex;
            int col = dataGridView1.CurrentCell.ColumnIndex;

            int nextCol = FindNextEditableVisibleColumn(col + 1);
            if (nextCol != -1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[nextCol];
                dataGridView1.BeginEdit(true);
            }
            else if (row < dataGridView1.Rows.Count - 1)
            {
                int firstCol = FindNextEditableVisibleColumn(0);
                if (firstCol != -1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[row + 1].Cells[firstCol];
                    dataGridView1.BeginEdit(true);
                }
            }
            else
            {
                // already last cell
                dataGridView1.BeginEdit(true);
            }
        }

        /// <summary>
        /// Appends an unbound row, which also triggers RecalcTotalsAll through RowsAdded, then
        /// opens the new row's first editable cell for editing.
        /// </summary>
        private void BTNADDROW_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Add();

            int newRow = dataGridView1.Rows.Count - 1;
            int firstEditableCol = FindNextEditableVisibleColumn(0);
            if (firstEditableCol != -1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[newRow].Cells[firstEditableCol];
                dataGridView1.BeginEdit(true);
            }
        }
      
        /// <summary>
        /// Order matters here. Fields are enabled and cleared first, then the last process-house
        /// name is restored, then computed totals are disabled so they stay read-only. A new
        /// ENTUNQ1 is generated, and the grid and totals are reset before the manual-GST controls
        /// are re-enabled and applied.
        /// </summary>
        private void BTNADD_Click(object sender, EventArgs e)
        {
           
            manualgst.Checked = false;
            dataGridView1.Enabled = true;
            MyControlApp.tenable.EnableAllTextBoxes(this);           // Enable all fields
            MyControlApp.btnenable.SetButtonStates(this);
            FormHelper.ClearTextBoxes(this);                      // Clear all inputs
            if (!string.IsNullOrWhiteSpace(_lastProcessHouseName)) { txtprocessname.Text = _lastProcessHouseName; }
            nunetamount.Enabled = false;
            nunewround.Enabled = false;
            nutaxableamt.Enabled = false;
            nuTGST.Enabled = false;
            nuTOTALMVAL.Enabled = false;
            totalnag.Enabled = false;
            totalmtr.Enabled = false;
            totalqty.Enabled = false;
            ENTUNQ1 = GENCODE.Generate(10);
            ClearGridAndTotals(true);

            manualgst.Enabled = true;
            type1.Enabled = true;
            type2.Enabled = true;
            COMBO_PURCTYPE.Enabled = true;
            COMBO_SUPPLYTYPE.Enabled = true;
            ApplyManualGstUI();

            // Targets the last row left after ClearGridAndTotals and opens its first editable
            // cell, then focus moves to the name box so header entry comes first.
            int newRow = dataGridView1.Rows.Count - 1;
            int firstEditableCol = FindNextEditableVisibleColumn(0);
            if (firstEditableCol != -1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[newRow].Cells[firstEditableCol];
                dataGridView1.BeginEdit(true);
            }
            chTXTNAME.Focus(); // Focus Code input first
        }
    }
}
