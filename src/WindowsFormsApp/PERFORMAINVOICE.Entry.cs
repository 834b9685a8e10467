// The parts of PERFORMAINVOICE that this source lacks: its constructor, the grid column names, the
// chosen party/agent/transport codes, the entry flow (add, cancel, exit, save), the lookups through
// PMASSEARCH/AGTSEARCH/TPTSEARCH and the totals with the GST split, written from its view and the
// sibling sales bill forms.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class PERFORMAINVOICE : BaseForm
    {
        /// <summary>
        /// Grid column names. Where DisplayRecordByID uses one of these constants to index both the
        /// grid and the items DataRow (baleno, foldtype, fold, rate, per, farmaname, gstrate,
        /// bales), its value must match the column name in the items query. The others are filled
        /// from query columns with different names.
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
        private const string COL_FOLD_CODE = "foldcode";
        private const string COL_FARMANAME = "farmaname";
        private const string COL_FARMA_CODE = "farmacode";
        private const string COL_BALE_NO = "baleno";
        private const string COL_BALES = "bales";

        /// <summary>
        /// Codes picked through the lookups or read from a loaded bill's header. BTNADD_Click
        /// clears them so a new bill starts with no party, agent, transporter or ship-to.
        /// </summary>
        public string PCODE1 = string.Empty;
        /// <summary>
        /// The bill key. BTNADD_Click gives it a fresh value, DisplayRecordByID sets it from the
        /// header row, and printing refuses to run while it is blank.
        /// </summary>
        public string ENTUNQ1 = string.Empty;
        public string AGENTCODE1 = string.Empty;
        private string TPTCODE1 = string.Empty;
        private string SHIPPCODE1 = string.Empty;

        public PERFORMAINVOICE()
        {
            InitializeComponent();
            // The shared grid setup gets Recalc as its callback, so Recalc's guards apply to
            // recalculations started from the grid too.
            SalesBillCommon.SetUpLineGrid(dataGridView1, Recalc);
        }

        private static decimal ToDecObj(object v) => SalesBillCommon.ToDecObj(v);
        private static decimal ToDecStr(string s) => SalesBillCommon.ToDecStr(s);
        private DateTime? ParseDate(string s) => TryParseDdMMyyyy(s);

        /// <summary>
        /// The four lookup boxes, whose KeyDown goes through LookupKeyDown, are named in this set
        /// the base form reads.
        /// </summary>
        protected override HashSet<string> ExcludedEnterControls { get; } = new HashSet<string>
        {
            "chtxtName", "chtxttpt", "chtxtagent", "chtxtshipname",
        };

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // If GridEnter returns true, Enter is treated as handled inside the grid and never
            // reaches the base form's key handling.
            if (keyData == Keys.Enter && SalesBillCommon.GridEnter(dataGridView1)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// True while totals are being written. Recalc returns at once while it is set, so changes
        /// it causes do not start another pass.
        /// </summary>
        private bool _inRecalc;

        /// <summary>
        /// Line amounts and the quantity, bale and gross totals; add 1 and less 1 follow their
        /// percentages of the gross where one is given; add and less totals.
        /// </summary>
        private void RecalcTotals()
        {
            // The earlier value is restored in finally, not reset to false. A nested call
            // therefore leaves an outer guard in force, and the flag is cleared even if the totals
            // throw.
            bool was = _inRecalc;
            _inRecalc = true;
            try { SalesBillCommon.ShowLineTotals(this, dataGridView1); }
            finally { _inRecalc = was; }
        }

        /// <summary>
        /// Taxable value and GST of the lines (CGST+SGST within the state, IGST across), then the
        /// invoice amount rounded to the rupee and its round-off.
        /// </summary>
        private void RecalcGST() =>
            SalesBillCommon.ShowGst(this, dataGridView1, ToDecStr(nutotaladd.Text) - ToDecStr(nutotalless.Text));

        /// <summary>
        /// Only while a bill is entered (Save enabled); a bill being loaded is recalculated once at
        /// the end of DisplayRecordByID.
        /// </summary>
        private void Recalc()
        {
            // A loaded bill fills many boxes whose TextChanged calls Recalc. With Save disabled,
            // each of those calls stops here, and the single recalculation at the end of
            // DisplayRecordByID does the work.
            if (_inRecalc || !BTNSAVE.Enabled) return;
            // Totals must come first because RecalcGST reads the add and less totals. For example,
            // add 100.00 and less 40.00 pass 60.00 on to ShowGst.
            RecalcTotals();
            RecalcGST();
        }

        /// <summary>
        /// The next number after the highest SALES1 performa of this firm in the financial year; 1
        /// for the first.
        /// </summary>
        private int NextBillNo()
        {
            // Only SALES1 bills of the current firm dated inside the financial year are counted.
            // If the highest is 41, the result is 42. If there are none, ISNULL turns the missing
            // MAX into 0, which gives 1.
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(
                "SELECT ISNULL(MAX(BILLNO), 0) + 1 FROM PJBILL WHERE FIRMCODE=@FIRMCODE1 AND DATE>=@SDATE AND DATE<=@EDATE AND SLSTYPE='SALES1'", conn))
            {
                cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>Header and lines in one transaction, under the bill's UNQ.</summary>
        private void SaveBillAndDetails()
        {
            // A blank key gets a fresh GENCODE.Generate(10) value, so there is always a UNQ for
            // the header and lines to share.
            if (string.IsNullOrWhiteSpace(ENTUNQ1)) ENTUNQ1 = GENCODE.Generate(10);
            using (var conn = DatabaseHelper.OpenConnection())
            using (var tx = conn.BeginTransaction())
            {
                // The header is written before the lines, on the same connection and transaction.
                // An exception in either upsert skips Commit and the success message.
                UpsertJbill(conn, tx, ENTUNQ1);
                UpsertDtbill(conn, tx, ENTUNQ1);
                tx.Commit();
            }
            MessageBox.Show("Performa Invoice सफलतापूर्वक सेव हो गया।");
        }

        private void BTNADD_Click(object sender, EventArgs e)
        {
            // Boxes and buttons are enabled and the boxes cleared before the new key and bill
            // number are set, so the clear cannot wipe them.
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            FormHelper.ClearTextBoxes(this);
            // A fresh UNQ makes the save insert a new bill; edit keeps the loaded one.
            ENTUNQ1 = GENCODE.Generate(10);
            PCODE1 = AGENTCODE1 = TPTCODE1 = SHIPPCODE1 = string.Empty;
            // A failed lookup only shows a message. The rest of the reset still runs, leaving the
            // bill number as it is.
            try { txtbillno.Text = NextBillNo().ToString(); }
            catch (Exception ex) { MessageBox.Show("Error fetching next Bill No: " + ex.Message); }
            // The date uses the dd/MM/yyyy form that ParseDate reads.
            dttxtdate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            insuredyn.Enabled = true;
            insuredyn.Checked = false;
            dataGridView1.Rows.Clear();
            // One blank row is added so the first item can be typed straight away.
            dataGridView1.Rows.Add();
            dataGridView1.Enabled = true;
            dataGridView1.ReadOnly = false;
            // This runs only if SetButtonStates has enabled BTNSAVE. It then brings the totals in
            // line with the one empty row.
            Recalc();
            chtxtName.Focus();
        }

        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // Cancel only disables the form. ENTUNQ1 and the shown values stay, so a loaded bill
            // can still be printed.
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            dataGridView1.Enabled = false;
            insuredyn.Enabled = false;
        }

        private void BTNEXIT_Click(object sender, EventArgs e) => Close();

        private void BTNADDROW_Click(object sender, EventArgs e) => dataGridView1.Rows.Add();

        private void PERFORMAINVOICE_Load_1(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        // ========= PARTY / AGENT / TRANSPORT / SHIP TO =========
        /// <summary>Fills the party box, GSTIN, address and state; the state decides the GST split.</summary>
        private void PARTYDISPLAY(string pcode)
        {
            // The totals are recalculated only when ShowParty returns true, because the party's
            // state decides the GST split.
            if (SalesBillCommon.ShowParty(this, pcode)) Recalc();
        }

        /// <summary>
        /// Changing the ship-to party does not call Recalc.
        /// </summary>
        private void SHIPDISPLAY(string pcode) => SalesBillCommon.ShowShip(this, pcode);

        private void AGENTDISPLAY(string code) => chtxtagent.Text = SalesBillCommon.NameOf("AGT", code);

        private void TPTDISPLAY(string code) => chtxttpt.Text = SalesBillCommon.NameOf("TPT", code);

        /// <summary>
        /// The chosen code is stored before the display runs, so PCODE1 already holds the new party
        /// when any recalculation reads it.
        /// </summary>
        private void chtxtName_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(chtxtName, e, () => new PMASSEARCH(), c => { PCODE1 = c; PARTYDISPLAY(c); });

        private void chtxtagent_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(chtxtagent, e, () => new AGTSEARCH(), c => { AGENTCODE1 = c; AGENTDISPLAY(c); });

        private void chtxttpt_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(chtxttpt, e, () => new TPTSEARCH(), c => { TPTCODE1 = c; TPTDISPLAY(c); });

        private void chtxtshipname_KeyDown(object sender, KeyEventArgs e) =>
            SalesBillCommon.LookupKeyDown(chtxtshipname, e, () => new PMASSEARCH(), c => { SHIPPCODE1 = c; SHIPDISPLAY(c); });

        /// <summary>
        /// An emptied lookup box turns read-only, which blocks typing but still raises KeyDown for
        /// the lookup. Entering a box that has text makes it editable again.
        /// </summary>
        private void chtxtName_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(chtxtName.Text)) chtxtName.ReadOnly = true; }
        private void chtxtName_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(chtxtName.Text)) chtxtName.ReadOnly = false; }
        private void chtxtagent_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(chtxtagent.Text)) chtxtagent.ReadOnly = true; }
        private void chtxtagent_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(chtxtagent.Text)) chtxtagent.ReadOnly = false; }
        private void chtxtagent_KeyPress(object sender, KeyPressEventArgs e) { }
        private void chtxttpt_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(chtxttpt.Text)) chtxttpt.ReadOnly = true; }
        private void chtxttpt_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(chtxttpt.Text)) chtxttpt.ReadOnly = false; }
        private void chtxtshipname_TextChanged(object sender, EventArgs e) { if (string.IsNullOrWhiteSpace(chtxtshipname.Text)) chtxtshipname.ReadOnly = true; }
        private void chtxtshipname_Enter(object sender, EventArgs e) { if (!string.IsNullOrWhiteSpace(chtxtshipname.Text)) chtxtshipname.ReadOnly = false; }

        // ========= ADD / LESS BOXES =========
        private void nutxtfa_TextChanged(object sender, EventArgs e) => Recalc();
        /// <summary>
        /// Each FA, FL, add and less box calls Recalc when its text changes. That call does nothing
        /// while totals are being written or while a bill is being displayed.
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

        /// <summary>
        /// These totals boxes have empty TextChanged handlers, so filling them in RecalcTotals,
        /// RecalcGST or DisplayRecordByID starts no further recalculation.
        /// </summary>
        private void tbales_TextChanged(object sender, EventArgs e) { }
        private void nunetamt_TextChanged(object sender, EventArgs e) { }
        private void nugrossamt_TextChanged(object sender, EventArgs e) { }
        private void nunewround_TextChanged(object sender, EventArgs e) { }
        private void nutgst_TextChanged(object sender, EventArgs e) { }
        private void nutaxableamt_TextChanged(object sender, EventArgs e) { }
        private void nutotalless_TextChanged(object sender, EventArgs e) { }
        private void nutotaladd_TextChanged(object sender, EventArgs e) { }
        private void TIGST_TextChanged(object sender, EventArgs e) { }
        private void TSGST_TextChanged(object sender, EventArgs e) { }
        private void TCGST_TextChanged(object sender, EventArgs e) { }
        private void totalmtr_TextChanged(object sender, EventArgs e) { }
        private void totalpcs_TextChanged(object sender, EventArgs e) { }
    }
}
