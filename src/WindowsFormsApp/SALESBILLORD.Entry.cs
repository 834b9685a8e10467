// The parts of SALESBILLORD that this source lacks: its constructor, the grid column names, the
// chosen party/agent/transport codes, the entry flow (add, edit, cancel, save, delete, search, next,
// previous, print), the order lookup by confirmation number and the totals with the GST split,
// written from its view and the sibling sales bill forms. Bills are JBILL rows of type SALES1 on
// form SLS_ORD, their lines DTBILL rows under the same UNQ.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class SALESBILLORD : BaseForm
    {
        /// <summary>
        /// These names index dataGridView1's cells by column name. The save and load loops reach
        /// cells only through these names and a few literal ones ("pcs", "MTAXABLEAMT", "DCGST",
        /// "DSGST", "DIGST", "otheraddless"). Each must match the Name of a grid column, because
        /// looking up a cell by a name the grid does not have throws at save or load time.
        /// </summary>
        private const string COL_QDES = "qdes";
        private const string COL_HSN = "hsn";
        private const string COL_PER = "per";
        private const string COL_RATE = "rate";
        private const string COL_GSTRATE = "gstrate";
        private const string COL_FOLD = "fold";
        private const string COL_QTY = "qty";
        private const string COL_AMT = "amt";
        private const string COL_FOLDTYPE = "foldtype";
        private const string COL_FARMANAME = "farmaname";
        private const string COL_FARMA_CODE = "farmacode";
        private const string COL_BALE_NO = "baleno";
        private const string COL_BALES = "bales";

        /// <summary>
        /// This is the party code that BTNSAVE_Click writes to JBILL.PCODE, while chtxtName only
        /// shows the name. BTNADD_Click clears it. It is set by DisplayRecordByID, by the order
        /// fetch in txtconfno_KeyDown and by the party search, so the visible name and this code
        /// can differ only if a box is typed into without a lookup.
        /// </summary>
        public string PCODE1 = string.Empty;
        /// <summary>
        /// This is the key of the bill on screen. Empty means no bill is selected, and Edit and
        /// Delete refuse to act then. Add puts a fresh 10-character code here and DisplayRecordByID
        /// the loaded one. Save overwrites the JBILL row with this key if one exists and inserts it
        /// otherwise, so the key alone decides between a new bill and an edit.
        /// </summary>
        public string ENTUNQ1 = string.Empty;
        /// <summary>
        /// The hidden agent, transport and ship-to codes follow the same rule as PCODE1: the boxes
        /// show names and the save writes these codes. Clearing the text boxes does not touch them,
        /// which is why BTNADD_Click resets them itself.
        /// </summary>
        public string AGENTCODE1 = string.Empty;
        private string TPTCODE1 = string.Empty;
        private string SHIPPCODE1 = string.Empty;
        /// <summary>
        /// This flag is true while RecalcTotals runs. Any Recalc reached from a handler fired by
        /// the values being written returns at once, so writing totals or line amounts cannot start
        /// the calculation again from inside itself.
        /// </summary>
        private bool _inRecalc;

        /// <summary>The bill's key, set by a caller that opens a bill (Form3bDetail).</summary>
        public string BillUNQ
        {
            // The setter only stores the key. Nothing is loaded until DisplayRecordByID is called
            // with it.
            get { return ENTUNQ1; }
            set { ENTUNQ1 = value; }
        }

        /// <summary>The financial year of the order the bill is connected to (its VNY is CONFNO/year).</summary>
        private string SelectedFYear => comboBoxYEARSELE.Text.Trim();

        public SALESBILLORD()
        {
            InitializeComponent();
            // The line grid is set up in the shared sales bill code and given Recalc as its
            // callback. Because Recalc returns unless Save is enabled, that callback changes
            // totals only while a bill is being entered.
            SalesBillCommon.SetUpLineGrid(dataGridView1, Recalc);
        }

        /// <summary>
        /// Both converters pass through to SalesBillCommon, so this form reads numbers as the
        /// sibling bill forms do. ToDecObj takes cell and database values and ToDecStr takes text
        /// box text. The save and the zero-value check both depend on them.
        /// </summary>
        private static decimal ToDecObj(object v) => SalesBillCommon.ToDecObj(v);
        private static decimal ToDecStr(string s) => SalesBillCommon.ToDecStr(s);

        /// <summary>
        /// The entries are control names as strings: the party, transport, agent and ship-to lookup
        /// boxes and the confirmation number box. Each of these handles Enter in its own KeyDown
        /// handler. A control renamed in the designer has to be renamed here as well, since nothing
        /// ties the string to the control.
        /// </summary>
        protected override HashSet<string> ExcludedEnterControls { get; } = new HashSet<string>
        {
            "chtxtName", "txttpt", "chtxtagent", "chtxtshipname", "txtconfno",
        };

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F4 -> note box, F5 -> save (as the form's hint line says).
            if (keyData == Keys.F4) { txtnote.Focus(); return true; }
            // F5 is swallowed even when Save is disabled, so outside entry mode it does nothing
            // rather than reaching the focused control.
            if (keyData == Keys.F5) { if (BTNSAVE.Enabled) BTNSAVE_Click(BTNSAVE, EventArgs.Empty); return true; }
            // Enter goes to the grid helper first. Only when that helper reports it did not take
            // the key does the base form's handling run.
            if (keyData == Keys.Enter && SalesBillCommon.GridEnter(dataGridView1)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The year list is filled newest first (ORDER BY SDATE DESC), then the company's current
        /// short year is selected. A failed query shows a message, and the selection is still
        /// attempted on whatever the list holds.
        /// </summary>
        private void SALESBILLORD_Load(object sender, EventArgs e)
        {
            try
            {
                // Each SHORTDESC is trimmed so that the item can equal COMPSELECT.shortydesc1 when
                // the list is searched at the end of this method and in BTNADD_Click.
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT SHORTDESC FROM YEARMAS ORDER BY SDATE DESC", conn))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) comboBoxYEARSELE.Items.Add(r["SHORTDESC"].ToString().Trim());
            }
            catch (Exception ex) { MessageBox.Show("Year list load error: " + ex.Message); }
            // The selected year feeds SelectedFYear, which builds the VNY used when an order is
            // fetched by confirmation number.
            comboBoxYEARSELE.SelectedItem = COMPSELECT.shortydesc1;
        }

        // ========= TOTALS =========
        /// <summary>
        /// Line amounts, quantity/bale/gross totals, add 1 and less 1 from their percentages of the
        /// gross where one is given, then the taxable value and GST per line (CGST+SGST within the
        /// state, IGST across) and the invoice amount rounded to the rupee.
        /// </summary>
        private void RecalcTotals()
        {
            // The previous value of the flag is kept and restored in finally rather than set to
            // false. A nested call therefore leaves the guard as it found it, and an exception
            // from the totals code cannot leave the flag stuck true, which would silence every
            // later Recalc.
            bool was = _inRecalc;
            _inRecalc = true;
            // Line totals are worked out first and their result is handed to ShowGst, so the GST
            // split always uses the gross of the current lines.
            try { SalesBillCommon.ShowGst(this, dataGridView1, SalesBillCommon.ShowLineTotals(this, dataGridView1)); }
            finally { _inRecalc = was; }
        }

        /// <summary>Only while a bill is entered (Save enabled); a loaded bill is recalculated once when shown.</summary>
        private void Recalc()
        {
            // Two tests are needed. The flag stops re-entry during a calculation. The Save test
            // keeps DisplayRecordByID from recalculating after every field it fills; it calls
            // RecalcTotals once at the end instead.
            if (_inRecalc || !BTNSAVE.Enabled) return;
            RecalcTotals();
        }

        // ========= ENTRY FLOW =========
        private void SetEntryMode(bool on)
        {
            // Entry mode is switched on with text boxes first and buttons second, and off in the
            // opposite order. Recalc treats an enabled Save button as meaning a bill is being
            // entered, so the button states set here also decide whether totals follow edits.
            if (on)
            {
                MyControlApp.tenable.EnableAllTextBoxes(this);
                MyControlApp.btnenable.SetButtonStates(this);
            }
            else
            {
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
            }
            // Enabled and ReadOnly are both set on the grid. Outside entry mode its cells can be
            // neither selected nor edited.
            dataGridView1.Enabled = on;
            dataGridView1.ReadOnly = !on;
            insuredyn.Enabled = on;
            // The year box is locked outside entry mode, so the year used for the order lookup can
            // only be changed while a bill is entered.
            comboBoxYEARSELE.Enabled = on;
        }

        private void BTNADD_Click(object sender, EventArgs e)
        {
            SetEntryMode(true);
            // The boxes are cleared before the bill number and date are filled in. Doing it the
            // other way round would wipe the values just set.
            FormHelper.ClearTextBoxes(this);
            // A fresh UNQ makes the save insert a new bill; edit keeps the loaded one.
            ENTUNQ1 = GENCODE.Generate(10);
            PCODE1 = AGENTCODE1 = TPTCODE1 = SHIPPCODE1 = string.Empty;
            // A result of zero or less leaves the bill number empty. The user must then type one,
            // because the save refuses a bill without a number.
            int next = PeekNextBillNo();
            txtbillno.Text = next > 0 ? next.ToString() : "";
            dttxtdate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            insuredyn.Checked = false;
            comboBoxYEARSELE.SelectedItem = COMPSELECT.shortydesc1;
            // The grid is cleared and given one blank row so that line entry can begin at once.
            // RecalcTotals then zeroes the totals left from the previous bill.
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add();
            RecalcTotals();
            chtxtName.Focus();
        }

        /// <summary>
        /// Edit keeps ENTUNQ1 as it stands, so the next save overwrites that JBILL row and replaces
        /// its lines instead of inserting a copy.
        /// </summary>
        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("कोई रिकॉर्ड सेलेक्ट नहीं है।");
                return;
            }
            SetEntryMode(true);
        }

        /// <summary>
        /// Cancel only locks the form. Values typed so far and ENTUNQ1 stay as they are, and
        /// nothing is reloaded from the database.
        /// </summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            SetEntryMode(false);
        }

        private void BTNEXIT_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// An added row that is left without a quantity and an amount is dropped when the lines are
        /// saved.
        /// </summary>
        private void BTNADDROW_Click(object sender, EventArgs e) => dataGridView1.Rows.Add();

        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first failure stops the save: a bill number and
            // party must be given, then the date must fall in the year.
            if (!SalesBillCommon.BillNoAndPartyGiven(txtbillno, chtxtName) || !SalesBillCommon.BillDateInYear(dttxtdate)) return;
            // Totals are recomputed just before the zero check and the writes. The net amount and
            // the per-line tax cells that get saved therefore match the grid as it stands now.
            RecalcTotals();
            // A bill whose rounded net amount is zero or negative is refused, so a bill with only
            // blank lines cannot be saved.
            if (ToDecStr(nunetamt.Text) <= 0)
            {
                MessageBox.Show("बिल की वैल्यू जीरो हे।  जीरो वैल्यू का बिल सेव नहीं करेंगे। ");
                return;
            }
            try
            {
                // The header and its lines are written in one transaction. If either write throws,
                // the transaction is disposed without Commit and rolled back, so a bill never
                // keeps a new header with old lines or the reverse.
                using (var conn = DatabaseHelper.OpenConnection())
                using (var tx = conn.BeginTransaction())
                {
                    UpsertJbill(conn, tx, ENTUNQ1);
                    UpsertDtbill(conn, tx, ENTUNQ1);
                    tx.Commit();
                }
                MessageBox.Show("Sales Bill सफलतापूर्वक सेव हो गया।");
                // Entry mode is left only after a successful commit. After a failure the form
                // stays editable, so the user can correct the bill and press Save again.
                SetEntryMode(false);
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the bill header from the form as it stands, keyed on UNQ: an existing bill is
        /// overwritten, otherwise inserted. Tagged SALES1 / SLS_ORD, as the lookups filter.
        /// </summary>
        private void UpsertJbill(SqlConnection conn, SqlTransaction tx, string unq)
        {
            // A single statement decides between update and insert on UNQ inside the caller's
            // transaction. ADD is bracketed because it is a reserved word in T-SQL. The column
            // lists of the UPDATE and the INSERT must be kept in step whenever a field is added.
            string sql = @"
IF EXISTS (SELECT 1 FROM JBILL WHERE UNQ=@unq)
BEGIN
    UPDATE JBILL SET
        PCODE=@pcode, NSBALES=@nsbales, BILLNO=@billno, DATE=@date1, AGT=@agt, TPT=@tpt, LR=@lr, LRDATE=@lrdate,
        ORDNO=@ordno, ODATE=@odate, CONFNO=@confno, CONFDATE=@confdate, WEIGHT=@weight, FREIGHT=@freight, DEST=@dest,
        ADDA=@adda, ADDB=@addb, ADDC=@addc, ADDD=@addd, [ADD]=@add, LESS=@less, LESSA=@lessa, LESSB=@lessb,
        LESSC=@lessc, LESSD=@lessd, AMT=@amt, FA=@fa, FL=@fl, NOTE=@note, FIRMCODE=@firmcode, INSURED=@insured,
        STATECODE=@statecode, SHIPCODE=@shipcode, TTAXABLEAMT=@ttaxableamt, TCGST=@tcgst, TSGST=@tsgst, TIGST=@tigst,
        NEWROUND=@newround, EWBILLNO=@ewbillno, SLSTYPE=@slstype, GSTBILLNO=@gstbillno, BILLFORM=@billform
    WHERE UNQ=@unq;
END
ELSE
BEGIN
    INSERT INTO JBILL
    (PCODE,NSBALES,BILLNO,DATE,AGT,TPT,LR,LRDATE,ORDNO,ODATE,CONFNO,CONFDATE,WEIGHT,FREIGHT,DEST,
     ADDA,ADDB,ADDC,ADDD,[ADD],LESS,LESSA,LESSB,LESSC,LESSD,AMT,FA,FL,UNQ,NOTE,FIRMCODE,INSURED,
     STATECODE,SHIPCODE,TTAXABLEAMT,TCGST,TSGST,TIGST,NEWROUND,EWBILLNO,SLSTYPE,GSTBILLNO,BILLFORM)
    VALUES
    (@pcode,@nsbales,@billno,@date1,@agt,@tpt,@lr,@lrdate,@ordno,@odate,@confno,@confdate,@weight,@freight,@dest,
     @adda,@addb,@addc,@addd,@add,@less,@lessa,@lessb,@lessc,@lessd,@amt,@fa,@fl,@unq,@note,@firmcode,@insured,
     @statecode,@shipcode,@ttaxableamt,@tcgst,@tsgst,@tigst,@newround,@ewbillno,@slstype,@gstbillno,@billform);
END";
            using (var cmd = new SqlCommand(sql, conn, tx))
            {
                cmd.Parameters.AddWithValue("@unq", unq);
                cmd.Parameters.AddWithValue("@pcode", PCODE1);
                // The bale total and the bill number are taken from their boxes as decimals, so
                // text that cannot be read as a number is stored as whatever ToDecStr returns for
                // it.
                cmd.Parameters.Add("@nsbales", SqlDbType.Decimal).Value = ToDecStr(tbales.Text);
                cmd.Parameters.Add("@billno", SqlDbType.Decimal).Value = ToDecStr(txtbillno.Text);
                // Each date is parsed as dd/MM/yyyy. A null result from the parse is stored as SQL
                // NULL through the ?? operator, so an empty or unreadable date box gives a NULL
                // column rather than a failed save.
                cmd.Parameters.AddWithValue("@date1", (object)TryParseDdMMyyyy(dttxtdate.Text) ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@agt", AGENTCODE1);
                cmd.Parameters.AddWithValue("@tpt", TPTCODE1);
                cmd.Parameters.AddWithValue("@lr", txtlr.Text.Trim());
                cmd.Parameters.AddWithValue("@lrdate", (object)TryParseDdMMyyyy(dttxtlrdate.Text) ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ordno", txtorder.Text.Trim());
                cmd.Parameters.AddWithValue("@odate", (object)TryParseDdMMyyyy(dttxtodate.Text) ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@confno", txtconfno.Text.Trim());
                cmd.Parameters.AddWithValue("@confdate", (object)TryParseDdMMyyyy(confdate.Text) ?? DBNull.Value);
                cmd.Parameters.Add("@weight", SqlDbType.Decimal).Value = ToDecStr(weight.Text);
                cmd.Parameters.Add("@freight", SqlDbType.Decimal).Value = ToDecStr(freight.Text);
                cmd.Parameters.AddWithValue("@dest", txtdest.Text.Trim());
                cmd.Parameters.Add("@adda", SqlDbType.Float).Value = ToDecStr(nutxtadda.Text);
                cmd.Parameters.Add("@addb", SqlDbType.Float).Value = ToDecStr(nutxtaddb.Text);
                cmd.Parameters.Add("@addc", SqlDbType.Float).Value = ToDecStr(nutxtaddc.Text);
                cmd.Parameters.Add("@addd", SqlDbType.Float).Value = ToDecStr(nutxtaddd.Text);
                cmd.Parameters.Add("@add", SqlDbType.Float).Value = ToDecStr(nutotaladd.Text);
                cmd.Parameters.Add("@less", SqlDbType.Float).Value = ToDecStr(nutotalless.Text);
                cmd.Parameters.Add("@lessa", SqlDbType.Float).Value = ToDecStr(nutxtlessa.Text);
                cmd.Parameters.Add("@lessb", SqlDbType.Float).Value = ToDecStr(nutxtlessb.Text);
                cmd.Parameters.Add("@lessc", SqlDbType.Float).Value = ToDecStr(nutxtlessc.Text);
                cmd.Parameters.Add("@lessd", SqlDbType.Float).Value = ToDecStr(nutxtlessd.Text);
                // AMT receives the net invoice amount as shown after RecalcTotals, that is, the
                // value that passed the zero check.
                cmd.Parameters.Add("@amt", SqlDbType.Float).Value = ToDecStr(nunetamt.Text);
                cmd.Parameters.Add("@fa", SqlDbType.Decimal).Value = ToDecStr(nutxtfa.Text);
                cmd.Parameters.Add("@fl", SqlDbType.Decimal).Value = ToDecStr(nutxtfl.Text);
                cmd.Parameters.AddWithValue("@note", txtnote.Text.Trim());
                // The firm code written here is the one GetUnqByBillNo filters on. A bill saved
                // under another firm's code cannot be reached by Next and Previous from this firm.
                cmd.Parameters.AddWithValue("@firmcode", C_GLOBAL.c_code);
                cmd.Parameters.Add("@insured", SqlDbType.Bit).Value = insuredyn.Checked;
                // The state code saved is the one in the box at save time. DisplayRecordByID
                // restores it from this column.
                cmd.Parameters.AddWithValue("@statecode", txtstatecode.Text.Trim());
                cmd.Parameters.AddWithValue("@shipcode", SHIPPCODE1);
                cmd.Parameters.Add("@ttaxableamt", SqlDbType.Decimal).Value = ToDecStr(nutaxableamt.Text);
                cmd.Parameters.Add("@tcgst", SqlDbType.Decimal).Value = ToDecStr(TCGST.Text);
                cmd.Parameters.Add("@tsgst", SqlDbType.Decimal).Value = ToDecStr(TSGST.Text);
                cmd.Parameters.Add("@tigst", SqlDbType.Decimal).Value = ToDecStr(TIGST.Text);
                cmd.Parameters.Add("@newround", SqlDbType.Decimal).Value = ToDecStr(nunewround.Text);
                cmd.Parameters.AddWithValue("@ewbillno", EWBILLNO.Text.Trim());
                // SALES1 and SLS_ORD are the fixed tags that DisplayRecordByID and GetUnqByBillNo
                // filter on, and that the delete matches on BILLFORM. Changing either one here
                // hides the saved bills from this form.
                cmd.Parameters.AddWithValue("@slstype", "SALES1");
                // Bill 7 gives "07/" and the short year, as the other sales bills number theirs.
                cmd.Parameters.AddWithValue("@gstbillno", txtbillno.Text.Trim().PadLeft(2, '0') + "/" + COMPSELECT.shortydesc1);
                cmd.Parameters.AddWithValue("@billform", "SLS_ORD");
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Replaces the bill's lines with the grid's; lines with no quantity and no amount are left out.</summary>
        private void UpsertDtbill(SqlConnection conn, SqlTransaction tx, string unq)
        {
            // All old lines of the bill are deleted before the grid rows are inserted. This makes
            // a row removed from the grid disappear from DTBILL. Because both steps run in the
            // caller's transaction, a failed insert brings the old lines back.
            using (var del = new SqlCommand("DELETE FROM DTBILL WHERE UNQ=@unq", conn, tx))
            {
                del.Parameters.AddWithValue("@unq", unq);
                del.ExecuteNonQuery();
            }
            // ntmtr is given the same @mtr value as mtr, so the net quantity saved always equals
            // the quantity.
            string ins = @"
INSERT INTO DTBILL
(baleno, farmacode, des, foldtype, than, mtr, fold, ntmtr, rate, mval, hsn, unq, per, farmaname, gstrate, bales,
 mtaxableamt, dcgst, dsgst, digst, otheraddless)
VALUES
(@baleno, @farmacode, @des, @foldtype, @than, @mtr, @fold, @mtr, @rate, @mval, @hsn, @unq, @per, @farmaname, @gstrate, @bales,
 @mtaxableamt, @dcgst, @dsgst, @digst, @otheraddless)";
            foreach (DataGridViewRow r in SalesBillCommon.Lines(dataGridView1))
            {
                decimal qty = ToDecObj(r.Cells[COL_QTY].Value), amt = ToDecObj(r.Cells[COL_AMT].Value);
                // A row is dropped only when both quantity and amount are zero. A row with
                // quantity 0 and amount 500 is saved, and a row holding only a description is not.
                if (qty == 0m && amt == 0m) continue;
                using (var cmd = new SqlCommand(ins, conn, tx))
                {
                    cmd.Parameters.AddWithValue("@baleno", Convert.ToString(r.Cells[COL_BALE_NO].Value));
                    cmd.Parameters.AddWithValue("@farmacode", Convert.ToString(r.Cells[COL_FARMA_CODE].Value));
                    cmd.Parameters.AddWithValue("@des", Convert.ToString(r.Cells[COL_QDES].Value));
                    cmd.Parameters.AddWithValue("@foldtype", Convert.ToString(r.Cells[COL_FOLDTYPE].Value));
                    // The grid's "pcs" column goes to the than column, and qty goes to mtr.
                    // DisplayRecordByID maps them back the same way.
                    cmd.Parameters.Add("@than", SqlDbType.Decimal).Value = ToDecObj(r.Cells["pcs"].Value);
                    cmd.Parameters.Add("@mtr", SqlDbType.Decimal).Value = qty;
                    cmd.Parameters.Add("@fold", SqlDbType.Decimal).Value = ToDecObj(r.Cells[COL_FOLD].Value);
                    cmd.Parameters.Add("@rate", SqlDbType.Decimal).Value = ToDecObj(r.Cells[COL_RATE].Value);
                    cmd.Parameters.Add("@mval", SqlDbType.Decimal).Value = amt;
                    cmd.Parameters.AddWithValue("@hsn", Convert.ToString(r.Cells[COL_HSN].Value));
                    cmd.Parameters.AddWithValue("@unq", unq);
                    cmd.Parameters.AddWithValue("@per", Convert.ToString(r.Cells[COL_PER].Value));
                    cmd.Parameters.AddWithValue("@farmaname", Convert.ToString(r.Cells[COL_FARMANAME].Value));
                    cmd.Parameters.Add("@gstrate", SqlDbType.Decimal).Value = ToDecObj(r.Cells[COL_GSTRATE].Value);
                    cmd.Parameters.Add("@bales", SqlDbType.Decimal).Value = ToDecObj(r.Cells[COL_BALES].Value);
                    // The per-line taxable value and GST cells are read as the grid holds them
                    // after the RecalcTotals call in BTNSAVE_Click.
                    cmd.Parameters.Add("@mtaxableamt", SqlDbType.Decimal).Value = ToDecObj(r.Cells["MTAXABLEAMT"].Value);
                    cmd.Parameters.Add("@dcgst", SqlDbType.Decimal).Value = ToDecObj(r.Cells["DCGST"].Value);
                    cmd.Parameters.Add("@dsgst", SqlDbType.Decimal).Value = ToDecObj(r.Cells["DSGST"].Value);
                    cmd.Parameters.Add("@digst", SqlDbType.Decimal).Value = ToDecObj(r.Cells["DIGST"].Value);
                    cmd.Parameters.Add("@otheraddless", SqlDbType.Decimal).Value = ToDecObj(r.Cells["otheraddless"].Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // ========= SHOW / FIND =========
        /// <summary>Shows a saved SLS_ORD bill: header, lines, totals and its e-way/e-invoice details.</summary>
        public void DisplayRecordByID(string unq)
        {
            try
            {
                using (var cn = DatabaseHelper.OpenConnection())
                {
                    // LEFT JOINs let a bill load even if its party, agent, transport or ship-to
                    // code has no master row. The name then comes back as DBNull and shows as
                    // empty text. PMAS is joined twice, the second time as SHIP for the ship-to
                    // party.
                    using (var cmd = new SqlCommand(@"
SELECT JBILL.*, PMAS.NAME AS PARTYNAME, PMAS.GSTIN AS PARTYGSTIN, PMAS.ADD1, PMAS.ADD2, PMAS.CITY, PMAS.STATE,
       PMAS.STATECODE AS PARTYSTATECODE, AGT.NAME AS AGENTNAME, TPT.NAME AS TRANSPORTNAME, SHIP.NAME AS SHIPNAME,
       SHIP.GSTIN AS SHIPGSTIN, SHIP.ADD1 AS SHIPADD1, SHIP.CITY AS SHIPCITY, SHIP.STATE AS SHIPSTATE
FROM JBILL
LEFT JOIN PMAS ON JBILL.PCODE = PMAS.CODE
LEFT JOIN AGT ON JBILL.AGT = AGT.CODE
LEFT JOIN TPT ON JBILL.TPT = TPT.CODE
LEFT JOIN PMAS AS SHIP ON JBILL.SHIPCODE = SHIP.CODE
WHERE JBILL.UNQ=@UNQ AND JBILL.SLSTYPE='SALES1' AND JBILL.BILLFORM='SLS_ORD'", cn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        using (var r = cmd.ExecuteReader())
                        {
                            // The SALES1/SLS_ORD filter means a UNQ belonging to another kind of
                            // bill is reported as not found, and the form is left as it was.
                            if (!r.Read())
                            {
                                MessageBox.Show("Record not found for UNQ=" + unq);
                                return;
                            }
                            // ENTUNQ1 is set from the row, so a later Edit, Save or Delete acts on
                            // this bill.
                            ENTUNQ1 = r["UNQ"].ToString();
                            txtbillno.Text = r["BILLNO"].ToString();
                            dttxtdate.Text = SafeDateToDdMmYyyy(r["DATE"]);
                            txtorder.Text = r["ORDNO"].ToString();
                            dttxtodate.Text = SafeDateToDdMmYyyy(r["ODATE"]);
                            txtconfno.Text = r["CONFNO"].ToString();
                            confdate.Text = SafeDateToDdMmYyyy(r["CONFDATE"]);
                            txtlr.Text = r["LR"].ToString();
                            dttxtlrdate.Text = SafeDateToDdMmYyyy(r["LRDATE"]);
                            EWBILLNO.Text = r["EWBILLNO"].ToString();
                            txtdest.Text = r["DEST"].ToString();
                            txtnote.Text = r["NOTE"].ToString();
                            // Weight is shown to three decimals and money fields to two. A NULL
                            // column shows as whatever ToDecObj returns for DBNull, formatted the
                            // same way.
                            weight.Text = ToDecObj(r["WEIGHT"]).ToString("0.000");
                            freight.Text = ToDecObj(r["FREIGHT"]).ToString("0.00");
                            // A NULL INSURED reads as unchecked.
                            insuredyn.Checked = r["INSURED"] != DBNull.Value && Convert.ToBoolean(r["INSURED"]);
                            nutxtfa.Text = ToDecObj(r["FA"]).ToString("0.00");
                            nutxtfl.Text = ToDecObj(r["FL"]).ToString("0.00");
                            nutxtadda.Text = ToDecObj(r["ADDA"]).ToString("0.00");
                            nutxtaddb.Text = ToDecObj(r["ADDB"]).ToString("0.00");
                            nutxtaddc.Text = ToDecObj(r["ADDC"]).ToString("0.00");
                            nutxtaddd.Text = ToDecObj(r["ADDD"]).ToString("0.00");
                            nutxtlessa.Text = ToDecObj(r["LESSA"]).ToString("0.00");
                            nutxtlessb.Text = ToDecObj(r["LESSB"]).ToString("0.00");
                            nutxtlessc.Text = ToDecObj(r["LESSC"]).ToString("0.00");
                            nutxtlessd.Text = ToDecObj(r["LESSD"]).ToString("0.00");

                            // The hidden codes are restored together with their names. Saving
                            // after Edit without picking the party, agent, transport or ship-to
                            // again writes back the same codes.
                            PCODE1 = r["PCODE"].ToString();
                            chtxtName.Text = r["PARTYNAME"].ToString();
                            TXTGSTIN.Text = r["PARTYGSTIN"].ToString();
                            txtAdd1.Text = r["ADD1"].ToString();
                            txtAdd2.Text = r["ADD2"].ToString();
                            chtxtcity.Text = r["CITY"].ToString();
                            txtstate.Text = r["STATE"].ToString();
                            // The bill keeps the state code it was taxed with.
                            txtstatecode.Text = r["STATECODE"].ToString();
                            AGENTCODE1 = r["AGT"].ToString();
                            chtxtagent.Text = r["AGENTNAME"].ToString();
                            TPTCODE1 = r["TPT"].ToString();
                            txttpt.Text = r["TRANSPORTNAME"].ToString();
                            SHIPPCODE1 = r["SHIPCODE"].ToString();
                            chtxtshipname.Text = r["SHIPNAME"].ToString();
                            SHIPGSTIN.Text = r["SHIPGSTIN"].ToString();
                            SHIPADD1.Text = r["SHIPADD1"].ToString();
                            SHIPCITY.Text = r["SHIPCITY"].ToString();
                            SHIPSTATE.Text = r["SHIPSTATE"].ToString();
                        }
                    }

                    // The text columns are trimmed in the query so that padded values do not carry
                    // trailing spaces into the grid cells. TRIM needs SQL Server 2017 or later.
                    using (var cmd = new SqlCommand(@"
SELECT baleno, farmacode, TRIM(des) AS des, TRIM(foldtype) AS foldtype, than, mtr, fold, rate, mval, hsn, per,
       TRIM(farmaname) AS farmaname, gstrate, bales
FROM DTBILL WHERE UNQ=@UNQ", cn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        var dt = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dt);
                        // The grid is cleared before filling, so lines of the previously shown
                        // bill do not stay below the loaded ones.
                        dataGridView1.Rows.Clear();
                        foreach (DataRow d in dt.Rows)
                        {
                            // Rows.Add() returns the index of the new row, and that index is used
                            // to fetch the row and fill its cells by name.
                            var row = dataGridView1.Rows[dataGridView1.Rows.Add()];
                            row.Cells[COL_BALE_NO].Value = d["baleno"];
                            row.Cells[COL_FARMA_CODE].Value = d["farmacode"];
                            row.Cells[COL_QDES].Value = d["des"];
                            row.Cells[COL_FOLDTYPE].Value = d["foldtype"];
                            row.Cells["pcs"].Value = d["than"];
                            row.Cells[COL_QTY].Value = d["mtr"];
                            row.Cells[COL_FOLD].Value = d["fold"];
                            row.Cells[COL_RATE].Value = d["rate"];
                            row.Cells[COL_AMT].Value = d["mval"];
                            row.Cells[COL_HSN].Value = d["hsn"];
                            row.Cells[COL_PER].Value = d["per"];
                            row.Cells[COL_FARMANAME].Value = d["farmaname"];
                            row.Cells[COL_GSTRATE].Value = d["gstrate"];
                            row.Cells[COL_BALES].Value = d["bales"];
                        }
                    }
                }
                // RecalcTotals is called directly because Recalc would return while Save is
                // disabled. The totals shown are therefore worked out again from the loaded lines
                // and the add/less boxes, not read from the stored JBILL totals.
                RecalcTotals();
                LoadEwayEinvoiceDetails(txtbillno.Text);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed connection, ends here. Fields already filled
                // before the error stay on screen.
                MessageBox.Show("Error loading Sales Bill: " + ex.Message);
            }
        }

        /// <summary>The UNQ of this firm's SLS_ORD bill with that number in the financial year, or null.</summary>
        private string GetUnqByBillNo(decimal billNo)
        {
            // The financial year bounds FYSDATE1 and FYEDATE1 are both inclusive, so a bill dated
            // on either boundary day is found.
            using (var cn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(
                "SELECT TOP 1 UNQ FROM JBILL WHERE BILLNO=@BILLNO AND FIRMCODE=@FIRMCODE1 AND DATE>=@SDATE AND DATE<=@EDATE AND SLSTYPE='SALES1' AND BILLFORM='SLS_ORD'", cn))
            {
                cmd.Parameters.AddWithValue("@BILLNO", billNo);
                cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                // ExecuteScalar returns null when no row matches, and the ?. operator turns that
                // into a null result, which both navigation handlers treat as not found.
                return cmd.ExecuteScalar()?.ToString();
            }
        }

        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            // Navigation steps by exactly one from the number in the box. On bill 41 it looks only
            // for 42; if 42 was deleted, the message shows and 43 is not tried.
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal no)) { MessageBox.Show("Invalid Bill No."); return; }
            string unq = GetUnqByBillNo(no + 1);
            if (!string.IsNullOrEmpty(unq)) DisplayRecordByID(unq);
            else MessageBox.Show("Next bill not found.");
        }

        private void BTNPREV_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal no)) { MessageBox.Show("Invalid Bill No."); return; }
            // Numbers of 1 and below stop here without a query, since no bill before 1 is looked
            // for.
            if (no <= 1) { MessageBox.Show("Already at first bill."); return; }
            string unq = GetUnqByBillNo(no - 1);
            if (!string.IsNullOrEmpty(unq)) DisplayRecordByID(unq);
            else MessageBox.Show("Previous bill not found.");
        }

        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            // The search dialog is modal and is disposed by the using block. Its SelectedCode is
            // treated as a bill UNQ and shown only when the dialog returns OK with a non-empty
            // code.
            using (var f = new SALESBILLSEARCH())
            {
                if (f.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(f.SelectedCode))
                    DisplayRecordByID(f.SelectedCode);
            }
            // Focus returns to Add whether or not a bill was picked.
            BTNADD.Focus();
        }

        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            // The bill key must be set and the user must answer Yes before anything is deleted.
            // The lines and the header are removed in one transaction.
            if (string.IsNullOrWhiteSpace(ENTUNQ1)) { MessageBox.Show("कोई रिकॉर्ड सेलेक्ट नहीं है।"); return; }
            if (MessageBox.Show("क्या आप यह Sales Bill पूरी तरह डिलीट करना चाहते हैं?", "Delete Confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            try
            {
                using (var cn = DatabaseHelper.OpenConnection())
                using (var tx = cn.BeginTransaction())
                {
                    using (var cmd = new SqlCommand("DELETE FROM DTBILL WHERE UNQ=@UNQ", cn, tx))
                    { cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1); cmd.ExecuteNonQuery(); }
                    // Lines go only with their header: no header, no commit.
                    using (var cmd = new SqlCommand("DELETE FROM JBILL WHERE UNQ=@UNQ AND BILLFORM='SLS_ORD'", cn, tx))
                    { cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1); if (cmd.ExecuteNonQuery() == 0) throw new Exception("JBILL record not found."); }
                    // The commit is reached only if the header delete removed a row. Otherwise the
                    // thrown exception skips it, the transaction rolls back on dispose, and the
                    // lines deleted just before are restored.
                    tx.Commit();
                }
                MessageBox.Show("Sales Bill सफलतापूर्वक डिलीट हो गया।");
                // The key, the grid and the boxes are cleared after the delete. A following Edit
                // is then refused, and values of the deleted bill cannot be saved again under its
                // old key.
                ENTUNQ1 = string.Empty;
                dataGridView1.Rows.Clear();
                FormHelper.ClearTextBoxes(this);
                SetEntryMode(false);
                BTNADD.Focus();
            }
            catch (Exception ex) { MessageBox.Show("Delete failed: " + ex.Message); }
        }

        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            // The number is passed as the text in the box. An empty box sends empty strings for
            // both bounds.
            string billNo = txtbillno.Text.Trim();
            // From and to are the same bill number, so only the bill on screen is printed.
            FormOpener.OpenForm(this.MdiParent, new BELNEVIK.BILLPRINTING { FromBillNo = billNo, ToBillNo = billNo });
        }

        // ========= ORDER =========
        /// <summary>
        /// Enter on a confirmation number finds its order (VNY = CONFNO/year) and takes the order's
        /// date, party, agent and transport; an unknown number is refused. Enter on an empty box
        /// moves on: the order link is optional.
        /// </summary>
        private void txtconfno_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Enter pass through untouched, so the box can be typed into normally.
            if (e.KeyCode != Keys.Return) return;
            // Both flags are set so that the Enter key produces no character or beep in the box
            // and goes no further.
            e.SuppressKeyPress = e.Handled = true;
            if (!string.IsNullOrWhiteSpace(txtconfno.Text))
            {
                // The VNY is the trimmed confirmation number, a slash, and the year shown in
                // comboBoxYEARSELE. Confirmation 25 with year Y looks for VNY "25/Y", so the year
                // box must show the order's year.
                string vny = txtconfno.Text.Trim() + "/" + SelectedFYear;
                string orderUnq = GetOrderUnqByVny(vny);
                if (string.IsNullOrWhiteSpace(orderUnq))
                {
                    MessageBox.Show("Is Conf.No se koi Order nahi mila (VNY: " + vny + ").");
                    // Returning here leaves focus in the box so that the number can be corrected.
                    // Fields filled by an earlier lookup are not cleared.
                    return;
                }
                using (var cn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT DATE, PCODE, AGT, TPT FROM [order] WHERE UNQ=@UNQ", cn))
                {
                    cmd.Parameters.AddWithValue("@UNQ", orderUnq);
                    using (var r = cmd.ExecuteReader())
                    {
                        // If the order row is not found by its UNQ, nothing is filled and focus
                        // still moves on below.
                        if (r.Read())
                        {
                            confdate.Text = SafeDateToDdMmYyyy(r["DATE"]);
                            PCODE1 = r["PCODE"].ToString();
                            // The party is shown through PARTYDISPLAY, so a party taken from the
                            // order fills the party details and can trigger a recalculation of the
                            // GST split, as picking it by hand does.
                            PARTYDISPLAY(PCODE1);
                            AGENTCODE1 = r["AGT"].ToString();
                            chtxtagent.Text = SalesBillCommon.NameOf("AGT", AGENTCODE1);
                            TPTCODE1 = r["TPT"].ToString();
                            txttpt.Text = SalesBillCommon.NameOf("TPT", TPTCODE1);
                        }
                    }
                }
            }
            // Focus moves forward to the next tab stop, nested controls included, wrapping at the
            // end. This runs after a successful fetch and when the box is empty.
            SelectNextControl(txtconfno, true, true, true, true);
        }

        // ========= PARTY / AGENT / TRANSPORT / SHIP TO =========
        /// <summary>Fills the party box, GSTIN, address and state (which decides the GST split).</summary>
        private void PARTYDISPLAY(string pcode)
        {
            // A recalculation follows only when ShowParty returns true, and Recalc itself acts
            // only in entry mode. Loading a bill therefore does not recalculate here.
            if (SalesBillCommon.ShowParty(this, pcode)) Recalc();
        }

        /// <summary>
        /// The ship-to party fills only its own boxes and does not call Recalc.
        /// </summary>
        private void SHIPDISPLAY(string pcode) => SalesBillCommon.ShowShip(this, pcode);

        /// <summary>
        /// Each lookup passes a factory for its search form and a callback that stores the picked
        /// code before showing its name. The party and ship-to lookups share the PMAS search but
        /// write to different code fields.
        /// </summary>
        private void chtxtName_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(chtxtName, e, () => new PMASSEARCH(), c => { PCODE1 = c; PARTYDISPLAY(c); });

        private void chtxtagent_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(chtxtagent, e, () => new AGTSEARCH(), c => { AGENTCODE1 = c; chtxtagent.Text = SalesBillCommon.NameOf("AGT", c); });

        private void txttpt_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(txttpt, e, () => new TPTSEARCH(), c => { TPTCODE1 = c; txttpt.Text = SalesBillCommon.NameOf("TPT", c); });

        private void chtxtshipname_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(chtxtshipname, e, () => new PMASSEARCH(), c => { SHIPPCODE1 = c; SHIPDISPLAY(c); });

        /// <summary>
        /// Each lookup box turns read-only when its text becomes empty and editable again when it
        /// is entered with text in it. An empty box stays read-only, but KeyDown still fires on a
        /// read-only TextBox, so the lookup can still be opened from it.
        /// </summary>
        private void chtxtName_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(chtxtName.Text)) chtxtName.ReadOnly = true; }
        private void chtxtName_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(chtxtName.Text)) chtxtName.ReadOnly = false; }
        private void chtxtagent_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(chtxtagent.Text)) chtxtagent.ReadOnly = true; }
        private void chtxtagent_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(chtxtagent.Text)) chtxtagent.ReadOnly = false; }
        private void txttpt_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(txttpt.Text)) txttpt.ReadOnly = true; }
        private void txttpt_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(txttpt.Text)) txttpt.ReadOnly = false; }
        private void chtxtshipname_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(chtxtshipname.Text)) chtxtshipname.ReadOnly = true; }
        private void chtxtshipname_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(chtxtshipname.Text)) chtxtshipname.ReadOnly = false; }
        private void chtxtshipname_KeyPress(object sender, KeyPressEventArgs e) { }

        // ========= ADD / LESS AND STATE =========
        private void nutxtfa_TextChanged(object sender, EventArgs e) => Recalc();
        /// <summary>
        /// Each add/less box and the state code box recalculates on every change while a bill is
        /// entered. The state code decides between CGST plus SGST and IGST, so editing it changes
        /// the tax split at once.
        /// </summary>
        private void nutxtfl_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtadda_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtaddb_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtaddc_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtaddd_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtlessa_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtlessb_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtlessc_TextChanged(object sender, EventArgs e) => Recalc();
        private void nutxtlessd_TextChanged(object sender, EventArgs e) => Recalc();
        private void txtstatecode_TextChanged(object sender, EventArgs e) => Recalc();

        /// <summary>
        /// The handlers from here to the end have empty bodies. Deleting one needs the same change
        /// wherever the designer subscribes it, or the form no longer compiles.
        /// </summary>
        private void dataGridView1_CellEndEdit_1(object sender, DataGridViewCellEventArgs e) { }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) { }
        private void comboBoxYEARSELE_SelectedIndexChanged(object sender, EventArgs e) { }
        private void checkBox1LOCALDELIVERY_CheckedChanged(object sender, EventArgs e) { }
        private void insuredyn_CheckedChanged(object sender, EventArgs e) { }
        private void chVEHICLENO_TextChanged(object sender, EventArgs e) { }
        private void txtconfno_TextChanged(object sender, EventArgs e) { }
        private void txtorder_TextChanged(object sender, EventArgs e) { }
        private void txtlr_TextChanged(object sender, EventArgs e) { }
        private void txtlrdate_TextChanged(object sender, EventArgs e) { }
        private void weight_TextChanged(object sender, EventArgs e) { }
        private void freight_TextChanged(object sender, EventArgs e) { }
        private void policybal_TextChanged(object sender, EventArgs e) { }
        private void tbales_TextChanged(object sender, EventArgs e) { }
        private void totalpcs_TextChanged(object sender, EventArgs e) { }
        private void totalmtr_TextChanged(object sender, EventArgs e) { }
        private void nutotaladd_TextChanged(object sender, EventArgs e) { }
        private void nutotalless_TextChanged(object sender, EventArgs e) { }
        private void nutaxableamt_TextChanged(object sender, EventArgs e) { }
        private void nutgst_TextChanged(object sender, EventArgs e) { }
        private void nunewround_TextChanged(object sender, EventArgs e) { }
        private void nunetamt_TextChanged(object sender, EventArgs e) { }
        private void label9_Click_1(object sender, EventArgs e) { }
        private void label10_Click(object sender, EventArgs e) { }
        private void label11_Click(object sender, EventArgs e) { }
        private void label12_Click(object sender, EventArgs e) { }
        private void label15_Click(object sender, EventArgs e) { }
        private void label20_Click(object sender, EventArgs e) { }
        private void label23_Click(object sender, EventArgs e) { }
        private void label24_Click(object sender, EventArgs e) { }
        private void label25_Click(object sender, EventArgs e) { }
        private void label26_Click(object sender, EventArgs e) { }
        private void label28_Click(object sender, EventArgs e) { }
        private void label50PRINTEWAY_Click(object sender, EventArgs e) { }
        private void labelPRINTEINVOICE_Click(object sender, EventArgs e) { }
    }
}
