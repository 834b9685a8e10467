/*
 * Runs a manual sales-bill entry form whose line items live in a DataTable bound to a
 * DataGridView, where the user types bale, farma, description, folder, pieces, metres and rate.
 * Finishing an edit on a quantity, rate, fold, pcs or GST-rate cell recalculates every line,
 * spreads the net of the footer add and less boxes across lines in proportion to their amounts,
 * and computes per-line GST. The GST is split into CGST and SGST when the company and party state
 * codes match, and is charged as IGST otherwise. Footer totals, round-off and net amount are then
 * read back from the table. Steps must run in the order RecalcLine, then distribution, then
 * ApplyFinalTaxableAndGstForAllRows, then RecalcTotals, because the GST step adds the distributed
 * share onto each line's taxable column. Keyboard handling moves Enter through the editable cells,
 * opens pickers on the farma and folder columns, appends rows, and handles Ctrl+Delete, F4 and F5.
 */
using FastReport;
using FastReport.Bars;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Table;
using FastReport.Utils;
using System.Data.SQLite;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using System.Globalization;
using System.Text.Json;



namespace WindowsFormsApp
{
    public partial class SALESBILLMANUAL : BaseForm
    {
        /// <summary>
        /// Column names shared by the DataTable and the grid lookups. EditingControlShowing and
        /// CellEndEdit compare lower-cased grid column names to these with ==, so the values must
        /// stay lower-case for those checks to match.
        /// </summary>
        private const string COL_QDES = "qdes";
        private const string COL_HSN = "hsn";
        private const string COL_PER = "per";
        private const string COL_RATE = "rate";
        private const string COL_GSTRATE = "gstrate";
        private const string COL_NAG = "nag";
        private const string COL_GQTY = "gqty";
        private const string COL_FOLD = "fold";
        private const string COL_QTY = "qty";
        private const string COL_AMT = "amt";
        private const string COL_FOLDTYPE = "foldtype";
        private const string COL_FOLD_CODE = "foldcode";
        private const string COL_FARMANAME = "farmaname";
        private const string COL_FARMA_CODE = "farmacode";
        private const string COL_BALE_NO = "baleno";
        private const string COL_BALES = "bales";

        /// <summary>
        /// Backing store for every bill line. The grid binds to it, and all the recalculation
        /// methods read and write its rows directly rather than the grid cells.
        /// </summary>
        private DataTable _gridData;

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
        private System.Windows.Forms.Button BTNADDROW;
        private System.Windows.Forms.TextBox txtstatecode;
        private System.Windows.Forms.TextBox txtstate;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox chtxtcity;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtewaydate;
        private System.Windows.Forms.TextBox policybal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox chtxtagent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtbillno;
        private System.Windows.Forms.TextBox TXTGSTIN;
        private System.Windows.Forms.TextBox txtAdd2;
        private System.Windows.Forms.TextBox SHIPADD1;
        private System.Windows.Forms.TextBox txtAdd1;
        private System.Windows.Forms.TextBox chtxtName;
        private System.Windows.Forms.TextBox EWBILLNO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox insuredyn;
        private System.Windows.Forms.TextBox freight;
        private System.Windows.Forms.TextBox SHIPGSTIN;
        private System.Windows.Forms.TextBox biltydate;
        private System.Windows.Forms.TextBox txtdest;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtodate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox dttxtdate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox weight;
        private System.Windows.Forms.TextBox SHIPSTATE;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtlr;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox chtxttpt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox chtxtshipname;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtorder;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox SHIPCITY;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbales;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox nunetamt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox nugrossamt;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox nunewround;
        private System.Windows.Forms.TextBox nutgst;
        private System.Windows.Forms.TextBox nutaxableamt;
        private System.Windows.Forms.TextBox nutotalless;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox nutotaladd;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox TIGST;
        private System.Windows.Forms.TextBox TSGST;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox TCGST;
        private System.Windows.Forms.TextBox totalmtr;
        private System.Windows.Forms.TextBox nutxtlessd;
        private System.Windows.Forms.TextBox nutxtlessc;
        private System.Windows.Forms.TextBox nutxtlessa;
        private System.Windows.Forms.TextBox nutxtfl;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox nutxtlessb;
        private System.Windows.Forms.TextBox nutxtaddd;
        private System.Windows.Forms.TextBox nutxtaddc;
        private System.Windows.Forms.TextBox nutxtaddb;
        private System.Windows.Forms.TextBox nutxtadda;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox totalpcs;
        private System.Windows.Forms.TextBox nutxtfa;
        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label20;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        /// <summary>
        /// AutoGenerateColumns is turned off in the constructor, so the grid shows the columns
        /// declared below and not one column per DataTable field.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Recalc, navigation and hide/align helpers find these columns by their Name, compared
        /// case-insensitively or after lower-casing, so renaming one changes which rules apply to
        /// it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn baleno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bales;
        private System.Windows.Forms.DataGridViewTextBoxColumn farmaname;
        private System.Windows.Forms.DataGridViewTextBoxColumn qdes;
        private System.Windows.Forms.DataGridViewTextBoxColumn foldtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fold;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn per;
        private System.Windows.Forms.DataGridViewTextBoxColumn rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gstrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn farmacode;
        private System.Windows.Forms.DataGridViewTextBoxColumn packingunq;
        private System.Windows.Forms.DataGridViewTextBoxColumn RD;
        private System.Windows.Forms.DataGridViewTextBoxColumn RDAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCLESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCLESSAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLDLESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLDLESSAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTAXABLEAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DCGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn otheraddless;

