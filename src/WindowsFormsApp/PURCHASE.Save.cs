/*
 * Runs the edit, cancel and save cycle of the purchase bill form, and the lookups of its party and
 * transporter. Saving first checks the header fields and the financial-year range. It then checks
 * PURC for another bill of this firm and party with the same number, and only after that does
 * BTNSAVE_Click call SavePurchase. SavePurchase works in one transaction: it updates or inserts
 * the PURC header keyed by ENTUNQ1, deletes every DPURC line with that key, and writes the
 * qualifying grid rows back. Header values come from controls found by name and grid values from
 * columns found by name; blank or missing input becomes an empty string, zero or NULL rather than
 * an error.
 */
using FastReport.Data;
using FastReport.Dialog;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;
using WindowsFormsApp.Helpers;
using WindowsFormsApp.Helpers;

namespace WindowsFormsApp
{
    public partial class PURCHASE : BaseForm
    {
        /// <summary>
        /// Unlocks the form for editing. It enables every text box and the button set, then
        /// switches the computed totals off again so they can only change through the form's own
        /// calculations.
        /// </summary>
        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            dataGridView1.Enabled = true;
            // TextBoxes ko enable karo
            MyControlApp.tenable.EnableAllTextBoxes(this);

            // Buttons ko enable karo (Save, Cancel allow)
            MyControlApp.btnenable.SetButtonStates(this);
            // These boxes are results (net amount, round-off, taxable amount, grid totals), so
            // they must stay read-only after EnableAllTextBoxes turned them on.
            nunetamount.Enabled = false;
            nunewround.Enabled = false;
            nutaxableamt.Enabled = false;

            nuTOTALMVAL.Enabled = false;
            totalnag.Enabled = false;
            totalmtr.Enabled = false;
            totalqty.Enabled = false;
            manualgst.Enabled = true;
            type1.Enabled = true;
             type2.Enabled = true;
            manualgst.Enabled = true;
            COMBO_PURCTYPE.Enabled = true;
            COMBO_SUPPLYTYPE.Enabled = true;
            // Edit start hone par refresh
            ApplyManualGstUI();
        }

