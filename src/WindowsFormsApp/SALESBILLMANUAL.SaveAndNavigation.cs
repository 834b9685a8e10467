/*
 * Manages one manual sales bill: saving it, loading it back into the form, moving between bills,
 * deleting it and picking the party or ship party. Saving writes a JBILL header row keyed by UNQ
 * and then replaces that UNQ's DTBILL detail rows with the live rows of _gridData. Both save steps
 * use the connection and transaction they are given, so their writes commit or roll back together.
 * Loading fills the header controls, the code fields (ENTUNQ1, PCODE1, AGENTCODE1, TPTCODE1,
 * SHIPPCODE1) and _gridData. Navigation, search and delete all work through the loaded UNQ.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Export.Pdf;
using FastReport.Utils;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using YourAppNamespace;
using System.Media;

namespace WindowsFormsApp
{
    public partial class SALESBILLMANUAL : BaseForm
    {
        /// <summary>
        /// Inserts the header row for unq or updates it in place when one exists, so saving the
        /// same bill again never duplicates its JBILL row. All values are read from the form's
        /// controls and code fields at call time, so they must already be filled and totalled
        /// before this runs.
        /// </summary>
        private void UpsertJbill(SqlConnection conn, SqlTransaction tx, string unq)
        {
            // An empty bill number is stored as NULL. Any other text must convert to a decimal, or
            // Convert.ToDecimal throws and the save fails.
            string billNoStr = txtbillno.Text.Trim();
            DateTime? date1 = ParseDate(dttxtdate.Text);
            string lr = txtlr?.Text?.Trim();
            DateTime? lrdate = ParseDate(biltydate?.Text);
            string ordNo = txtorder.Text.Trim();
            DateTime? odate = ParseDate(txtodate.Text);
            // Every amount box goes through ToDecStr, so the saved totals are what the boxes show
            // and are not recomputed here. For example, nutotaladd is saved as [ADD] as typed or
            // calculated and is not re-summed from ADDA to ADDD.
            decimal weightVal = ToDecStr(weight?.Text);
            string dest = txtdest.Text.Trim();
            string remark = txtnote?.Text?.Trim();
            string firmcode = C_GLOBAL.c_code;
            bool? insured = insuredyn.Checked;
            string statecode = txtstatecode.Text.Trim();
            string ewbillno = EWBILLNO.Text?.Trim();
            decimal adda = ToDecStr(nutxtadda.Text);
            decimal addb = ToDecStr(nutxtaddb.Text);
            decimal addc = ToDecStr(nutxtaddc.Text);
            decimal addd = ToDecStr(nutxtaddd.Text);
            decimal addTotal = ToDecStr(nutotaladd.Text);
            decimal lessa = ToDecStr(nutxtlessa.Text);
            decimal lessb = ToDecStr(nutxtlessb.Text);
            decimal lessc = ToDecStr(nutxtlessc.Text);
            decimal lessd = ToDecStr(nutxtlessd.Text);
            decimal lessTotal = ToDecStr(nutotalless.Text);
            decimal fa = ToDecStr(nutxtfa.Text);
            decimal fl = ToDecStr(nutxtfl.Text);
            decimal amt = ToDecStr(nunetamt.Text);
            decimal taxable = ToDecStr(nutaxableamt.Text);
            decimal cgst = ToDecStr(TCGST.Text);
            decimal sgst = ToDecStr(TSGST.Text);
            decimal igst = ToDecStr(TIGST.Text);
            decimal newround = ToDecStr(nunewround.Text);
            decimal nsbales = ToDecStr(tbales?.Text);
            // Pads the bill number to at least two digits before adding the firm's short code. For
            // example, "5" becomes "05/" plus shortydesc1, while "123" stays "123/" plus
            // shortydesc1.
            var gstBillNo = billNoStr.PadLeft(2, '0') + "/" + COMPSELECT.shortydesc1;
            var agentcode = AGENTCODE1;
            var transportcode = TPTCODE1;
            var shipcode = SHIPPCODE1;

            // A single batch checks for the UNQ and then updates or inserts, so the choice and the
            // write run in the caller's transaction. DOC is always written as NULL.
            string sql2 = @"
IF EXISTS (SELECT 1 FROM JBILL WHERE UNQ=@unq)
BEGIN
    UPDATE JBILL SET
        pcode=@PCODE1, nsbales=@nsbales, BILLNO=@billno, DATE=@date1,
        AGT=@agt, TPT=@tpt, LR=@lr, LRDATE=@lrdate,
        ORDNO=@ordno, ODATE=@odate, DLDATE=@dldate, WEIGHT=@weight,
        FREIGHT=@freight, DEST=@dest, DOC=NULL,
        ADDA=@adda, ADDB=@addb, ADDC=@addc, ADDD=@addd, [ADD]=@add,
        LESS=@less, LESSA=@lessa, LESSB=@lessb, LESSc=@lessc, LESSD=@lessd,
        AMT=@amt, FA=@fa, FL=@fl, STYPE=@stype, NOTE=@note, FIRMCODE=@firmcode,
        INSURED=@insured, STATECODE=@statecode, SHIPCODE=@shipcode,
        TTAXABLEAMT=@ttaxableamt, TCGST=@tcgst, TSGST=@tsgst, TIGST=@tigst,
        NEWROUND=@newround, EWBILLNO=@ewbillno, SLSTYPE=@slstype, GSTBILLNO=@GSTBILLNO ,BILLFORM=@billform
    WHERE UNQ=@unq;
END
ELSE
BEGIN
    INSERT INTO JBILL
    (PCODE,BILLNO,NSBALES,DATE,AGT,TPT,LR,LRDATE,ORDNO,ODATE,DLDATE,
     WEIGHT,FREIGHT,DEST,DOC,ADDA,ADDB,ADDC,ADDD,[ADD],
     LESS,LESSA,LESSB,LESSc,LESSD,AMT,FA,FL,UNQ,STYPE,NOTE,FIRMCODE,
     INSURED,STATECODE,SHIPCODE,TTAXABLEAMT,TCGST,TSGST,TIGST,NEWROUND,
     EWBILLNO,SLSTYPE,GSTBILLNO,BILLFORM)
    VALUES
    (@PCODE1,@billno,@nsbales,@date1,@agt,@tpt,@lr,@lrdate,@ordno,@odate,@dldate,
     @weight,@freight,@dest,NULL,@adda,@addb,@addc,@addd,@add,
     @less,@lessa,@lessb,@lessc,@lessd,@amt,@fa,@fl,@unq,@stype,@note,@firmcode,
     @insured,@statecode,@shipcode,@ttaxableamt,@tcgst,@tsgst,@tigst,@newround,
     @ewbillno,@slstype,@GSTBILLNO,@billform);
END";

            using (var cmd = new SqlCommand(sql2, conn, tx))
            {
                cmd.Parameters.AddWithValue("@unq", unq);
                // Typed as decimal so the numeric bill number is stored and matches
                // GetUnqByBillNo, which searches by a decimal BILLNO.
                cmd.Parameters.Add("@billno", SqlDbType.Decimal).Value = billNoStr == "" ? (object)DBNull.Value : Convert.ToDecimal(billNoStr);
                cmd.Parameters.AddWithValue("@date1", (object)date1 ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@agt", (object)agentcode ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@tpt", (object)transportcode ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@lr", (object)lr ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@lrdate", (object)lrdate ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ordno", (object)ordNo ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@odate", (object)odate ?? DBNull.Value);
                // DLDATE, FREIGHT and STYPE are always saved as NULL or zero, whatever the form
                // holds.
                cmd.Parameters.AddWithValue("@dldate", DBNull.Value);
                cmd.Parameters.Add("@weight", SqlDbType.Decimal).Value = weightVal;
                cmd.Parameters.Add("@freight", SqlDbType.Decimal).Value = 0m;
                cmd.Parameters.AddWithValue("@dest", (object)dest ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@GSTBILLNO", gstBillNo);

                cmd.Parameters.Add("@adda", SqlDbType.Float).Value = adda;
                cmd.Parameters.Add("@addb", SqlDbType.Float).Value = addb;
                cmd.Parameters.Add("@addc", SqlDbType.Float).Value = addc;
                cmd.Parameters.Add("@addd", SqlDbType.Float).Value = addd;
                cmd.Parameters.Add("@add", SqlDbType.Float).Value = addTotal;
                cmd.Parameters.Add("@less", SqlDbType.Float).Value = lessTotal;
                cmd.Parameters.Add("@lessa", SqlDbType.Float).Value = lessa;
                cmd.Parameters.Add("@lessb", SqlDbType.Float).Value = lessb;
                cmd.Parameters.Add("@lessc", SqlDbType.Float).Value = lessc;
                cmd.Parameters.Add("@lessd", SqlDbType.Float).Value = lessd;
                cmd.Parameters.Add("@amt", SqlDbType.Float).Value = amt;
                cmd.Parameters.Add("@fa", SqlDbType.Decimal).Value = fa;
                cmd.Parameters.Add("@fl", SqlDbType.Decimal).Value = fl;
                cmd.Parameters.AddWithValue("@stype", DBNull.Value);
                cmd.Parameters.AddWithValue("@note", (object)remark ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@firmcode", (object)firmcode ?? DBNull.Value);
                // insured comes from a CheckBox, so it always has a value here and NULL is never
                // sent.
                cmd.Parameters.Add("@insured", SqlDbType.Bit).Value = insured ?? (object)DBNull.Value;
                cmd.Parameters.AddWithValue("@statecode", (object)statecode ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@shipcode", (object)shipcode ?? DBNull.Value);
                cmd.Parameters.Add("@ttaxableamt", SqlDbType.Decimal).Value = taxable;
                cmd.Parameters.Add("@tcgst", SqlDbType.Decimal).Value = cgst;
                cmd.Parameters.Add("@tsgst", SqlDbType.Decimal).Value = sgst;
                cmd.Parameters.Add("@tigst", SqlDbType.Decimal).Value = igst;
                cmd.Parameters.Add("@newround", SqlDbType.Decimal).Value = newround;
                cmd.Parameters.AddWithValue("@ewbillno", (object)ewbillno ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@PCODE1", (object)PCODE1 ?? DBNull.Value);
                cmd.Parameters.Add("@nsbales", SqlDbType.Decimal).Value = nsbales;
                // These two constants tag the row as a bill from this form. DisplayRecordByID and
                // GetUnqByBillNo filter on the same pair, so changing them here hides bills saved
                // under the old values.
                cmd.Parameters.AddWithValue("@slstype", "SALES1");
                cmd.Parameters.AddWithValue("@billform", "SLS_M");

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Replaces rather than merges the detail: it deletes every DTBILL row for unq and then
        /// inserts one row per live grid row. A grid row removed by the user therefore disappears
        /// from the table without any row-by-row matching.
        /// </summary>
        private void UpsertDtbill(SqlConnection conn, SqlTransaction tx, string unq)
        {
            string sqlDel = "DELETE FROM DTBILL WHERE UNQ=@unq;";
            using (var del = new SqlCommand(sqlDel, conn, tx))
            {
                del.Parameters.AddWithValue("@unq", unq);
                del.ExecuteNonQuery();
            }

            string ins = @"
INSERT INTO DTBILL
(baleno, farmacode, des, foldtype, than, mtr, fold, ntmtr, rate, mval, hsn, unq, per,
 farmaname, gstrate, bales,
 rd, rdamt, discless, disclessamt, foldless, foldlessamt, mtaxableamt, dcgst, dsgst, digst, otheraddless)
VALUES
(@baleno, @farmacode, @des, @foldtype, @than, @mtr, @fold, @ntmtr, @rate, @mval, @hsn, @unq, @per,
 @farmaname, @gstrate, @bales,
 @rd, @rdamt, @discless, @disclessamt, @foldless, @foldlessamt, @mtaxableamt, @dcgst, @dsgst, @digst, @otheraddless);";

            foreach (DataRow r in _gridData.Rows)
            {
                // Rows deleted after AcceptChanges stay in the table marked Deleted, and reading
                // their values throws, so they are skipped here.
                if (r.RowState == DataRowState.Deleted) continue;

                decimal qty = ToDecObj(r[COL_QTY]);
                decimal amt = ToDecObj(r[COL_AMT]);

                // Drops rows with neither quantity nor amount. For example, a blank trailing grid
                // row with quantity 0 and amount 0 is not saved, but a row with quantity 0 and
                // amount 500 is.
                if (qty == 0m && amt == 0m) continue;

                using (var cmd = new SqlCommand(ins, conn, tx))
                {
                    cmd.Parameters.AddWithValue("@baleno", r[COL_BALE_NO] ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@farmacode", r[COL_FARMA_CODE] ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@des", r[COL_QDES] ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@foldtype", r[COL_FOLDTYPE] ?? DBNull.Value);
                    // The grid's pcs column goes to than. The same quantity fills both mtr and
                    // ntmtr.
                    cmd.Parameters.Add("@than", SqlDbType.Decimal).Value = ToDecObj(r["pcs"]);
                    cmd.Parameters.Add("@mtr", SqlDbType.Decimal).Value = qty;
                    cmd.Parameters.AddWithValue("@fold", r[COL_FOLD] ?? DBNull.Value);
                    cmd.Parameters.Add("@ntmtr", SqlDbType.Decimal).Value = qty;
                    cmd.Parameters.Add("@rate", SqlDbType.Decimal).Value = ToDecObj(r[COL_RATE]);
                    cmd.Parameters.Add("@mval", SqlDbType.Decimal).Value = amt;
                    cmd.Parameters.AddWithValue("@hsn", r[COL_HSN] ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@unq", unq);
                    cmd.Parameters.AddWithValue("@per", r[COL_PER] ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@farmaname", r[COL_FARMANAME] ?? DBNull.Value);
                    cmd.Parameters.Add("@gstrate", SqlDbType.Decimal).Value = ToDecObj(r[COL_GSTRATE]);
                    cmd.Parameters.Add("@bales", SqlDbType.Decimal).Value = ToDecObj(r[COL_BALES]);
                    // These per-line discount and GST columns are passed through as the grid holds
                    // them, with no conversion.
                    cmd.Parameters.AddWithValue("@rd", r["rd"]);
                    cmd.Parameters.AddWithValue("@rdamt", r["rdamt"]);
                    cmd.Parameters.AddWithValue("@discless", r["discless"]);
                    cmd.Parameters.AddWithValue("@disclessamt", r["disclessamt"]);
                    cmd.Parameters.AddWithValue("@foldless", r["foldless"]);
                    cmd.Parameters.AddWithValue("@foldlessamt", r["foldlessamt"]);
                    cmd.Parameters.AddWithValue("@mtaxableamt", r["mtaxableamt"]);
                    cmd.Parameters.AddWithValue("@dcgst", r["dcgst"]);
                    cmd.Parameters.AddWithValue("@dsgst", r["dsgst"]);
                    cmd.Parameters.AddWithValue("@digst", r["digst"]);
                    cmd.Parameters.AddWithValue("@otheraddless", r["otheraddless"]);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Loads the bill with this UNQ into the header controls and the grid. It touches only
        /// bills tagged SALES1 / SLS_M, so a UNQ saved by another bill form shows "Record not
        /// found".
        /// </summary>
        private void DisplayRecordByID(string selectedUNQ)
        {
            if (string.IsNullOrWhiteSpace(selectedUNQ))
            {
                MessageBox.Show("UNQ missing.");
                return;
            }

            try
            {
                // These flags hold off recalculation and change handlers while many controls are
                // set in a row. The finally block clears them and recalculates once at the end.
                _suspendCalculations = true;
                _suspendEvents = true;
                _inRecalc = true;

                using (SqlConnection cn = DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand jcmd = new SqlCommand(@"
                        SELECT jbill.*,
                               pmas.NAME AS PARTYNAME, pmas.GSTIN AS PARTYGSTIN,
                               pmas.ADD1, pmas.ADD2, pmas.CITY, pmas.STATE, pmas.STATECODE,
                               agt.NAME  AS AGENTNAME,
                               tpt.NAME  AS TRANSPORTNAME,
                               ship.NAME AS SHIPPARTYNAME, ship.GSTIN AS SHIPPARTYGSTIN, ship.ADD1 AS SHIPPARTYADD1,
                               ship.CITY AS SHIPPARTYCITY, ship.STATE AS SHIPPARTYSTATE
                        FROM jbill
                        LEFT JOIN pmas ON jbill.pcode=pmas.code
                        LEFT JOIN agt  ON jbill.agt=agt.code
                        LEFT JOIN tpt  ON jbill.tpt=tpt.code
                        LEFT JOIN pmas AS ship ON COALESCE(NULLIF(jbill.SHIPCODE, ''), jbill.pcode) = ship.code
                        WHERE jbill.unq=@UNQ AND jbill.SLSTYPE='SALES1' AND JBILL.BILLFORM='SLS_M'", cn))
                    {
                        jcmd.Parameters.AddWithValue("@UNQ", selectedUNQ);

                        using (SqlDataReader r = jcmd.ExecuteReader())
                        {
                            if (!r.Read())
                            {
                                MessageBox.Show("Record not found for UNQ=" + selectedUNQ);
                                return;
                            }

                            // ENTUNQ1 is the loaded bill's key. Delete uses it, and so can later
                            // saves.
                            ENTUNQ1 = r["UNQ"].ToString();

                            txtbillno.Text = r["BILLNO"].ToString();
                            dttxtdate.Text = SafeDateToDdMmYyyy(r["DATE"]);
                            txtorder.Text = r["ORDNO"].ToString();
                            txtodate.Text = SafeDateToDdMmYyyy(r["ODATE"]);
                            txtlr.Text = r["LR"].ToString();
                            biltydate.Text = SafeDateToDdMmYyyy(r["LRDATE"]);
                            EWBILLNO.Text = r["EWBILLNO"].ToString();
                            txtdest.Text = r["DEST"].ToString();
                            txtnote.Text = r["NOTE"].ToString();

                            // Amounts are shown with two decimals, bales with none and weight with
                            // three, so values read back may be rounded versions of what is
                            // stored.
                            nutxtadda.Text = ToDecObj(r["ADDA"]).ToString("0.00");
                            nutxtaddb.Text = ToDecObj(r["ADDB"]).ToString("0.00");
                            nutxtaddc.Text = ToDecObj(r["ADDC"]).ToString("0.00");
                            nutxtaddd.Text = ToDecObj(r["ADDD"]).ToString("0.00");
                            nutotaladd.Text = ToDecObj(r["ADD"]).ToString("0.00");

                            nutxtfa.Text = ToDecObj(r["FA"]).ToString("0.00");
                            nutxtlessa.Text = ToDecObj(r["LESSA"]).ToString("0.00");
                            nutxtlessb.Text = ToDecObj(r["LESSB"]).ToString("0.00");
                            nutxtlessc.Text = ToDecObj(r["LESSC"]).ToString("0.00");
                            nutxtlessd.Text = ToDecObj(r["LESSD"]).ToString("0.00");
                            nutotalless.Text = ToDecObj(r["LESS"]).ToString("0.00");
                            nutxtfl.Text = ToDecObj(r["FL"]).ToString("0.00");

                            tbales.Text = ToDecObj(r["NSBALES"]).ToString("0");
                            weight.Text = ToDecObj(r["WEIGHT"]).ToString("0.000");
                            // A NULL INSURED loads as unchecked.
                            insuredyn.Checked = r["INSURED"] != DBNull.Value && Convert.ToBoolean(r["INSURED"]);

                            PCODE1 = r["PCODE"].ToString();
                            chtxtName.Text = r["PARTYNAME"].ToString();
                            TXTGSTIN.Text = r["PARTYGSTIN"].ToString();
                            txtAdd1.Text = r["ADD1"].ToString();
                            txtAdd2.Text = r["ADD2"].ToString();
                            chtxtcity.Text = r["CITY"].ToString();
                            txtstate.Text = r["STATE"].ToString();
                            txtstatecode.Text = r["STATECODE"].ToString();

                            AGENTCODE1 = r["AGT"].ToString();
                            chtxtagent.Text = r["AGENTNAME"].ToString();

                            TPTCODE1 = r["TPT"].ToString();
                            chtxttpt.Text = r["TRANSPORTNAME"].ToString();

                            // The ship name, GSTIN, address, city and state are those of the
                            // bill's ship code, or of the party when the bill has none.
                            SHIPPCODE1 = r["SHIPCODE"].ToString();
                            chtxtshipname.Text = r["SHIPPARTYNAME"].ToString();
                            SHIPGSTIN.Text = r["SHIPPARTYGSTIN"].ToString();
                            SHIPADD1.Text = r["SHIPPARTYADD1"].ToString();
                            SHIPCITY.Text = r["SHIPPARTYCITY"].ToString();
                            SHIPSTATE.Text = r["SHIPPARTYSTATE"].ToString();
                        }
                    }

                    // ISNULL turns missing discount and tax values into 0, so the grid never holds
                    // DBNull in those columns and UpsertDtbill can pass them straight back.
                    using (SqlCommand dcmd = new SqlCommand(@"
                        SELECT baleno, farmacode, TRIM(des) AS des, TRIM(foldtype) AS foldtype,
                               than, mtr, fold, ntmtr, rate, mval, hsn, per,
                               TRIM(farmaname) AS farmaname, gstrate, bales, packingunq,
                               ISNULL(rd,0) AS rd, ISNULL(rdamt,0) AS rdamt,
                               ISNULL(discless,0) AS discless, ISNULL(disclessamt,0) AS disclessamt,
                               ISNULL(foldless,0) AS foldless, ISNULL(foldlessamt,0) AS foldlessamt,
                               ISNULL(mtaxableamt,0) AS mtaxableamt,
                               ISNULL(dcgst,0) AS dcgst, ISNULL(dsgst,0) AS dsgst, ISNULL(digst,0) AS digst,
                               ISNULL(otheraddless,0) AS otheraddless
                        FROM dtbill WHERE unq=@UNQ", cn))
                    {
                        dcmd.Parameters.AddWithValue("@UNQ", selectedUNQ);

                        dataGridView1.SuspendLayout();
                        // Clearing first keeps an earlier bill's lines from mixing with this one.
                        // On an error partway through, the grid may hold only some lines.
                        _gridData.Clear();

                        using (SqlDataAdapter ad = new SqlDataAdapter(dcmd))
                        {
                            DataTable t = new DataTable();
                            ad.Fill(t);

                            foreach (DataRow rr in t.Rows)
                            {
                                DataRow gr = _gridData.NewRow();

                                gr[COL_BALE_NO] = rr[COL_BALE_NO];
                                gr[COL_FARMA_CODE] = rr[COL_FARMA_CODE];
                                gr[COL_QDES] = rr["des"];
                                gr[COL_FOLDTYPE] = rr[COL_FOLDTYPE];
                                gr["pcs"] = rr["than"];
                                gr[COL_QTY] = rr["mtr"];
                                gr[COL_FOLD] = rr[COL_FOLD];
                                gr[COL_RATE] = rr[COL_RATE];
                                gr[COL_HSN] = rr[COL_HSN];
                                gr[COL_AMT] = rr["mval"];
                                gr[COL_PER] = rr[COL_PER];
                                gr[COL_FARMANAME] = rr[COL_FARMANAME];
                                gr[COL_GSTRATE] = rr[COL_GSTRATE];
                                gr[COL_BALES] = rr[COL_BALES];
                                gr["packingunq"] = rr["packingunq"];
                                gr["rd"] = rr["rd"];
                                gr["rdamt"] = rr["rdamt"];
                                gr["discless"] = rr["discless"];
                                gr["disclessamt"] = rr["disclessamt"];
                                gr["foldless"] = rr["foldless"];
                                gr["foldlessamt"] = rr["foldlessamt"];
                                gr["mtaxableamt"] = rr["mtaxableamt"];
                                gr["dcgst"] = rr["dcgst"];
                                gr["dsgst"] = rr["dsgst"];
                                gr["digst"] = rr["digst"];
                                gr["otheraddless"] = rr["otheraddless"];

                                _gridData.Rows.Add(gr);
                            }
                        }

                        // Marks the loaded rows Unchanged, so a later delete leaves them flagged
                        // Deleted, which UpsertDtbill skips.
                        _gridData.AcceptChanges();
                        dataGridView1.ResumeLayout();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading Sales Bill: " + ex.Message);
            }
            finally
            {
                // This also runs after the "Record not found" return and after errors. The grid is
                // left read-only and totals are recomputed from whatever was loaded.
                _suspendCalculations = false;
                _suspendEvents = false;
                _inRecalc = false;
                dataGridView1.ReadOnly = true;
                RecalcTotals();
                dataGridView1.Refresh();
            }
        }

        /// <summary>
        /// Finds the UNQ of a bill number for the current firm within the financial-year dates in
        /// FYSDATE1 and FYEDATE1. It returns null when no row matches, so the same number in
        /// another year or firm is not found.
        /// </summary>
        private string GetUnqByBillNo(decimal billNo)
        {
            using (SqlConnection cn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(
                "SELECT TOP 1 UNQ FROM JBILL WHERE BILLNO=@BILLNO AND FIRMCODE=@FIRMCODE1 AND DATE>=@SDATE AND DATE<=@EDATE AND SLSTYPE='SALES1' AND BILLFORM='SLS_M' ;", cn))
            {
                cmd.Parameters.AddWithValue("@BILLNO", billNo);
                cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@SDATE", BaseForm.FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", BaseForm.FYEDATE1);
                var o = cmd.ExecuteScalar();
                return o != null ? o.ToString() : null;
            }
        }

        /// <summary>
        /// Looks only for the exact next number and does not skip gaps. For example, from bill 15
        /// with 16 missing, it reports "not found" even when 17 exists.
        /// </summary>
        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal currNo))
            {
                MessageBox.Show("Invalid Bill No."); return;
            }
            string unq = GetUnqByBillNo(currNo + 1);
            if (!string.IsNullOrEmpty(unq)) DisplayRecordByID(unq);
            else MessageBox.Show("Next bill not found.");
        }

        private void BTNPREV_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtbillno.Text.Trim(), out decimal currNo))
            {
                MessageBox.Show("Invalid Bill No."); return;
            }
            // Bill 1 or lower has no previous number to look up.
            if (currNo <= 1) { MessageBox.Show("Already at first bill."); return; }
            string unq = GetUnqByBillNo(currNo - 1);
            if (!string.IsNullOrEmpty(unq)) DisplayRecordByID(unq);
            else MessageBox.Show("Previous bill not found.");
        }

        /// <summary>
        /// Opens the bill search dialog and loads the chosen UNQ. Focus returns to BTNADD whether
        /// or not a bill was picked.
        /// </summary>
        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            using (var f = new SALESBILLSEARCH())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    var unq = f.SelectedCode;
                    if (!string.IsNullOrEmpty(unq)) DisplayRecordByID(unq);
                }
            }
            BTNADD.Focus();
        }

        /// <summary>
        /// Deletes the loaded bill after a Yes/No confirmation, with detail rows first and then the
        /// header, in one transaction.
        /// </summary>
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("कोई रिकॉर्ड सेलेक्ट नहीं है।"); return;
            }
            if (MessageBox.Show("क्या आप यह Sales Bill पूरी तरह डिलीट करना चाहते हैं?",
                                "Delete Confirmation",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            try
            {
                using (SqlConnection cn = DatabaseHelper.OpenConnection())
                using (SqlTransaction tx = cn.BeginTransaction())
                {
                    using (var cmd = new SqlCommand("DELETE FROM DTBILL WHERE UNQ=@UNQ", cn, tx))
                    { cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1); cmd.ExecuteNonQuery(); }

                    // When no header row is deleted, the exception skips Commit. Disposing the
                    // uncommitted transaction rolls back the detail delete as well, so neither
                    // table is changed.
                    using (var cmd = new SqlCommand("DELETE FROM JBILL WHERE UNQ=@UNQ", cn, tx))
                    { cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1); if (cmd.ExecuteNonQuery() == 0) throw new Exception("JBILL record not found."); }

                    tx.Commit();
                }
                MessageBox.Show("Sales Bill सफलतापूर्वक डिलीट हो गया।");
                // Clears the key, grid and text boxes and resets buttons and text boxes, so no
                // stale bill stays on screen after it is gone.
                ENTUNQ1 = string.Empty;
                _gridData.Clear();
                FormHelper.ClearTextBoxes(this);
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                BTNADD.Focus();
            }
            catch (Exception ex) { MessageBox.Show("Delete failed: " + ex.Message); }
        }

        private void BTNEXIT_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// An emptied name box becomes read-only, so a party can only be chosen again through the
        /// search opened by Enter.
        /// </summary>
        private void chtxtName_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chtxtName.Text)) chtxtName.ReadOnly = true;
        }

        private void chtxtName_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxtName.Text)) chtxtName.ReadOnly = false;
        }

        /// <summary>
        /// Enter in an empty box opens the party search. Enter in a filled box moves to the next
        /// control. Both paths suppress the key so it is not also handled as a normal keystroke.
        /// </summary>
        private void chtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxtName.Text))
                {
                    using (var frm = new PMASSEARCH())
                    {
                        // The box is empty on this path, so the search always opens with a blank
                        // code.
                        frm.PassedCode = chtxtName.Text.Trim();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            var selected = frm.SelectedCode;
                            if (!string.IsNullOrEmpty(selected))
                            {
                                // The picked code is stored and PARTYDISPLAY fills the party
                                // fields from it. The box is then made editable again.
                                PCODE1 = selected;
                                PARTYDISPLAY(PCODE1);
                                chtxtName.ReadOnly = false;
                            }
                        }
                    }
                    e.SuppressKeyPress = e.Handled = true;
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same read-only rule as the party name box, applied to the ship party name.
        /// </summary>
        private void chtxtshipname_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chtxtshipname.Text)) chtxtshipname.ReadOnly = true;
        }

        private void chtxtshipname_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxtshipname.Text)) chtxtshipname.ReadOnly = false;
        }

        /// <summary>
        /// Works like the party name handler but sets SHIPPCODE1 and fills the ship fields through
        /// SHIPDISPLAY. A cancelled or empty pick keeps the old ship code.
        /// </summary>
        private void chtxtshipname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxtshipname.Text))
                {
                    using (var frm = new PMASSEARCH())
                    {
                        frm.PassedCode = chtxtshipname.Text.Trim();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            var selected = frm.SelectedCode;
                            if (!string.IsNullOrEmpty(selected))
                            {
                                SHIPPCODE1 = selected;
                                SHIPDISPLAY(SHIPPCODE1);
                                chtxtshipname.ReadOnly = false;
                            }
                        }
                    }
                    e.SuppressKeyPress = e.Handled = true;
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = e.Handled = true;
                }
            }
        }

        /// <summary>
        /// An emptied transport box becomes read-only. Entering the box makes it editable again
        /// only when it still has text.
        /// </summary>
        private void chtxttpt_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chtxttpt.Text)) chtxttpt.ReadOnly = true;
        }

        private void chtxttpt_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chtxttpt.Text)) chtxttpt.ReadOnly = false;
        }
    }
}