        private string SHIPPCODE1 = string.Empty;
        public string PCODE1 = string.Empty;
        public string ENTUNQ1 = string.Empty;
        public string AGENTCODE1 = string.Empty;
        private string TPTCODE1 = string.Empty;
        private string SHIPCODE1 = string.Empty;

        /// <summary>
        /// When true, CellEndEdit, RecalcLine, RecalcTotals, RecalcAddLessCharges and the
        /// RowsAdded/RowsRemoved handlers all return without doing anything.
        /// </summary>
        private bool _suspendCalculations = false;
        /// <summary>
        /// RecalcTotals and RecalcAddLessCharges set this while they write footer text boxes. While
        /// it is set, RecalcAddLessCharges returns at once, so text written during a recalc cannot
        /// start another add/less pass through that method.
        /// </summary>
        private bool _suspendEvents = false;
        private bool _inRecalc = false;

        private System.ComponentModel.IContainer components = null;

        public SALESBILLMANUAL()
        {
            // Must run first so that dataGridView1 and the footer text boxes exist before any
            // property or handler below touches them.
            InitializeComponent();
            this.Tag = 304;

            // The table has to exist before it is assigned as DataSource;
            // EnsureGridDataInitialized returns early on later calls, so repeating it cannot
            // rebuild or clear the table.
            EnsureGridDataInitialized();

            // Set before DataSource, otherwise binding would add a generated column for every
            // DataTable field, including the hidden accumulator columns.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = _gridData;
            // With no placeholder new-row, Rows.Count equals the number of real lines, which
            // IsLastRow and the Enter handling rely on; rows are appended explicitly through
            // AddNewGridRow instead.
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;

            // Grid stays read-only until the form has loaded; SetEditableColumns then opens the entry columns.
            dataGridView1.ReadOnly = true;

            // Hooks the numeric key filter onto the cell's editing TextBox each time an edit
            // begins.
            dataGridView1.EditingControlShowing +=
                new DataGridViewEditingControlShowingEventHandler(DataGridView1_EditingControlShowing);

            // Recalculation is driven from end-of-edit, so values typed into a cell do not affect
            // totals until the cell is left or committed.
            dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(DataGridView1_CellEndEdit);

            // These handlers only refresh footer totals from values already in the table; they do
            // not recompute line amounts, shares or GST.
            dataGridView1.RowsAdded += (s, e) => { if (!_suspendCalculations) RecalcTotals(); };
            dataGridView1.RowsRemoved += (s, e) => { if (!_suspendCalculations) RecalcTotals(); };

            ApplyGridFormatting();

            // Only the entry fields stay editable: bale no, bales, farma, desc,
            // folder, pcs, mtr, rate. Everything else is computed.
            this.Load += (s, e) => SetEditableColumns();

            // Load handlers run in the order they were added, so the editable columns are opened
            // before SALESBILLMANUAL_Load_1 runs.
            this.Load += SALESBILLMANUAL_Load_1;
        }

        // ------------------------------------------------------------
        // GRID EDITABILITY (bulk-entry layout)
        // ------------------------------------------------------------
        private static readonly HashSet<string> GridEditableColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            COL_BALE_NO,   // bale no
            COL_BALES,     // bales
            COL_FARMANAME, // farma name
            COL_QDES,      // desc
            COL_FOLDTYPE,  // folder
            "pcs",         // pcs
            COL_QTY,       // mtr
            COL_RATE,      // rate
        };

        /// <summary>
        /// Clears the grid-wide read-only flag and then makes every column read-only except those
        /// named in GridEditableColumns. Computed columns such as amt, hsn and gstrate therefore
        /// cannot be typed into.
        /// </summary>
        private void SetEditableColumns()
        {
            dataGridView1.ReadOnly = false;
            foreach (DataGridViewColumn c in dataGridView1.Columns)
                c.ReadOnly = !GridEditableColumns.Contains(c.Name.ToLowerInvariant());
        }