        /// <summary>
        /// Locks the form back to view mode. Control values are left as they are; nothing is
        /// reloaded from the database.
        /// </summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // TextBoxes ko disable karo
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            dataGridView1.Enabled = false;
            manualgst.Enabled = false;
            type1.Enabled = false;
            type2.Enabled = false;
            COMBO_PURCTYPE.Enabled = false;
            COMBO_SUPPLYTYPE.Enabled = false;
        }
        /// <summary>
        /// Validation runs in a fixed order: bill number, party name, date format and
        /// financial-year range, both combos, then the database duplicate check. Any failure shows
        /// a message, focuses the offending control and returns before anything is written. Only
        /// after all of these pass are the grid edit committed and the grey/finish option checked
        /// before SavePurchase runs.
        /// </summary>
        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            // Bill no check
            if (string.IsNullOrWhiteSpace(TXTBILLNO.Text) || TXTBILLNO.Text.Trim() == "0")
            {
                // A bill number of "0", or " 0 " after trimming, is refused just like a blank one.
                MessageBox.Show("बिल नंबर जीरो सेव कर रहे हो।  सेव नहीं होगा। ");
                TXTBILLNO.Focus();
                return;
            }

            // Party check
            if (string.IsNullOrWhiteSpace(chTXTNAME.Text))
            {
                MessageBox.Show("पार्टी का नाम खाली छोड़ रहे हो। बिना नाम का बिल सेव नहीं करेंगे। ");
                chTXTNAME.Focus();
                return;
            }

            // Date validation
            if (!DateTime.TryParseExact(
                    dttxtdate1.Text,
                    "dd/MM/yyyy",
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out DateTime billDate))
            {
                MessageBox.Show("Invalid Bill Date.");
                dttxtdate1.Focus();
                return;
            }

            // Both ends are inclusive. With a year from 01/04/2024 to 31/03/2025, a bill dated
            // 31/03/2025 passes and one dated 01/04/2025 is refused.
            if (billDate < BaseForm.FYSDATE1 || billDate > BaseForm.FYEDATE1)
            {
                MessageBox.Show("बिल की तारीख फाइनेंसियल वर्ष से बाहर की लग रही हे।");
                dttxtdate1.Focus();
                return;
            }
            if (COMBO_PURCTYPE.SelectedIndex == -1)
            {
                MessageBox.Show("Select Purchase Type");
                COMBO_PURCTYPE.Focus();
                return;
            }

            if (COMBO_SUPPLYTYPE.SelectedIndex == -1)
            {
                MessageBox.Show("Select Supply Type");
                COMBO_SUPPLYTYPE.Focus();
                return;
            }

            // ================= DUPLICATE CHECK =================
            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                {
                    // Counts other PURC rows of the current firm and party that carry this bill
                    // number inside the financial year. The UNQ <> @UNQ condition leaves out the
                    // bill being edited, so saving an existing bill again does not count as a
                    // duplicate of itself.
                    using (var chkCmd = new SqlCommand(@"
        SELECT COUNT(*) 
        FROM PURC 
        WHERE BILLNO = @BILLNO 
          AND PCODE = @PCODE 
          AND DATE >= @FYSDATE1 
          AND DATE <= @FYEDATE1 
          AND FIRMCODE = @FIRMCODE1
          AND UNQ <> @UNQ", conn))
                    {
                        chkCmd.Parameters.AddWithValue("@BILLNO", TXTBILLNO.Text.Trim());
                        // A null party or entry key is sent as an empty string, because
                        // AddWithValue cannot take a null value.
                        chkCmd.Parameters.AddWithValue("@PCODE", (PCODE1 ?? ""));
                        chkCmd.Parameters.AddWithValue("@FYSDATE1", BaseForm.FYSDATE1);
                        chkCmd.Parameters.AddWithValue("@FYEDATE1", BaseForm.FYEDATE1);
                        chkCmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
                        chkCmd.Parameters.AddWithValue("@UNQ", (ENTUNQ1 ?? ""));

                        // COUNT(*) comes back from SQL Server as an int, so the direct cast
                        // matches the scalar type.
                        int count = (int)chkCmd.ExecuteScalar();
                        if (count > 0)
                        {
                            MyMessageBox.Show("⚠️ यह Purchase Bill पहले से दर्ज है। Duplicate entry नहीं की जा सकती।");
                            TXTBILLNO.Focus();
                            return; // Stop save
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If the check itself fails, for example because the connection cannot be opened,
                // the save is abandoned rather than going ahead unchecked.
                MessageBox.Show("Duplicate check error: " + ex.Message);
                return;
            }

            // ================= CONTINUE IF NOT DUPLICATE =================

            // Make sure last edit is committed
            if (dataGridView1.IsCurrentCellInEditMode)
                dataGridView1.EndEdit();

            // The value typed into a grid cell still in edit mode is not in the cell's Value until
            // EndEdit runs; without this the last edited cell would be saved with its old value.
            // Validate then fires validation for the control that has focus.
            this.Validate();
            if (!ValidateManualGstBeforeSave())
                return;

            // When neither the grey-purchase nor the finished-goods option is selected, only a
            // warning is shown and nothing is saved; the form stays in edit mode.
            if (!type1.Checked && !type2.Checked)
            {
                MessageBox.Show(
                    "यदि ग्रे खरीद का बिल हो तो ग्रे परचेस पर ऑप्शन रखे , रेडी माल परचेस हो तो फिनिश गुड्स पर ऑप्शन रखे। ",
                    "ग्रे या फिनिश सेलेक्ट करे ",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(txtprocessname.Text))
                {
                    // Stores the process house name for later use, but only when one was typed, so
                    // a blank box does not clear the stored value.
                    _lastProcessHouseName = txtprocessname.Text.Trim();
                }
                // SavePurchase reports its own errors and returns nothing, so the form is put back
                // in view mode after this call.
                SavePurchase();
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                dataGridView1.Enabled = false;
                COMBO_PURCTYPE.Enabled = false;
                COMBO_SUPPLYTYPE.Enabled = false;
                manualgst.Enabled = false;
                type1.Enabled = false;
                type2.Enabled = false;
                BTNADD.Focus();
            }
        }
        /// <summary>
        /// Tells whether a grid row's amount cell holds a value above zero. This is the same amount
        /// test that SavePurchase uses to decide which rows to write. It returns false for a null
        /// row, the new-row placeholder, or a grid with no amount column.
        /// </summary>
        private bool HasPositiveAmount(DataGridViewRow r)
        {
            if (r == null || r.IsNewRow) return false;
            int amtIdx = GetColIndex(COL_AMT);
            if (amtIdx < 0) return false;

            decimal amt = GetDecCell(r.Cells[amtIdx].Value);
            return amt > 0m;
        }

        // Helpers
        private T FindCtrl<T>(string name) where T : Control
        {
            // Controls.Find with true searches nested containers too, so controls inside panels or
            // group boxes are found. The first match wins; null comes back when nothing matches or
            // the match is not of type T.
            var arr = this.Controls.Find(name, true);
            return (arr != null && arr.Length > 0) ? arr[0] as T : null;
        }

        /// <summary>
        /// Maps a value to a database parameter value, with DBNull standing for "no value". A
        /// string is trimmed first, so "  " and "" both become NULL while " A1 " is stored as "A1".
        /// </summary>
        private static object DbValueOrNull(string s)
        {
            var v = (s ?? "").Trim();
            return string.IsNullOrWhiteSpace(v) ? (object)DBNull.Value : v;
        }
        /// <summary>
        /// Nullable overloads: DBNull when the value is absent. A plain decimal passed in, as in
        /// the DPURC loop, converts to a decimal? that always has a value, so 0 is stored as 0 and
        /// not as NULL.
        /// </summary>
        private static object DbValueOrNull(DateTime? dt) => dt.HasValue ? (object)dt.Value : DBNull.Value;
        private static object DbValueOrNull(decimal? n) => n.HasValue ? (object)n.Value : DBNull.Value;
        private static object DbValueOrNull(int? n) => n.HasValue ? (object)n.Value : DBNull.Value;
        private DateTime? ParseDateFrom(TextBox tb)
        {
            // A control that was not found gives null, so its column is saved as NULL instead of
            // throwing.
            if (tb == null) return null;

            // The boxes hold dd/MM/yyyy, whatever the machine's culture. Unparsable or empty text
            // gives null, which is saved as a NULL date.
            if (DateTime.TryParseExact(tb.Text.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
                return dt.Date; // store as date
            return null;
        }
        /// <summary>
        /// Wraps TBGetDec so a missing control or text that cannot be parsed reads as 0.
        /// </summary>
        private decimal ReadDec(TextBox tb) => TBGetDec(tb);
        /// <summary>
        /// A missing control reads as "". The header string columns therefore get empty strings,
        /// not NULL, unlike the DPURC string columns, which go through DbValueOrNull.
        /// </summary>
        private string ReadStr(TextBox tb) => (tb?.Text ?? "").Trim();

        /// <summary>
        /// Builds both the INSERT and the UPDATE command for the PURC header on the caller's
        /// connection and transaction, with the same parameter values bound to each. The caller
        /// runs exactly one of them, depending on whether a row with this unq already exists. The
        /// two SQL texts must keep the same column-to-parameter mapping, otherwise an insert and a
        /// later update of the same bill would store different things.
        /// </summary>
        private (SqlCommand cmdPurc, SqlCommand cmdUpdate) BuildPurcCommands(
    SqlConnection conn, SqlTransaction tx, string unq)
        {
            // Insert
            var sqlInsert = @"
INSERT INTO purc (
  billno,[date],[order],pcode,tptcode,[type],
  fa,adda,addb,addc,addd,adde,addf,fl,
  lessa,lessb,lessc,lessd,lesse,lessf,
  [add],[less],unq,bales,lrdate,odate,confno,dldate,firmcode,
  tcgst,tsgst,tigst,newround,ttaxableamt,manugst,usercode,amt,hdcode,lr,purtype ,itc_eligibility ,supply_type,processhouse
) VALUES (
  @billno,@date,@order,@pcode,@tptcode,@type,
  @fa,@adda,@addb,@addc,@addd,@adde,@addf,@fl,
  @lessa,@lessb,@lessc,@lessd,@lesse,@lessf,
  @add,@less,@unq,@bales,@lrdate,@odate,@confno,@dldate,@FIRMCODE1,
  @tcgst,@tsgst,@tigst,@newround,@ttaxableamt,@manugst,@usercode,@amt,@hdcode,@lr,@purtype ,@itc_eligibility ,@supply_type,@processhouse
)";

            // Update
            var sqlUpdate = @"
UPDATE purc SET
  billno=@billno,
  [date]=@date,
  [order]=@order,
  pcode=@pcode,
  tptcode=@tptcode,
  [type]=@type,
  fa=@fa, adda=@adda, addb=@addb, addc=@addc, addd=@addd, adde=@adde, addf=@addf, fl=@fl,
  lessa=@lessa, lessb=@lessb, lessc=@lessc, lessd=@lessd, lesse=@lesse, lessf=@lessf,
  [add]=@add, [less]=@less,
  bales=@bales,
  lrdate=@lrdate,
  odate=@odate,
  confno=@confno,
  dldate=@dldate,
  firmcode=@FIRMCODE1,
  tcgst=@tcgst, tsgst=@tsgst, tigst=@tigst,
  newround=@newround,
  ttaxableamt=@ttaxableamt,
  manugst=@manugst,
  usercode=@usercode,
amt=@amt,hdcode=@hdcode,lr=@lr,purtype=@purtype ,
itc_eligibility = @itc_eligibility,
supply_type     = @supply_type,
processhouse    = @processhouse
WHERE unq=@unq";

            // Both commands are enlisted in tx, so the header write commits or rolls back together
            // with the DPURC lines.
            var cmdPurc = new SqlCommand(sqlInsert, conn, tx);
            var cmdUpdate = new SqlCommand(sqlUpdate, conn, tx);

            // ✅ TEXTBOX MAPPING (aapke form ke naam ke hisaab se)
            var billnoTB = FindCtrl<TextBox>("txtbillno");
            var orderTB = FindCtrl<TextBox>("txtorder");
            // Falls back to a second control name when the first is not found; if neither exists,
            // bales is saved as 0.
            var balesTB = FindCtrl<TextBox>("txtbale") ?? FindCtrl<TextBox>("bales");
            var confTB = FindCtrl<TextBox>("TXTCONFNO");

            var dateTB = FindCtrl<TextBox>("dttxtdate1");
            var lrdateTB = FindCtrl<TextBox>("dtTXTLRDATE");
            var odateTB = FindCtrl<TextBox>("dtTXTODATE") ?? FindCtrl<TextBox>("odate");
            var dldateTB = FindCtrl<TextBox>("dtTXTDLDATE");

            var faTB = FindCtrl<TextBox>("txtfa");
            var addaTB = FindCtrl<TextBox>("nutxtadda");
            var addbTB = FindCtrl<TextBox>("nutxtaddb");
            var addcTB = FindCtrl<TextBox>("nutxtaddc");
            var adddTB = FindCtrl<TextBox>("nutxtaddd");
            var addeTB = FindCtrl<TextBox>("nutxtadde");
            var addfTB = FindCtrl<TextBox>("nutxtaddf");
            var flTB = FindCtrl<TextBox>("nutxtfl");

            var lrTB = FindCtrl<TextBox>("txtlr");

            var lessaTB = FindCtrl<TextBox>("nutxtlessa");
            var lessbTB = FindCtrl<TextBox>("nutxtlessb");
            var lesscTB = FindCtrl<TextBox>("nutxtlessc");
            var lessdTB = FindCtrl<TextBox>("nutxtlessd");
            var lesseTB = FindCtrl<TextBox>("nutxtlesse");
            var lessfTB = FindCtrl<TextBox>("nutxtlessf");

            var addTB = FindCtrl<TextBox>("nutotaladd");
            var lessTB = FindCtrl<TextBox>("nutotalless");

            var tcgstTB = FindCtrl<TextBox>("nuTCGST");
            var tsgstTB = FindCtrl<TextBox>("nuTSGST");
            var tigstTB = FindCtrl<TextBox>("nuTIGST");

            var newroundTB = FindCtrl<TextBox>("nunewround");
            var taxTB = FindCtrl<TextBox>("nutaxableamt");

            var amtTB = FindCtrl<TextBox>("nunetamount");

            var processTB = FindCtrl<TextBox>("txtprocessname");

            // Party and transporter codes come from the form's fields, set by the lookup handlers,
            // and not from the name boxes. A name typed without a lookup is therefore not what is
            // stored.
            var pcode = PCODE1;
            var tptcode = TPTCODE1;
            string type = null;

            // manugst checkbox
            var chkManugst = FindCheckBoxByName("manualgst") ?? FindCheckBoxByName("chkManualGST");
            // The manual GST flag is read once, so both commands get the same 1 or 0.
            bool manuGst = chkManugst != null && chkManugst.Checked;

            // AddWithValue takes the values at this moment, so the form must not change between
            // building the commands and running them. SavePurchase runs them straight away.
            AddPurcParams(cmdPurc);
            AddPurcParams(cmdUpdate);
            return (cmdPurc, cmdUpdate);

            // Local function that captures the control references and values above, so the insert
            // and update parameters are filled from one shared list.
            void AddPurcParams(SqlCommand cmd)
            {
                // ---- command params ----
                cmd.Parameters.AddWithValue("@billno", ReadStr(billnoTB));
                cmd.Parameters.AddWithValue("@date", DbValueOrNull(ParseDateFrom(dateTB)));
                cmd.Parameters.AddWithValue("@order", ReadStr(orderTB));

                // pcode and tptcode are passed as they are. Unlike @unq, these go through no
                // DbValueOrNull.
                cmd.Parameters.AddWithValue("@pcode", pcode);
                cmd.Parameters.AddWithValue("@tptcode", tptcode);
                cmd.Parameters.AddWithValue("@type", DbValueOrNull(type));
                cmd.Parameters.AddWithValue("@processhouse", ReadStr(processTB));

                cmd.Parameters.AddWithValue("@fa", ReadStr(faTB));
                cmd.Parameters.AddWithValue("@adda", ReadStr(addaTB));
                cmd.Parameters.AddWithValue("@addb", ReadStr(addbTB));
                cmd.Parameters.AddWithValue("@addc", ReadStr(addcTB));
                cmd.Parameters.AddWithValue("@addd", ReadStr(adddTB));
                cmd.Parameters.AddWithValue("@adde", ReadStr(addeTB));
                cmd.Parameters.AddWithValue("@addf", ReadStr(addfTB));
                cmd.Parameters.AddWithValue("@fl", ReadStr(flTB));

                cmd.Parameters.AddWithValue("@lessa", ReadStr(lessaTB));
                cmd.Parameters.AddWithValue("@lessb", ReadStr(lessbTB));
                cmd.Parameters.AddWithValue("@lessc", ReadStr(lesscTB));
                cmd.Parameters.AddWithValue("@lessd", ReadStr(lessdTB));
                cmd.Parameters.AddWithValue("@lesse", ReadStr(lesseTB));
                cmd.Parameters.AddWithValue("@lessf", ReadStr(lessfTB));

                // Amount columns go through TBGetDec and are bound as decimals. Text that cannot
                // be parsed is stored as 0.
                cmd.Parameters.AddWithValue("@add", ReadDec(addTB));
                cmd.Parameters.AddWithValue("@less", ReadDec(lessTB));

                cmd.Parameters.AddWithValue("@bales", ReadDec(balesTB)); // @bales को नया मान दें
                cmd.Parameters.AddWithValue("@lrdate", DbValueOrNull(ParseDateFrom(lrdateTB)));
                cmd.Parameters.AddWithValue("@odate", DbValueOrNull(ParseDateFrom(odateTB)));
                cmd.Parameters.AddWithValue("@confno", ReadStr(confTB));
                cmd.Parameters.AddWithValue("@dldate", DbValueOrNull(ParseDateFrom(dldateTB)));
                cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);

                cmd.Parameters.AddWithValue("@tcgst", ReadDec(tcgstTB));
                cmd.Parameters.AddWithValue("@tsgst", ReadDec(tsgstTB));
                cmd.Parameters.AddWithValue("@tigst", ReadDec(tigstTB));

                cmd.Parameters.AddWithValue("@newround", ReadDec(newroundTB));
                cmd.Parameters.AddWithValue("@ttaxableamt", ReadDec(taxTB));

                cmd.Parameters.AddWithValue("@manugst", manuGst ? 1 : 0);
                // The logged-in user name held statically on Form1 is recorded on every insert and
                // update.
                cmd.Parameters.AddWithValue("@usercode", Form1.username1);

                // Non-DataGrid Fields
                cmd.Parameters.AddWithValue("@amt", ReadDec(amtTB));
                // An empty or null _hdcode is stored as NULL through the string overload.
                cmd.Parameters.AddWithValue("@hdcode", DbValueOrNull(_hdcode));

                cmd.Parameters.AddWithValue("@lr", ReadStr(lrTB));
                cmd.Parameters.AddWithValue("@unq", unq);
                // Every bill saved from this form is stamped with purchase type PURC, whatever
                // COMBO_PURCTYPE shows; the two combos are stored as their codes (index + 1).
                cmd.Parameters.AddWithValue("@purtype", "PURC");
                cmd.Parameters.AddWithValue("@itc_eligibility", DbValueOrNull(GetPurcTypeCode()));
                cmd.Parameters.AddWithValue("@supply_type", DbValueOrNull(GetSupplyTypeCode()));
            }
        }
        /// <summary>
        /// Returns the DPURC line insert with no parameters; SavePurchase adds typed parameters
        /// once and then reuses the command for every row.
        /// </summary>
        private SqlCommand BuildDpurcInsert(SqlConnection conn, SqlTransaction tx)
        {
            var sql = @"
INSERT INTO dpurc (
  chln,qcode,qdes,qdesa,token,gqty,fold,nag,qty,per,rate,amt,unq,lotno,hsn,gstrate,lineunq
) VALUES (
  @chln,@qcode,@qdes,@qdesa,@token,@gqty,@fold,@nag,@qty,@per,@rate,@amt,@unq,@lotno,@hsn,@gstrate,@lineunq 
)";
            return new SqlCommand(sql, conn, tx);
        }

        /// <summary>
        /// Any row with this unq makes the query return 1; no row gives a null scalar and therefore
        /// false. It runs inside tx so it sees the transaction's own view of PURC.
        /// </summary>
        private bool PurcExists(SqlConnection conn, SqlTransaction tx, string unq)
        {
            using (var chk = new SqlCommand("SELECT 1 FROM purc WHERE unq=@unq", conn, tx))
            {
                chk.Parameters.AddWithValue("@unq", unq);
                var o = chk.ExecuteScalar();
                return o != null;
            }
        }
        /// <summary>
        /// Saves the whole bill atomically under one key, ENTUNQ1. An existing header is updated,
        /// otherwise inserted. All old DPURC lines for the key are deleted and the grid rows are
        /// inserted again, so lines removed from the grid disappear from the database. Any
        /// exception rolls back everything, both header and lines, and is shown to the user.
        /// </summary>
        private void SavePurchase()
        {
            // The key is trimmed; without one there is nothing to tie header and lines together,
            // so the save stops before opening a connection.
            string unq = (ENTUNQ1 ?? "").Trim();
            if (string.IsNullOrEmpty(unq))
            {
                MessageBox.Show("UNQ missing. Pehle ADD dabao (UNQ generate hoga).",
                    "UNQ Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (var conn = DatabaseHelper.OpenConnection())
            using (var tx = conn.BeginTransaction())
            {
                try
                {
                    // ---------------------------
                    // 1) PURC INSERT/UPDATE
                    // ---------------------------
                    var (cmdPurc, cmdUpdate) = BuildPurcCommands(conn, tx, unq);

                    // Whether to update or insert is decided by the key alone, not by whether the
                    // form was opened on an existing bill.
                    bool exists = PurcExists(conn, tx, unq);
                    if (exists) cmdUpdate.ExecuteNonQuery();
                    else cmdPurc.ExecuteNonQuery();

                    // ---------------------------
                    // 2) DPURC: delete old + insert grid rows
                    // ---------------------------
                    using (var del = new SqlCommand("DELETE FROM dpurc WHERE unq=@unq", conn, tx))
                    {
                        del.Parameters.AddWithValue("@unq", unq);
                        del.ExecuteNonQuery();
                    }

                    using (var cmdDPur = BuildDpurcInsert(conn, tx))
                    {
                        // ✅ PREPARE params ONCE (important!)
                        cmdDPur.Parameters.Add("@chln", SqlDbType.VarChar, 10);
                        cmdDPur.Parameters.Add("@qcode", SqlDbType.VarChar, 10);
                        cmdDPur.Parameters.Add("@qdes", SqlDbType.VarChar, 200);
                        cmdDPur.Parameters.Add("@qdesa", SqlDbType.VarChar, 200);
                        cmdDPur.Parameters.Add("@token", SqlDbType.VarChar, 100);
                        cmdDPur.Parameters.Add("@gqty", SqlDbType.Decimal);
                        cmdDPur.Parameters.Add("@fold", SqlDbType.Decimal);
                        cmdDPur.Parameters.Add("@nag", SqlDbType.Decimal);
                        cmdDPur.Parameters.Add("@qty", SqlDbType.Decimal);
                        cmdDPur.Parameters.Add("@per", SqlDbType.VarChar, 20);
                        cmdDPur.Parameters.Add("@rate", SqlDbType.Decimal);
                        cmdDPur.Parameters.Add("@amt", SqlDbType.Decimal);
                        cmdDPur.Parameters.Add("@unq", SqlDbType.VarChar, 10);
                        cmdDPur.Parameters.Add("@lotno", SqlDbType.VarChar, 50);
                        cmdDPur.Parameters.Add("@hsn", SqlDbType.VarChar, 20);
                        cmdDPur.Parameters.Add("@gstrate", SqlDbType.Decimal);
                        cmdDPur.Parameters.Add("@lineunq", SqlDbType.VarChar, 10);

                        // A grid row becomes a DPURC line only if it is not the new-row
                        // placeholder, its amount is above zero, and it has an item code or a
                        // description. For example, a row with amount 0 and code MISC0001 is
                        // skipped, and so is a row with amount 500 but blank code and description.
                        foreach (DataGridViewRow r in dataGridView1.Rows)
                        {
                            if (r.IsNewRow) continue;

                            decimal amt = GetCellDec(r, COL_AMT);
                            // A missing amount column reads as 0 here, so in that case no lines
                            // are written at all.
                            if (amt <= 0m) continue; // ✅ FIRST: amount check

                            string qcode = GetCellStr(r, COL_QCODE);     // MISC0001
                            string qdes = GetCellStr(r, COL_QDES);      // SPEC NO
                            string qdesa = GetCellStr(r, COL_QDESA);     // Item Name
                            string token = GetCellStr(r, COL_TOKEN);
                            string lotno = GetCellStr(r, COL_LOTNO);
                            string hsn = GetCellStr(r, COL_HSN);
                            string per = GetCellStr(r, COL_PER);
                            string chln = GetCellStr(r, COL_CHLN);  // bhada
                            decimal gqty = GetCellDec(r, COL_GQTY);
                            decimal fold = GetCellDec(r, COL_FOLD);
                            decimal nag = GetCellDec(r, COL_NAG);
                            decimal qty = GetCellDec(r, COL_QTY);      // Meter
                            decimal rate = GetCellDec(r, COL_RATE);
                            decimal gstrate = GetCellDec(r, COL_GSTRATE);
                            string lineunq = GetCellStr(r, COL_LINEUNQ);


                            // Quantity, rate and amount are rounded before saving. Gross quantity,
                            // fold, pieces and GST rate are saved unrounded.
                            qty = Round2(qty);
                            rate = Round2(rate);
                            amt = Round2(amt);

                            if (string.IsNullOrWhiteSpace(qcode) && string.IsNullOrWhiteSpace(qdes))
                                continue;

                            // ✅ assign values
                            cmdDPur.Parameters["@chln"].Value = DbValueOrNull(chln);
                            cmdDPur.Parameters["@qcode"].Value = DbValueOrNull(qcode);
                            cmdDPur.Parameters["@qdes"].Value = DbValueOrNull(qdes);
                            cmdDPur.Parameters["@qdesa"].Value = DbValueOrNull(qdesa);
                            cmdDPur.Parameters["@token"].Value = DbValueOrNull(token);
                            cmdDPur.Parameters["@gqty"].Value = DbValueOrNull(gqty);
                            cmdDPur.Parameters["@fold"].Value = DbValueOrNull(fold);
                            cmdDPur.Parameters["@nag"].Value = DbValueOrNull(nag);
                            cmdDPur.Parameters["@qty"].Value = DbValueOrNull(qty);
                            cmdDPur.Parameters["@per"].Value = DbValueOrNull(per);
                            cmdDPur.Parameters["@rate"].Value = DbValueOrNull(rate);
                            cmdDPur.Parameters["@amt"].Value = DbValueOrNull(amt);
                            // Every line gets the header's key, which is what the DELETE above and
                            // the PURC row rely on to match lines to the bill.
                            cmdDPur.Parameters["@unq"].Value = unq;
                            cmdDPur.Parameters["@lotno"].Value = DbValueOrNull(lotno);
                            cmdDPur.Parameters["@hsn"].Value = DbValueOrNull(hsn);
                            cmdDPur.Parameters["@gstrate"].Value = DbValueOrNull(gstrate);
                            cmdDPur.Parameters["@lineunq"].Value = DbValueOrNull(lineunq); ;

                            cmdDPur.ExecuteNonQuery();
                        }
                    }

                    // Committing only after all lines are written means a failure on any row
                    // leaves the previous saved state untouched.
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback is wrapped in its own try so a failure there, for example on a
                    // broken connection, does not hide the original error shown next.
                    try { tx.Rollback(); } catch { }
                    MessageBox.Show("Save failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Reads a grid cell as trimmed text by column name. It returns null when the column does
        /// not exist; an empty or DBNull cell gives an empty string, because Convert.ToString turns
        /// both into "".
        /// </summary>
        private string GetCellStr(DataGridViewRow r, string colName)
        {
            int idx = GetColIndex(colName);
            if (idx < 0) return null;
            return Convert.ToString(r.Cells[idx]?.Value)?.Trim();
        }

        /// <summary>
        /// Reads a grid cell as a decimal by column name, giving 0 when the column does not exist;
        /// the cell value is converted by GetDecCell.
        /// </summary>
        private decimal GetCellDec(DataGridViewRow r, string colName)
        {
            int idx = GetColIndex(colName);
            if (idx < 0) return 0m;
            return GetDecCell(r.Cells[idx]?.Value);
        }
        /// <summary>
        /// Finds a column by its Name, ignoring case, by scanning all columns, so "qcode" matches a
        /// column named QCODE. It returns -1 when none matches, which the callers turn into null, 0
        /// or false.
        /// </summary>
        private int GetColIndex(string name)
        {
            foreach (DataGridViewColumn c in dataGridView1.Columns)
                if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                    return c.Index;
            return -1;
        }

        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the party name, state code and GSTIN boxes from PMAS for the given code. If no row
        /// matches, the boxes keep their previous text. Errors are shown, not thrown.
        /// </summary>
        private void PARTYDISPLAY(string PCODE1)
        {
            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT * FROM PMAS WHERE CODE = @PCODE1", conn))
                {
                    cmd.Parameters.AddWithValue("@PCODE1", PCODE1);
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            PCODE1 = reader["CODE"].ToString();
                            string XNAME = reader["NAME"].ToString();
                            string STATECODE1 = reader["STATECODE"].ToString();
                            string GSTIN1 = reader["GSTIN"].ToString();

                            // Values are trimmed because the stored fields may be padded;
                            // STATECODE and GSTIN are shown as stored.
                            STATECODE.Text = STATECODE1.Trim();
                            chTXTNAME.Text = XNAME.Trim();
                            GSTIN.Text = GSTIN1.Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading record: " + ex.Message);
            }
        }
        /// <summary>
        /// Enter in an empty party box opens the party search; the chosen code is stored in PCODE1,
        /// the details are filled in and focus moves on. Enter in a filled box just moves to the
        /// next control. Both paths suppress the key so it does not also reach the text box.
        /// </summary>
        private void chTXTNAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chTXTNAME.Text))
                {
                    using (var frm = new PMASSEARCH())
                    {
                        frm.PassedCode = (chTXTNAME.Text.Trim());
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            string selected = frm.SelectedCode;

                            // Cancelling the search or choosing nothing leaves PCODE1 and the
                            // boxes unchanged and focus stays on the name box.
                            if (!string.IsNullOrEmpty(selected))
                            {
                                PCODE1 = selected;
                                PARTYDISPLAY(PCODE1);

                                // The box is made editable again after a selection, because the
                                // TextChanged handler makes it read-only whenever it is blank.
                                chTXTNAME.ReadOnly = false;
                                this.SelectNextControl(chTXTNAME, true, true, true, true);
                            }
                        }
                    }

                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Writes this.TPTCODE1 from the row found, so the field holds the code as stored in TPT.
        /// With no match, the field and the name box are left unchanged.
        /// </summary>
        private void TPTDISPLAY(string TPTCODE1)
        {
            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT * FROM TPT WHERE CODE = @TPTCODE1", conn))
                {
                    cmd.Parameters.AddWithValue("@TPTCODE1", TPTCODE1);
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            this.TPTCODE1 = reader["CODE"].ToString();
                            string XNAME = reader["NAME"].ToString();
                            chtxttpt.Text = XNAME.Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading record: " + ex.Message);
            }
        }
        /// <summary>
        /// Same Enter pattern as the party box, but the selected code is used even when empty, and
        /// the search always starts with no code passed in.
        /// </summary>
        private void chtxttpt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxttpt.Text))
                {
                    using (var frm = new TPTSEARCH())
                    {
                        frm.PassedCode = ("");
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            TPTCODE1 = frm.SelectedCode;
                            TPTDISPLAY(TPTCODE1);
                            chtxttpt.ReadOnly = false;
                            this.SelectNextControl(chtxttpt, true, true, true, true);
                        }
                    }
                    e.Handled = e.SuppressKeyPress = true;
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.Handled = e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// When the dispatch date is blank or not a valid dd/MM/yyyy date, both the dispatch and LR
        /// dates are set to the bill date; the LR date is overwritten even if it already had a
        /// value. For example, bill date 05/06/2024 with a blank dispatch date gives 05/06/2024 in
        /// both boxes. A valid dispatch date leaves both boxes untouched.
        /// </summary>
        private void dttxtdate1_Leave(object sender, EventArgs e)
        {
            // DL और LR तब खाली हों तो Date से भर दो
            if (string.IsNullOrWhiteSpace(dtTXTDLDATE.Text) || TryParseDdMMyyyy(dtTXTDLDATE.Text) == null)
            {
                dtTXTDLDATE.Text = dttxtdate1.Text;
                dtTXTLRDATE.Text = dttxtdate1.Text;
            }
        }

        /// <summary>
        /// A blank transporter box becomes read-only, so a name can only come back through the
        /// Enter search.
        /// </summary>
        private void chtxttpt_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chtxttpt.Text))
            {
                chtxttpt.ReadOnly = true;
            }
        }

        /// <summary>
        /// Entering a blank transporter box unlocks it again. The party box below does the opposite
        /// and unlocks only when it already has text.
        /// </summary>
        private void chtxttpt_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chtxttpt.Text))
            {
                chtxttpt.ReadOnly = false;
            }
        }

        /// <summary>
        /// These TextChanged and Click handlers have empty bodies, so the events they are attached
        /// to cause no action.
        /// </summary>
        private void GSTIN_TextChanged(object sender, EventArgs e)
        {

        }

        private void STATECODE_TextChanged(object sender, EventArgs e)
        {

        }

        private void freight_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtlr_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtorder_TextChanged(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void TALNAG_TextChanged(object sender, EventArgs e)
        {

        }

        private void TOTALMTR_TextChanged(object sender, EventArgs e)
        {

        }

        private void nuTOTALMVAL_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtround_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtaddc_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtaddb_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtadda_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtfa_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {

        }

        private void label41_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing the party name makes the box read-only, so a new party has to be picked through
        /// the Enter search rather than typed.
        /// </summary>
        private void chTXTNAME_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chTXTNAME.Text))
            {
                chTXTNAME.ReadOnly = true;
            }
        }

        /// <summary>
        /// A blank box stays read-only on entry; only a box that already has a name becomes
        /// editable.
        /// </summary>
        private void chTXTNAME_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chTXTNAME.Text))
            {
                chTXTNAME.ReadOnly = false;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label25_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Parses a text box as a decimal, trying the invariant culture first and the current
        /// culture only when that fails. NumberStyles.Any allows group separators, currency symbols
        /// and signs. "1,250.50" gives 1250.50, and "12,5" already parses under the invariant
        /// culture as 125 because the comma is taken as a group separator. A missing box, empty
        /// text or "abc" gives 0.
        /// </summary>
        private static decimal TBGetDec(TextBox tb)

        {
            if (tb == null) return 0m;
            string raw = (tb.Text ?? "").Trim();
            return decimal.TryParse(raw, System.Globalization.NumberStyles.Any,
                                    System.Globalization.CultureInfo.InvariantCulture, out var v)
                ? v
                : (decimal.TryParse(raw, System.Globalization.NumberStyles.Any,
                                    System.Globalization.CultureInfo.CurrentCulture, out var v2) ? v2 : 0m);
        }

        /// <summary>
        /// Looks up the manual GST box under either of two names, exactly as BuildPurcCommands
        /// does, and treats a missing box as unchecked.
        /// </summary>
        private bool IsManualGstChecked()
        {
            var chk = FindCheckBoxByName("manualgst") ?? FindCheckBoxByName("chkManualGST");
            return (chk != null && chk.Checked);
        }
    }
}
