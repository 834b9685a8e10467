/*
 * Saves, edits, deletes, searches and steps through bills held as one header row in PJBILL plus
 * detail rows in PDTBILL, both keyed by the same UNQ string. BTNSAVE_Click validates the form and
 * then hands off to SaveBillAndDetails. UpsertJbill and UpsertDtbill both run on a connection and
 * transaction the caller passes in, so the header and the details can be committed or rolled back
 * together. The form shares state across handlers: ENTUNQ1 is the current bill, FYSDATE1/FYEDATE1
 * bound the financial year, and C_GLOBAL.c_code is the firm. Search and next/previous resolve a
 * UNQ and load it through DisplayRecordByID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using BELNEVIK;
using YourAppNamespace;
using static WindowsFormsApp.PERFORMAINVOICE;

namespace WindowsFormsApp
{
    public partial class PERFORMAINVOICE : BaseForm
    {
        // ========= SAVE TO PJBILL =========
        private void UpsertJbill(SqlConnection conn, SqlTransaction tx, string unq)
        {
            // Convert textboxes to proper types
            string billno = txtbillno.Text.Trim(); // BILLNO as string
            // The result can be null. Further down, a null date is sent as DBNull, so the DATE
            // column is stored as NULL.
            DateTime? date1 = ParseDate(dttxtdate.Text);
            // The form-level agent and transport codes are sent unchanged. A null code becomes a
            // NULL column.
            string agt = AGENTCODE1;   // selected agent code
            string tpt = TPTCODE1;     // selected transport code

            // The null-conditional chain lets a missing control or empty text give null rather
            // than throw.
            string lr = txtlr?.Text?.Trim();
            DateTime? lrdate = ParseDate(biltydate?.Text);
            string ordno = txtorder.Text.Trim();
            DateTime? odate = ParseDate(txtodate.Text);
            // dldate, doc, stype and shipcode are fixed at null. An update therefore writes NULL
            // over any value those columns held before.
            DateTime? dldate = null; // optional
            decimal weight = ToDecStr(this.weight?.Text);
            // Freight is always written as zero here. Updating an existing bill resets its FREIGHT
            // column to 0.
            decimal freight = ToDecStr("0");
            string dest = txtdest.Text.Trim();
            string doc = null;


            // The add/less breakdown and the totals are stored exactly as the text boxes show
            // them. Nothing here recomputes or checks them against each other.
            decimal adda = ToDecStr(nutxtadda.Text);
            decimal addb = ToDecStr(nutxtaddb.Text);
            decimal addc = ToDecStr(nutxtaddc.Text);
            decimal addd = ToDecStr(nutxtaddd.Text);
            decimal add = ToDecStr(nutotaladd.Text);
            decimal lessa = ToDecStr(nutxtlessa.Text);
            decimal lessb = ToDecStr(nutxtlessb.Text);
            decimal lessc = ToDecStr(nutxtlessc.Text);
            decimal lessd = ToDecStr(nutxtlessd.Text);
            decimal less = ToDecStr(nutotalless.Text);
            decimal amt = ToDecStr(nunetamt.Text);
            decimal ttaxableamt = ToDecStr(nutaxableamt.Text);
            decimal tcgst = ToDecStr(TCGST.Text);
            decimal tsgst = ToDecStr(TSGST.Text);
            decimal tigst = ToDecStr(TIGST.Text);
            decimal newround = ToDecStr(nunewround.Text);
            decimal fa = ToDecStr(nutxtfa.Text);
            decimal fl = ToDecStr(nutxtfl.Text);
            string stype = null;
            string note = txtnote?.Text?.Trim();
            string firmcode = C_GLOBAL.c_code;
            // Checked is a plain bool, so insured is never null in practice and @insured always
            // gets a bit value.
            bool? insured = insuredyn.Checked;
            string statecode = txtstatecode.Text.Trim();
            string shipcode = null;
            string ewbillno = EWBILLNO.Text?.Trim();


            // One batch chooses UPDATE or INSERT by whether a row with this UNQ exists. UNQ
            // appears only in the WHERE and the insert list, never in the SET, so the key of an
            // existing bill never changes. SLSTYPE is written as 'SALES1', the value
            // GetUnqByBillNo filters on.
            string sqlJ = @"
IF EXISTS (SELECT 1 FROM PJBILL WHERE UNQ = @unq)
BEGIN
    UPDATE PJBILL SET
        pcode=@PCODE1 ,nsbales=@nsbales ,BILLNO=@billno, DATE=@date1, AGT=@agt, TPT=@tpt, LR=@lr,
        LRDATE=@lrdate,
        ORDNO=@ordno, ODATE=@odate, DLDATE=@dldate, WEIGHT=@weight,
        FREIGHT=@freight, DEST=@dest, DOC=@doc,
        ADDA=@adda, ADDB=@addb, ADDC=@addc, ADDD=@addd, [ADD]=@add,
        LESS=@less, LESSA=@lessa, LESSB=@lessb, LESSc=@lessc, LESSD=@lessd,
        AMT=@amt, FA=@fa, FL=@fl, STYPE=@stype, NOTE=@note, FIRMCODE=@firmcode,
        INSURED=@insured, STATECODE=@statecode, SHIPCODE=@shipcode,
        TTAXABLEAMT=@ttaxableamt, TCGST=@tcgst, TSGST=@tsgst, TIGST=@tigst,
        NEWROUND=@newround, EWBILLNO=@ewbillno, SLSTYPE=@sales1,GSTBILLNO=@GSTBILLNO
    WHERE UNQ=@unq;
END
ELSE
BEGIN
    INSERT INTO PJBILL
    (PCODE,BILLNO,NSBALES, DATE, AGT, TPT, LR, LRDATE, ORDNO, ODATE, DLDATE, WEIGHT, FREIGHT, DEST, DOC,
     ADDA, ADDB, ADDC, ADDD, [ADD], LESS, LESSA, LESSB, LESSc, LESSD, AMT, FA, FL, UNQ, STYPE, NOTE, FIRMCODE,
     INSURED, STATECODE, SHIPCODE, TTAXABLEAMT, TCGST, TSGST, TIGST, NEWROUND, EWBILLNO,SLSTYPE,GSTBILLNO)
    VALUES
    (@PCODE1,@billno,@nsbales, @date1, @agt, @tpt, @lr,  @lrdate, @ordno, @odate, @dldate, @weight, @freight, @dest, @doc,
     @adda, @addb, @addc, @addd, @add, @less, @lessa, @lessb, @lessc, @lessd, @amt, @fa, @fl, @unq, @stype, @note, @firmcode,
     @insured, @statecode, @shipcode, @ttaxableamt, @tcgst, @tsgst, @tigst, @newround, @ewbillno,@sales1,@GSTBILLNO);
END
";

            using (var cmd = new SqlCommand(sqlJ, conn, tx))
            {
                cmd.Parameters.AddWithValue("@unq", unq);   // ✅ use parameter
                // The bill number is converted from its text to a decimal parameter. Empty text
                // gives NULL, while text such as "12A" makes Convert.ToDecimal throw before the
                // command runs. BTNSAVE_Click has already rejected empty text and "0".
                cmd.Parameters.Add("@billno", SqlDbType.Decimal).Value = string.IsNullOrEmpty(billno) ? (object)DBNull.Value : Convert.ToDecimal(billno);
                cmd.Parameters.AddWithValue("@date1", (object)date1 ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@agt", agt ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@tpt", tpt ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@lr", lr ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@lrdate", (object)lrdate ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ordno", ordno ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@odate", (object)odate ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@dldate", (object)dldate ?? DBNull.Value);
                // The GST bill number is the raw bill text padded to at least two characters, plus
                // "/" and COMPSELECT.shortydesc1. For example, "7" becomes "07/…" and "123" stays
                // "123/…". Because the text is used rather than the parsed decimal, "007" stays
                // "007".
                cmd.Parameters.AddWithValue("@GSTBILLNO", txtbillno.Text.Trim().PadLeft(2, '0') + "/" + COMPSELECT.shortydesc1);
                cmd.Parameters.Add("@weight", SqlDbType.Decimal).Value = weight;
                cmd.Parameters.Add("@freight", SqlDbType.Decimal).Value = freight;
                cmd.Parameters.AddWithValue("@dest", dest ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@doc", doc ?? (object)DBNull.Value);

                // These amounts are held as decimal but sent as Float parameters, so they pass
                // through a double conversion. FA, FL and the tax columns below go as Decimal.
                cmd.Parameters.Add("@adda", SqlDbType.Float).Value = adda;
                cmd.Parameters.Add("@addb", SqlDbType.Float).Value = addb;
                cmd.Parameters.Add("@addc", SqlDbType.Float).Value = addc;
                cmd.Parameters.Add("@addd", SqlDbType.Float).Value = addd;
                cmd.Parameters.Add("@add", SqlDbType.Float).Value = add;
                cmd.Parameters.Add("@less", SqlDbType.Float).Value = less;
                cmd.Parameters.Add("@lessa", SqlDbType.Float).Value = lessa;
                cmd.Parameters.Add("@lessb", SqlDbType.Float).Value = lessb;
                cmd.Parameters.Add("@lessc", SqlDbType.Float).Value = lessc;
                cmd.Parameters.Add("@lessd", SqlDbType.Float).Value = lessd;
                cmd.Parameters.Add("@amt", SqlDbType.Float).Value = amt;
                cmd.Parameters.Add("@fa", SqlDbType.Decimal).Value = fa;
                cmd.Parameters.Add("@fl", SqlDbType.Decimal).Value = fl;
                cmd.Parameters.AddWithValue("@stype", stype ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@note", note ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@firmcode", firmcode ?? (object)DBNull.Value);
                // The cast to object keeps the null check compiling, and a real bool is stored as
                // 0 or 1.
                cmd.Parameters.Add("@insured", SqlDbType.Bit).Value = (object)insured ?? DBNull.Value;
                cmd.Parameters.AddWithValue("@statecode", statecode ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@shipcode", shipcode ?? (object)DBNull.Value);
                cmd.Parameters.Add("@ttaxableamt", SqlDbType.Decimal).Value = ttaxableamt;
                cmd.Parameters.Add("@tcgst", SqlDbType.Decimal).Value = tcgst;
                cmd.Parameters.Add("@tsgst", SqlDbType.Decimal).Value = tsgst;
                cmd.Parameters.Add("@tigst", SqlDbType.Decimal).Value = tigst;
                cmd.Parameters.Add("@newround", SqlDbType.Decimal).Value = newround;
                cmd.Parameters.AddWithValue("@ewbillno", ewbillno ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@PCODE1", PCODE1 ?? (object)DBNull.Value);
                // The bale total comes from tbales. A missing control yields null text, which is
                // handed to ToDecStr.
                cmd.Parameters.Add("@nsbales", SqlDbType.Decimal).Value = ToDecStr(tbales?.Text);
                cmd.Parameters.AddWithValue("@sales1", "SALES1");

                // The batch runs inside the caller's transaction, so it commits or rolls back with
                // the detail rows.
                cmd.ExecuteNonQuery();
                cmd.ExecuteNonQuery();
            }
        }


        // ========= SAVE DETAILS (PDTBILL) =========
        private void UpsertDtbill(SqlConnection conn, SqlTransaction tx, string unq)
        {
            // Rows for this UNQ ek baar delete, phir naya insert
            using (var del = new SqlCommand(
                "DELETE FROM PDTBILL WHERE UNQ=@unq;", conn, tx))
            {
                // Clearing every detail row of the bill first means rows deleted from the grid
                // vanish from the table too. It also means saving again does not duplicate lines.
                del.Parameters.AddWithValue("@unq", unq);
                del.ExecuteNonQuery();
            }

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The grid's blank new-entry row carries no data and is never saved.
                if (row.IsNewRow) continue;

                // A row is skipped only when both values are zero. A row with quantity 0 and
                // amount 250, for example, is still inserted.
                decimal lineQty = ToDecObj(row.Cells[COL_QTY]?.Value);
                decimal lineAmt = ToDecObj(row.Cells[COL_AMT]?.Value);

                // agar qty + amt dono 0 ho to skip
                if (lineQty == 0 && lineAmt == 0)
                    continue; // empty row skip

                // Each kept row gets its own parameterised INSERT on the same transaction. A
                // failure on any row leaves the rollback decision to the transaction owner.
                string sqlD = @"
INSERT INTO PDTBILL
(baleno, farmacode, des, foldtype, than, mtr, fold, ntmtr, rate, mval, hsn, unq, per,farmaname,gstrate,bales)
VALUES
(@baleno, @farmacode, @des, @foldtype, @than, @mtr, @fold, @ntmtr, @rate, @mval, @hsn, @unq, @per,@farmaname,@gstrate,@bales);
";

                using (var cmd = new SqlCommand(sqlD, conn, tx))
                {
                    // Convert.ToString returns an empty string for a null or DBNull cell. So
                    // baleno, des, foldtype, hsn, per and the farma name are stored as empty
                    // strings rather than NULL.
                    string baleno = Convert.ToString(row.Cells[COL_BALE_NO].Value);
                    // The farma code keeps the cell's raw object type, and an empty cell becomes
                    // DBNull.
                    object farmacode = row.Cells[COL_FARMA_CODE]?.Value ?? DBNull.Value;
                    string des = Convert.ToString(row.Cells[COL_QDES].Value);//des
                    string foldtype = Convert.ToString(row.Cells[COL_FOLDTYPE].Value);
                    // The piece count is read by the literal column name "pcs", unlike the other
                    // cells, which use the COL_ constants.
                    decimal than = ToDecObj(row.Cells["pcs"]?.Value);
                    // mtr and ntmtr are both taken from the quantity column, so the two columns
                    // always hold the same value.
                    decimal mtr = ToDecObj(row.Cells[COL_QTY]?.Value);
                    decimal fold = ToDecObj(row.Cells[COL_FOLD]?.Value);
                    decimal ntmtr = ToDecObj(row.Cells[COL_QTY]?.Value);
                    decimal rate = ToDecObj(row.Cells[COL_RATE]?.Value);
                    decimal mval = ToDecObj(row.Cells[COL_AMT]?.Value);
                    string hsn = Convert.ToString(row.Cells[COL_HSN].Value);//hdesc
                    string per = Convert.ToString(row.Cells[COL_PER].Value);//per
                    decimal bales = ToDecObj(row.Cells[COL_BALES]?.Value);
                    decimal gstrate = ToDecObj(row.Cells[COL_GSTRATE]?.Value);
                    cmd.Parameters.AddWithValue("@baleno", baleno ?? (object)DBNull.Value);
                    cmd.Parameters.AddWithValue("@farmacode", farmacode);
                    cmd.Parameters.AddWithValue("@des", des ?? (object)DBNull.Value);
                    cmd.Parameters.AddWithValue("@foldtype", foldtype ?? (object)DBNull.Value);
                    cmd.Parameters.Add("@fold", SqlDbType.Decimal).Value = fold;
                    cmd.Parameters.Add("@rate", SqlDbType.Decimal).Value = rate;
                    cmd.Parameters.Add("@mval", SqlDbType.Decimal).Value = mval;
                    cmd.Parameters.Add("@than", SqlDbType.Decimal).Value = than;
                    cmd.Parameters.Add("@mtr", SqlDbType.Decimal).Value = mtr;
                    cmd.Parameters.Add("@ntmtr", SqlDbType.Decimal).Value = ntmtr;
                    cmd.Parameters.AddWithValue("@hsn", hsn ?? (object)DBNull.Value);
                    cmd.Parameters.AddWithValue("@unq", unq);
                    cmd.Parameters.AddWithValue("@per", per ?? (object)DBNull.Value);
                    // AddWithValue with a decimal infers a Decimal parameter for bales and
                    // gstrate.
                    cmd.Parameters.AddWithValue("@bales", bales);
                    cmd.Parameters.AddWithValue("@gstrate", gstrate);


                    // ---------- Farma details from grid ----------
                    object fcode = row.Cells[COL_FARMA_CODE]?.Value ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@fcode", fcode);

                    string fname = Convert.ToString(row.Cells[COL_FARMANAME].Value);
                    cmd.Parameters.AddWithValue("@farmaname", fname ?? (object)DBNull.Value);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order and each one stops at its first failure without touching
        /// the database. They cover a bill number that is not blank or "0", a party name, a
        /// positive net amount, grid rows, a valid dd/MM/yyyy date, and a date inside the financial
        /// year.
        /// </summary>
        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtbillno.Text) || txtbillno.Text.Trim() == "0")
            {
                MessageBox.Show("बिल नंबर जीरो सेव कर रहे हो।  सेव नहीं होगा। ");
                txtbillno.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(chtxtName.Text))
            {
                MessageBox.Show("पार्टी का नाम खाली छोड़ रहे हो। बिना नाम का बिल सेव नहीं करेंगे। ");
                chtxtName.Focus();
                return;
            }
            if (ToDecStr(nunetamt.Text) <= 0)
            { MessageBox.Show("बिल की वैल्यू जीरो हे।  जीरो वैल्यू का बिल सेव नहीं करेंगे। "); return; }
            if (dataGridView1.Rows.Count == 0)
            { MessageBox.Show("बिल में कुछ तो भरो।"); return; }


            // The date must match dd/MM/yyyy in the invariant culture. For example, "31/03/2025"
            // parses to 31 March 2025, while "2025-03-31" is rejected.
            if (!DateTime.TryParseExact(dttxtdate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture,
                     DateTimeStyles.None, out DateTime billDate))
            {
                MessageBox.Show("Invalid Bill Date.");
                dttxtdate.Focus();
                return;
            }
            // Both financial-year bounds are inclusive, so a bill dated exactly FYSDATE1 or
            // FYEDATE1 is accepted.
            if (billDate < FYSDATE1 || billDate > FYEDATE1)
            {
                MessageBox.Show("बिल की तारीख फाइनेंसियल वर्ष से बाहर की लग रही हे।");
                dttxtdate.Focus();
                return;
            }

            try
            {
                decimal netAmount = ToDecStr(nunetamt.Text);
                if (netAmount == 0)
                {
                    MessageBox.Show("Net Amount Zero है, Bill save नहीं हो सकता!", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The controls are locked only if the save returns without an exception. Otherwise
                // the catch shows the message and the form stays editable so the user can correct
                // and retry.
                SaveBillAndDetails();

                // After a save, the form switches to a read-only view. Text boxes, grid, bill
                // number and insured checkbox are disabled until Edit is pressed.
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                txtbillno.Enabled = false;
                dataGridView1.Enabled = false;
                insuredyn.Enabled = false;


                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            // === Check if the current bill is linked with Packing Slip ===
            try
            {
                // A bill is treated as linked when any of its detail rows carries a PACKINGUNQ.
                // The query keeps only non-null values, so any returned value blocks editing.
                using (var conn = DatabaseHelper.OpenConnection())
                using (SqlCommand checkCmd = new SqlCommand(
                    "SELECT TOP 1 PACKINGUNQ FROM PDTBILL WHERE UNQ=@UNQ AND PACKINGUNQ IS NOT NULL", conn))
                {
                    checkCmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                    object linked = checkCmd.ExecuteScalar();

                    if (linked != null && linked != DBNull.Value)
                    {
                        MessageBox.Show("यह Bill Packing Slip से बना है। Manual में Edit नहीं किया जा सकता!",
                                        "Edit Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return; // 🚫 यहीं रोक देगा
                    }
                }
            }
            catch (Exception ex)
            {
                // An error during the link check also blocks editing, because the method returns
                // before any control is enabled.
                MessageBox.Show("Packing Slip link check error: " + ex.Message);
                return;
            }
            // Unlocking mirrors the lock applied after a save. The grid is both enabled and made
            // writable.
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            dataGridView1.Enabled = true;
            insuredyn.Enabled = true;
            dataGridView1.ReadOnly = false;

        }

        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            using (var frm = new PERFORMASEARCH())
            {
                // The bill is loaded only when the dialog closes with OK and returns a non-empty
                // code. Focus goes back to BTNADD in every case.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var code = frm.SelectedCode;
                    if (!string.IsNullOrEmpty(code))
                    {
                        DisplayRecordByID(code);
                    }
                }
            }
            BTNADD.Focus();
        }

        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            // ENTUNQ1 identifies the bill on screen. Without it, the two DELETEs below would have
            // no target.
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("कोई रिकॉर्ड सेलेक्ट नहीं है।");
                return;
            }

            var confirm = MessageBox.Show(
                "क्या आप यह Sales Bill पूरी तरह डिलीट करना चाहते हैं?",
                "Delete Confirmation",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (confirm != DialogResult.Yes) return;

            try
            {
                // Both deletes share one transaction. If it is disposed without Commit, the
                // transaction is rolled back, so the detail rows come back whenever anything
                // throws.
                using (var conn = DatabaseHelper.OpenConnection())
                using (var tx = conn.BeginTransaction())
                {
                    // 1) Pehle DETAIL table se delete karo (child first)
                    using (var cmdDt = new SqlCommand(
                        "DELETE FROM PDTBILL WHERE UNQ = @UNQ", conn, tx))
                    {
                        cmdDt.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        cmdDt.ExecuteNonQuery();
                    }

                    // 2) Phir JBILL table se delete karo (parent)
                    using (var cmdJb = new SqlCommand(
                        "DELETE FROM PJBILL WHERE UNQ = @UNQ", conn, tx))
                    {
                        cmdJb.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        int r = cmdJb.ExecuteNonQuery();
                        // Finding no header row is treated as an error. The throw skips Commit, so
                        // the detail delete above is undone as well.
                        if (r == 0) throw new Exception("PJBILL record not found.");
                    }

                    tx.Commit();
                }

                MessageBox.Show("Sales Bill सफलतापूर्वक डिलीट हो गया।");

                // Clearing ENTUNQ1 and the text boxes leaves the form with no selected bill, so
                // Delete and Edit now refer to nothing.
                ENTUNQ1 = string.Empty;
                FormHelper.ClearTextBoxes(this);
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Delete failed : " + ex.Message);
            }
        }

        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            // Navigation works on the number typed in the bill box, not on the loaded record.
            if (!decimal.TryParse(txtbillno.Text.Trim(), out var billNo))
            { MessageBox.Show("Invalid Bill No."); return; }

            // Only the exact next number is tried. For example, from bill 41 it looks up 42, and
            // if 42 does not exist it reports "not found" even when 43 exists.
            var nextBill = billNo + 1m;
            var unq = GetUnqByBillNo(nextBill);
            if (!string.IsNullOrEmpty(unq))
                DisplayRecordByID(unq);
            else
                MessageBox.Show("Next bill not found.");
        }

        private void BTNPREV_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtbillno.Text.Trim(), out var billNo))
            { MessageBox.Show("Invalid Bill No."); return; }
            // The lowest bill number reachable is 1. From 1 or below, no lookup is made.
            if (billNo <= 1m)
            { MessageBox.Show("Already at first bill."); return; }

            var prevBill = billNo - 1m;
            var unq = GetUnqByBillNo(prevBill);
            if (!string.IsNullOrEmpty(unq))
                DisplayRecordByID(unq);
            else
                MessageBox.Show("Previous bill not found.");
        }




        private void biltydate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Control characters pass so Backspace still works. Digits and '/' are allowed in any
        /// order, and the format itself is enforced in Validating.
        /// </summary>
        private void biltydate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sirf numbers aur '/' allow karo
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '/')
            {
                e.Handled = true; // blocks invalid characters
            }

        }

        private void biltydate_Validating(object sender, CancelEventArgs e)
        {
            string input = biltydate.Text.Trim();
            if (string.IsNullOrEmpty(input)) return;

            DateTime parsed;
            // An empty bilty date is allowed. Text that does not match dd/MM/yyyy is cleared, and
            // e.Cancel keeps focus in the box. Since the box is now empty, the next validation
            // passes.
            if (!DateTime.TryParseExact(input, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                MessageBox.Show("कृपया सही date dd/MM/yyyy format में डालें।", "Invalid Date",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                biltydate.Clear();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Filters keys the same way as biltydate_KeyPress, leaving the format check to
        /// txtewaydate_Validating.
        /// </summary>
        private void txtewaydate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sirf numbers aur '/' allow karo
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '/')
            {
                e.Handled = true; // blocks invalid characters
            }

        }

        /// <summary>
        /// Uses the same rules as the bilty date: blank passes, and a bad format clears the box and
        /// holds focus.
        /// </summary>
        private void txtewaydate_Validating(object sender, CancelEventArgs e)
        {
            string input = txtewaydate.Text.Trim();
            if (string.IsNullOrEmpty(input)) return;

            DateTime parsed;
            if (!DateTime.TryParseExact(input, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                MessageBox.Show("कृपया सही date dd/MM/yyyy format में डालें।", "Invalid Date",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                txtewaydate.Clear();
                e.Cancel = true;
            }

        }

        private void dttxtodate_KeyPress(object sender, KeyPressEventArgs e)
        {

        }



        private void txtodate_Validated(object sender, EventArgs e)
        {

        }

        private void txtodate_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        				/// <summary>
        				/// Resolves a bill number to its UNQ using its own connection. It matches
        				/// only this firm, the current financial year (inclusive bounds) and bills
        				/// with SLSTYPE 'SALES1', which is what UpsertJbill writes.
        				/// </summary>
        				private string GetUnqByBillNo(decimal billNo)
						{
							using (var conn = DatabaseHelper.OpenConnection())
							using (var cmd = new SqlCommand(
								"SELECT TOP 1 UNQ FROM PJBILL WHERE BILLNO=@BILLNO AND FIRMCODE=@FIRMCODE1 AND DATE>=@SDATE AND DATE<=@EDATE AND SLSTYPE='SALES1';",
								conn))
							{
								cmd.Parameters.AddWithValue("@BILLNO", billNo);
								cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
								cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
								cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
								var obj = cmd.ExecuteScalar();
								// ExecuteScalar returns null when no row matches, so the method
								// returns null. The callers test for that with
								// string.IsNullOrEmpty.
								return obj?.ToString();
							}
						}

    }
}