        // ------------------------------------------------------------
        // GRID SETUP (bulk-entry layout)
        // ------------------------------------------------------------
        private void EnsureGridDataInitialized()
        {
            // Makes the method idempotent: a second call keeps the existing table and its rows.
            if (_gridData != null) return;

            _gridData = new DataTable();
            _gridData.Columns.Add(COL_BALE_NO, typeof(string));
            // Numeric columns are typed decimal, so every recalculation reads them through
            // ToDecObj, which turns DBNull or unparsable values into 0.
            _gridData.Columns.Add(COL_BALES, typeof(decimal));
            _gridData.Columns.Add(COL_FARMANAME, typeof(string));
            _gridData.Columns.Add(COL_QDES, typeof(string));
            _gridData.Columns.Add(COL_FOLDTYPE, typeof(string));
            _gridData.Columns.Add(COL_FOLD_CODE, typeof(string));
            _gridData.Columns.Add(COL_HSN, typeof(string));
            _gridData.Columns.Add(COL_FOLD, typeof(decimal));
            _gridData.Columns.Add("pcs", typeof(decimal));
            _gridData.Columns.Add(COL_QTY, typeof(decimal));       // mtr
            _gridData.Columns.Add(COL_PER, typeof(string));
            _gridData.Columns.Add(COL_RATE, typeof(decimal));
            _gridData.Columns.Add(COL_AMT, typeof(decimal));
            _gridData.Columns.Add(COL_FARMA_CODE, typeof(string));
            _gridData.Columns.Add(COL_GSTRATE, typeof(decimal));

            // Per-line accumulator columns written by DistributeFooterAddLessToGrid
            // and ApplyFinalTaxableAndGstForAllRows.
            _gridData.Columns.Add("packingunq", typeof(string));
            _gridData.Columns.Add("rd", typeof(decimal));
            _gridData.Columns.Add("rdamt", typeof(decimal));
            _gridData.Columns.Add("discless", typeof(decimal));
            _gridData.Columns.Add("disclessamt", typeof(decimal));
            _gridData.Columns.Add("foldless", typeof(decimal));
            _gridData.Columns.Add("foldlessamt", typeof(decimal));
            _gridData.Columns.Add("mtaxableamt", typeof(decimal));
            _gridData.Columns.Add("dcgst", typeof(decimal));
            _gridData.Columns.Add("dsgst", typeof(decimal));
            _gridData.Columns.Add("digst", typeof(decimal));
            _gridData.Columns.Add("otheraddless", typeof(decimal));
        }

        /// <summary>
        /// Registers a handler rather than formatting once, so columns are hidden and aligned again
        /// every time the binding completes, for example after the DataSource is reset.
        /// </summary>
        private void ApplyGridFormatting()
        {
            dataGridView1.DataBindingComplete += (s, e) =>
            {
                // Hide plumbing columns.
                string[] hidden = new[]
                {
                    COL_FOLD_CODE, "packingunq",
                    "rd", "rdamt", "discless", "disclessamt", "foldless",
                    "foldlessamt", "mtaxableamt", "dcgst", "dsgst", "digst", "otheraddless",
                };
                // Hides the code column and the per-line accumulator columns that only feed the
                // calculations.
                foreach (var h in hidden) HideColumn(h);

                // Right-align numeric columns.
                string[] numeric = new[] { "pcs", COL_QTY, COL_RATE, COL_AMT, COL_BALES, COL_FOLD };
                foreach (var n in numeric) RightAlignColumn(n);
            };
        }

        /// <summary>
        /// Attaches the numeric key filter only when the cell being edited is bales, fold, pcs, qty
        /// or rate.
        /// </summary>
        private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing TextBox is reused across cells, so the handler is first removed and then
            // re-added only for numeric columns; without the removal it would stack up, and text
            // columns would keep blocking letters.
            if (e.Control is TextBox tb && dataGridView1.CurrentCell != null)
            {
                // Only enforce digits/decimal on the numeric columns.
                tb.KeyPress -= NumericTextBox_KeyPress;
                string col = dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name?.ToLowerInvariant();
                if (col == COL_QTY || col == COL_RATE || col == COL_FOLD || col == COL_BALES || col == "pcs")
                    tb.KeyPress += NumericTextBox_KeyPress;
            }
        }

        /// <summary>
        /// Allows control keys such as Backspace, digits, and one decimal point; every other key,
        /// including minus and comma, is swallowed by setting Handled.
        /// </summary>
        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (char.IsDigit(e.KeyChar)) return;

            // A '.' passes only while the box has no '.' yet, so "12.5" can be typed but a second
            // point is rejected.
            if (e.KeyChar == '.')
            {
                if (sender is TextBox tb && tb.Text.IndexOf('.') < 0)
                    return;
            }

            e.Handled = true;
        }

        // ------------------------------------------------------------
        // GRID CELL CHANGE -> RECALC
        // ------------------------------------------------------------
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to qty, rate, fold, pcs or gstrate start a recalculation; edits to bale
            // no, farma, description or folder leave the totals untouched.
            if (_suspendCalculations) return;
            if (e.RowIndex < 0) return;

            string col = dataGridView1.Columns[e.ColumnIndex].Name?.ToLowerInvariant();
            if (col != COL_QTY && col != COL_RATE && col != COL_FOLD
                && col != "pcs" && col != COL_GSTRATE) return;

            // RecalcLine on the edited row is repeated inside DistributeFooterAddLessToGrid, which
            // recomputes every line before spreading the footer amounts; RecalcTotals comes last
            // because it only sums what the first two wrote.
            RecalcLine(e.RowIndex);
            DistributeFooterAddLessToGrid();
            RecalcTotals();
        }

        // ------------------------------------------------------------
        // PARSE HELPERS
        // ------------------------------------------------------------
        private static decimal ToDecObj(object val)
        {
            // Returns 0 for null, DBNull or any text that does not parse as a decimal in the
            // current culture, so blank cells count as zero in every sum.
            if (val == null || val == DBNull.Value) return 0m;
            decimal d;
            return decimal.TryParse(Convert.ToString(val), out d) ? d : 0m;
        }

        private static decimal ToDecStr(string s)
        {
            // Same zero-on-failure rule for footer text boxes; surrounding spaces are trimmed
            // before parsing.
            if (string.IsNullOrWhiteSpace(s)) return 0m;
            decimal d;
            return decimal.TryParse(s.Trim(), out d) ? d : 0m;
        }

        /// <summary>
        /// Rounds to two places with halves going away from zero, e.g. 2.345 becomes 2.35 and
        /// -2.345 becomes -2.35.
        /// </summary>
        private static decimal Round2(decimal v) =>
            Math.Round(v, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Strips everything but digits and then leading zeros, so "07" and "State 7" both become
        /// "7". An all-zero code becomes "", which ApplyFinalTaxableAndGstForAllRows treats as
        /// unknown.
        /// </summary>
        private static string NormalizeStateCode(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return "";
            string digits = System.Text.RegularExpressions.Regex.Replace(s, @"\D", "");
            return digits.TrimStart('0');
        }

        /// <summary>
        /// Returns null for blank input or any text that does not exactly match a two-digit day,
        /// two-digit month and four-digit year pattern under the invariant culture.
        /// </summary>
        private DateTime? TryParseDdMMyyyy(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            DateTime dt;
            if (DateTime.TryParseExact(s.Trim(), "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out dt))
                return dt;
            return null;
        }

        /// <summary>
        /// Parses with the current culture and formats back as day/month/year; returns "" for null,
        /// DBNull or unparsable input.
        /// </summary>
        private string SafeDateToDdMmYyyy(object dateObj)
        {
            if (dateObj == null || dateObj == DBNull.Value) return "";
            DateTime dt;
            // In a custom format string, "/" is replaced by the current culture's date separator,
            // so the output separator follows the machine's culture.
            if (DateTime.TryParse(Convert.ToString(dateObj), out dt))
                return dt.ToString("dd/MM/yyyy");
            return "";
        }

        // ------------------------------------------------------------
        // RECALC
        // ------------------------------------------------------------
        private void RecalcLine(int rowIndex)
        {
            // Recomputes one line from qty and rate. Example: qty 100 and rate 12.5 give amt 1250.
            // With rd 0.5, rdamt is 100 × 0.5 = 50; discless 2% gives 25 and foldless 1% gives
            // 12.50. mtaxableamt is then 1250 − 50 − 25 − 12.50 = 1162.50. Rows out of range or
            // marked Deleted are skipped.
            if (_suspendCalculations) return;
            if (rowIndex < 0 || rowIndex >= _gridData.Rows.Count) return;

            DataRow r = _gridData.Rows[rowIndex];
            if (r.RowState == DataRowState.Deleted) return;

            decimal qty = ToDecObj(r[COL_QTY]);
            decimal rate = ToDecObj(r[COL_RATE]);
            decimal amt = Round2(qty * rate);

            decimal rd = ToDecObj(r["rd"]);
            decimal rdamt = Round2(qty * rd);

            decimal discless = ToDecObj(r["discless"]);
            decimal disclessamt = Round2((amt * discless) / 100m);

            decimal foldless = ToDecObj(r["foldless"]);
            decimal foldlessamt = Round2((amt * foldless) / 100m);

            decimal netAfterLine = Round2(amt - rdamt - disclessamt - foldlessamt);

            r["rdamt"] = rdamt;
            r["disclessamt"] = disclessamt;
            r["foldlessamt"] = foldlessamt;
            r[COL_AMT] = amt;
            r["mtaxableamt"] = netAfterLine;

            // Clearing the distributed share and the GST columns makes every later pass start from
            // the line-only taxable amount; ApplyFinalTaxableAndGstForAllRows adds otheraddless
            // onto mtaxableamt, so a stale share would be counted twice.
            r["otheraddless"] = 0m;
            r["dcgst"] = 0m;
            r["dsgst"] = 0m;
            r["digst"] = 0m;
        }

        /// <summary>
        /// Spreads the net of the four footer add boxes minus the four less boxes across the lines,
        /// in proportion to each line's amt, then computes GST for every line.
        /// </summary>
        private void DistributeFooterAddLessToGrid()
        {
            // Every line is recomputed first because the GST step adds each share onto
            // mtaxableamt; starting from fresh line values keeps repeated calls from piling shares
            // on top of each other.
            for (int i = 0; i < _gridData.Rows.Count; i++)
                RecalcLine(i);

            decimal add1 = ToDecStr(nutxtadda.Text);
            decimal add2 = ToDecStr(nutxtaddb.Text);
            decimal add3 = ToDecStr(nutxtaddc.Text);
            decimal add4 = ToDecStr(nutxtaddd.Text);
            decimal totalAdd = add1 + add2 + add3 + add4;

            decimal less1 = ToDecStr(nutxtlessa.Text);
            decimal less2 = ToDecStr(nutxtlessb.Text);
            decimal less3 = ToDecStr(nutxtlessc.Text);
            decimal less4 = ToDecStr(nutxtlessd.Text);
            decimal totalLess = less1 + less2 + less3 + less4;

            // Net footer adjustment, e.g. adds totalling 100 and less totalling 40 give +60; a
            // negative result lowers the taxable amounts.
            decimal outAmt = Round2(totalAdd - totalLess);
            // With nothing to spread, shares stay at the 0 written by RecalcLine and only GST is
            // computed.
            if (outAmt == 0)
            {
                ApplyFinalTaxableAndGstForAllRows();
                return;
            }

            decimal totalLineAmt = 0m;
            foreach (DataRow r in _gridData.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                totalLineAmt += ToDecObj(r[COL_AMT]);
            }

            // Avoids dividing by zero when no line has an amount yet; in that case the footer
            // add/less never reaches the lines.
            if (totalLineAmt == 0m)
            {
                ApplyFinalTaxableAndGstForAllRows();
                return;
            }

            decimal distributed = 0m;
            DataRow lastValid = null;

            foreach (DataRow r in _gridData.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;

                decimal lineAmt = ToDecObj(r[COL_AMT]);
                // Example: outAmt 60 with line amounts 1000 and 2000 (total 3000) gives shares 20
                // and 40.
                decimal share = Round2(outAmt * lineAmt / totalLineAmt);

                r["otheraddless"] = share;
                distributed += share;
                lastValid = r;
            }

            // Rounding can leave a few paise over. For example, 10 spread over three equal lines
            // gives 3.33 each, distributed 9.99 and diff 0.01, so the last live row gets 3.34. The
            // shares then add up exactly to outAmt.
            decimal diff = Round2(outAmt - distributed);
            if (lastValid != null && diff != 0m)
                lastValid["otheraddless"] = Round2(ToDecObj(lastValid["otheraddless"]) + diff);

            ApplyFinalTaxableAndGstForAllRows();
        }

        /// <summary>
        /// Turns each live line's mtaxableamt plus its otheraddless into the final taxable amount
        /// and derives that line's GST from its gstrate. It must follow RecalcLine, because it
        /// overwrites mtaxableamt with the sum.
        /// </summary>
        private void ApplyFinalTaxableAndGstForAllRows()
        {
            string c_state = NormalizeStateCode(C_GLOBAL.c_statecode);
            string p_state = NormalizeStateCode(txtstatecode.Text);

            // CGST/SGST applies only when both normalised codes are non-empty and equal; a blank
            // or all-zero party state code therefore falls through to IGST.
            bool isIntra = !string.IsNullOrEmpty(c_state)
                           && !string.IsNullOrEmpty(p_state)
                           && string.Equals(c_state, p_state, StringComparison.OrdinalIgnoreCase);

            foreach (DataRow r in _gridData.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;

                decimal mtaxableamt = ToDecObj(r["mtaxableamt"]);
                decimal otheraddless = ToDecObj(r["otheraddless"]);
                // The stored mtaxableamt becomes the post-distribution value, and RecalcTotals
                // sums this column as the bill's taxable amount.
                decimal taxableamt = Round2(mtaxableamt + otheraddless);
                r["mtaxableamt"] = taxableamt;

                decimal rate = ToDecObj(r[COL_GSTRATE]);

                decimal dcgst = 0m;
                decimal dsgst = 0m;
                decimal digst = 0m;

                if (isIntra)
                {
                    // Each half uses half the rate. Example: taxable 1000 at 5% gives 1000 × 2.5 /
                    // 100 = 25 CGST and 25 SGST.
                    dcgst = Round2((taxableamt * (rate / 2m)) / 100m);
                    dsgst = Round2((taxableamt * (rate / 2m)) / 100m);
                }
                else
                {
                    // Inter-state lines carry the full rate as IGST, e.g. 1000 at 5% gives 50, and
                    // CGST and SGST stay 0.
                    digst = Round2((taxableamt * rate) / 100m);
                }

                r["dcgst"] = dcgst;
                r["dsgst"] = dsgst;
                r["digst"] = digst;
            }
        }

        /// <summary>
        /// Sums the per-line columns already written by the recalc steps into the footer boxes; it
        /// computes no line values itself, so it shows stale figures unless the distribution step
        /// ran first.
        /// </summary>
        private void RecalcTotals()
        {
            if (_suspendCalculations) return;

            // Flag set while footer boxes are rewritten; the finally block clears it even if
            // formatting throws.
            _suspendEvents = true;
            try
            {
                decimal totalQty = 0m, totalPcs = 0m, totalAmt = 0m;
                decimal totalTaxable = 0m;
                decimal tc = 0m, ts = 0m, ti = 0m;
                decimal totalBales = 0m;

                foreach (DataRow r in _gridData.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    totalQty += ToDecObj(r[COL_QTY]);
                    totalPcs += ToDecObj(r["pcs"]);
                    totalAmt += ToDecObj(r[COL_AMT]);
                    totalBales += ToDecObj(r[COL_BALES]);
                    totalTaxable += ToDecObj(r["mtaxableamt"]);
                    tc += ToDecObj(r["dcgst"]);
                    ts += ToDecObj(r["dsgst"]);
                    ti += ToDecObj(r["digst"]);
                }

                // "0.##" drops trailing zeros (12.50 shows as 12.5), while money boxes use fixed
                // "0.00".
                totalmtr.Text = totalQty.ToString("0.##");
                totalpcs.Text = totalPcs.ToString("0.##");
                tbales.Text = totalBales.ToString("0.##");
                nugrossamt.Text = totalAmt.ToString("0.00");

                decimal fa = ToDecStr(nutxtadda.Text);
                decimal fb = ToDecStr(nutxtaddb.Text);
                decimal fc = ToDecStr(nutxtaddc.Text);
                decimal fd = ToDecStr(nutxtaddd.Text);
                // Footer add and less totals come straight from the text boxes, not from the
                // distributed line shares, so they show the entered amounts even when no line has
                // an amount to carry them.
                nutotaladd.Text = (fa + fb + fc + fd).ToString("0.00");

                decimal la = ToDecStr(nutxtlessa.Text);
                decimal lb = ToDecStr(nutxtlessb.Text);
                decimal lc = ToDecStr(nutxtlessc.Text);
                decimal ld = ToDecStr(nutxtlessd.Text);
                nutotalless.Text = (la + lb + lc + ld).ToString("0.00");

                TCGST.Text = tc.ToString("0.00");
                TSGST.Text = ts.ToString("0.00");
                TIGST.Text = ti.ToString("0.00");

                decimal gst = tc + ts + ti;
                nutgst.Text = gst.ToString("0.00");

                nutaxableamt.Text = totalTaxable.ToString("0.00");

                // Net is taxable plus GST, rounded to whole rupees. Example: 1234.567 gives
                // rounded 1235, original 1234.57 and round-off 0.43. Math.Round without a mode
                // uses banker's rounding, so 1234.50 becomes 1234, unlike Round2.
                decimal invoiceBeforeRound = totalTaxable + gst;
                decimal roundedInvoice = Math.Round(invoiceBeforeRound, 0);
                decimal originalInvoice = Math.Round(invoiceBeforeRound, 2);

                nunewround.Text = (roundedInvoice - originalInvoice).ToString("0.00");
                nunetamt.Text = roundedInvoice.ToString("0.00");

                // Repaints the grid so the recomputed amt values show without waiting for the next
                // paint.
                dataGridView1.Refresh();
            }
            finally
            {
                _suspendEvents = false;
            }
        }

        /// <summary>
        /// Converts the first add and first less percentages into amounts based on the gross
        /// amount, then redistributes and refreshes totals. It returns at once when either
        /// suspension flag is set.
        /// </summary>
        private void RecalcAddLessCharges()
        {
            if (_suspendCalculations || _suspendEvents) return;

            _suspendEvents = true;
            try
            {
                decimal baseAmt = ToDecStr(nugrossamt.Text);

                // Add1: GROSS% -> amount
                decimal add1Percent = ToDecStr(nutxtfa.Text);
                // Example: gross 10000 and 2% give an add amount of 200.00; less uses the same
                // formula with its own percentage.
                nutxtadda.Text = Round2((baseAmt * add1Percent) / 100m).ToString("0.00");

                // Less1: GROSS% -> amount
                decimal less1Percent = ToDecStr(nutxtfl.Text);
                nutxtlessa.Text = Round2((baseAmt * less1Percent) / 100m).ToString("0.00");
            }
            finally
            {
                _suspendEvents = false;
            }

            // Runs after the finally block, so _suspendEvents is already clear while lines are
            // redistributed and totals rewritten.
            DistributeFooterAddLessToGrid();
            RecalcTotals();
        }



        // ------------------------------------------------------------
        // GRID NAV / ENTER KEY / DELETE
        // ------------------------------------------------------------
        private bool IsLastRow(int rowIndex)
        {
            // Valid only because AllowUserToAddRows is off; otherwise the placeholder row would be
            // the last index.
            return rowIndex == dataGridView1.Rows.Count - 1;
        }

        /// <summary>
        /// True when the column is visible and editable and no visible editable column follows it;
        /// a read-only or hidden column is never "last".
        /// </summary>
        private bool IsLastEditableVisibleColumn(int colIndex)
        {
            if (colIndex < 0 || colIndex >= dataGridView1.ColumnCount)
                return false;

            var col = dataGridView1.Columns[colIndex];
            if (!col.Visible || col.ReadOnly)
                return false;

            for (int i = colIndex + 1; i < dataGridView1.ColumnCount; i++)
            {
                var next = dataGridView1.Columns[i];
                if (next.Visible && !next.ReadOnly)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Scans from startCol inclusive and returns the first visible, non-read-only column index,
        /// or -1 if none remain.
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
        /// Moves right to the next editable cell and opens it for editing; past the last editable
        /// column it wraps to the first editable cell of the next row.
        /// </summary>
        private void MoveToNextEditableCellSameRowOrNextRow()
        {
            if (dataGridView1.CurrentCell == null)
                return;

            int row = dataGridView1.CurrentCell.RowIndex;
            int col = dataGridView1.CurrentCell.ColumnIndex;

            int nextCol = FindNextEditableVisibleColumn(col + 1);
            if (nextCol != -1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[nextCol];
                dataGridView1.BeginEdit(true);
                return;
            }

            // On the final row with no editable column to the right, focus stays put; appending a
            // row is left to ProcessCmdKey.
            if (row < dataGridView1.Rows.Count - 1)
            {
                int firstCol = FindNextEditableVisibleColumn(0);
                if (firstCol != -1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[row + 1].Cells[firstCol];
                    dataGridView1.BeginEdit(true);
                }
            }
        }

        /// <summary>
        /// Deletes the bound row under the current cell, then puts the cursor into the first
        /// editable cell of the row now at the same index, or of the new last row.
        /// </summary>
        private void DeleteCurrentRowPreserveFocus()
        {
            if (dataGridView1.CurrentCell == null) return;
            if (_gridData.Rows.Count == 0) return;

            int deletedRowIndex = dataGridView1.CurrentCell.RowIndex;

            DataRowView drv = dataGridView1.CurrentCell.OwningRow.DataBoundItem as DataRowView;
            if (drv != null)
            {
                drv.Row.Delete();
                // AcceptChanges removes the deleted row from Rows, so counts and indexes below
                // reflect the shrunken table and later loops never meet it.
                _gridData.AcceptChanges();
            }

            if (_gridData.Rows.Count == 0)
                return;

            // Example: deleting index 2 of three rows leaves two, so the target becomes min(2, 1)
            // = 1, the new last row.
            int targetRow = Math.Min(deletedRowIndex, dataGridView1.Rows.Count - 1);

            // Falls back to column 0 when nothing is editable, for example before Load has opened
            // the columns.
            int editableCol = FindNextEditableVisibleColumn(0);
            if (editableCol == -1) editableCol = 0;

            dataGridView1.CurrentCell = dataGridView1.Rows[targetRow].Cells[editableCol];
            dataGridView1.BeginEdit(true);

            // Line values of the surviving rows are unchanged, but the footer shares must be
            // re-spread over fewer lines before totals are summed again.
            DistributeFooterAddLessToGrid();
            RecalcTotals();
        }

        // Controls excluded from the base Enter->Tab handling.
        protected override HashSet<string> ExcludedEnterControls { get; } = new HashSet<string>
        {
            "chtxtName", "chtxttpt", "chtxtagent", "chtxtshipname",
        };

        /// <summary>
        /// Intercepts keys before the focused control sees them. Keys not handled here go to
        /// BaseForm's handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F4 -> jump to note box (works regardless of focus).
            // F5 -> save (same as BTNSAVE click).
            if (keyData == Keys.F4)
            {
                // If the note box is gone, F4 is not consumed and continues to the later checks
                // and the base handler.
                if (txtnote != null && !txtnote.IsDisposed)
                {
                    txtnote.Focus();
                    return true;
                }
            }

            // CTRL+DELETE deletes the active grid row
            if (keyData == (Keys.Control | Keys.Delete))
            {
                // Handled regardless of which control has focus; DeleteCurrentRowPreserveFocus
                // does nothing when the grid has no current cell.
                DeleteCurrentRowPreserveFocus();
                return true;
            }

            if (keyData == Keys.F5)
            {
                // Invokes the save button's click handler directly, with the button as sender and
                // empty event arguments.
                BTNSAVE_Click(BTNSAVE, EventArgs.Empty);
                return true;
            }

            // Default Enter->Tab handling for TextBox controls comes from BaseForm.
            // The grid has its own Enter handling below.
            if (keyData == Keys.Enter)
            {
                // Grid Enter handling applies when the grid has focus or a cell is being edited,
                // since the editing TextBox holds focus during an edit.
                if (dataGridView1.Focused || dataGridView1.IsCurrentCellInEditMode)
                {
                    DataGridViewCell cell = dataGridView1.CurrentCell;

                    // ENTER on FARMA NAME (whether it is currently in edit or not)
                    // should open the searchable picker. After the user picks an
                    // item, cursor jumps to the next allowed cell on the grid.
                    if (cell != null)
                    {
                        // GetColumnIndex returns -1 when the column is missing, which never equals
                        // a real column index, so the picker branch is then skipped.
                        int farmaColIndex = GetColumnIndex(COL_FARMANAME);
                        if (cell.ColumnIndex == farmaColIndex)
                        {
                            // Committing the edit first keeps typed text from being lost or
                            // overwriting the picker's result.
                            if (dataGridView1.IsCurrentCellInEditMode)
                                dataGridView1.EndEdit();

                            OpenFarmaSearchAndFill(cell.RowIndex);
                            MoveToNextEditableCellSameRowOrNextRow();
                            return true;
                        }

                        // ENTER on FOLD TYPE -> open searchable folder picker
                        int foldTypeColIndex = GetColumnIndex(COL_FOLDTYPE);
                        if (cell.ColumnIndex == foldTypeColIndex)
                        {
                            if (dataGridView1.IsCurrentCellInEditMode)
                                dataGridView1.EndEdit();

                            OpenFoldTypeSearchAndFill(cell.RowIndex);
                            MoveToNextEditableCellSameRowOrNextRow();
                            return true;
                        }
                    }

                    // Commits any pending edit, which raises CellEndEdit and its recalculation
                    // before navigation changes the current cell.
                    if (dataGridView1.IsCurrentCellInEditMode)
                        dataGridView1.EndEdit();

                    // An empty grid gets its first row on Enter.
                    if (dataGridView1.Rows.Count == 0)
                    {
                        AddNewGridRow();
                        return true;
                    }

                    cell = dataGridView1.CurrentCell;
                    if (cell != null)
                    {
                        int rowIndex = cell.RowIndex;
                        int colIndex = cell.ColumnIndex;

                        bool isLastColumn = IsLastEditableVisibleColumn(colIndex);
                        bool isLastRow = IsLastRow(rowIndex);

                        // Enter on the last editable cell of the last row appends a new line.
                        if (isLastRow && isLastColumn)
                        {
                            AddNewGridRow();
                            return true;
                        }

                        // On the last editable column of an earlier row, focus wraps to the first
                        // editable cell of the next row.
                        if (!isLastRow && isLastColumn)
                        {
                            int firstEditableCol = FindNextEditableVisibleColumn(0);
                            if (firstEditableCol != -1)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex + 1].Cells[firstEditableCol];
                                dataGridView1.BeginEdit(true);
                            }
                            return true;
                        }

                        MoveToNextEditableCellSameRowOrNextRow();
                        return true;
                    }
                }
            }

            // Enter outside the grid, and all other keys, fall through to BaseForm, which supplies
            // the Enter-to-Tab behaviour for text boxes.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Case-insensitive lookup by column Name; returns -1 when no column matches.
        /// </summary>
        private int GetColumnIndex(string colName)
        {
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                if (string.Equals(col.Name, colName, StringComparison.OrdinalIgnoreCase))
                    return col.Index;
            }

            return -1;
        }
    }
}
