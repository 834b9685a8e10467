/*
 * Windows form that lists a firm's SALES1 bills for a bill-number range and, for the rows the user
 * selects, posts e-invoice and e-way bill requests to a GST service over HTTP, saving the returned
 * numbers to the database. A token is needed first, from button4 or from LoadSavedToken on load;
 * both generate handlers stop while _accessToken is blank and copy it into every request body.
 * Selected rows are matched back to the grid by UNQ to read the bill number and any IRN or EWB
 * already shown, and these drive the skip rules: a bill with an IRN is not re-invoiced and a bill
 * with an EWB is not sent again. An e-way bill is requested by IRN, so e-invoicing must succeed
 * first; each response becomes either a saved record or an error line, and the grid is reloaded
 * afterwards so new numbers appear.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class EWAY_EINVOICE_GEN : WindowsFormsApp.BaseForm2
    {

        #region Form

        // API credentials and endpoints: App.config appSettings (GspConfig); the addresses here are the defaults
        private static string API_USERNAME => GspConfig.ApiUsername;
        private static string API_PASSWORD => GspConfig.ApiPassword;
        private static string API_CLIENT_ID => GspConfig.ClientId;
        private static string API_CLIENT_SECRET => GspConfig.ClientSecret;
        private static string TOKEN_URL => GspConfig.Url("https://pro.mastersindia.co/oauth/access_token");
        private static string CLIENTBASIC_TOKEN_URL => GspConfig.Url("https://clientbasic.mastersindia.co/oauth/access_token");
        private static string EINVOICE_URL => GspConfig.Url("https://pro.mastersindia.co/generateEinvoice");
        private static string EWAY_BY_IRN_URL => GspConfig.Url("https://pro.mastersindia.co/generateEwaybillByIrn");
        private static string URP_EWAY_URL => GspConfig.Url("https://pro.mastersindia.co/ewayBillsGenerate");

        // Shared HttpClient — one per process
        private static readonly HttpClient _http = new HttpClient { Timeout = TimeSpan.FromSeconds(90) };

        /// <summary>
        /// Gates both generate buttons: while it is blank they show a warning and return, and
        /// otherwise its value is copied into each e-invoice and e-way request body.
        /// </summary>
        private string _accessToken = string.Empty;
        /// <summary>
        /// Holds the reason text shown in the failure message when GetProTokenAsync returns a blank
        /// token.
        /// </summary>
        private string _proTokenError = "";
        private string _clientBasicToken = "", _clientBasicTokenError = "";
        private DateTime _clientBasicTokenTime;

        public EWAY_EINVOICE_GEN()
        {
            InitializeComponent();
        }

        private void EWAY_EINVOICE_GEN_Load(object sender, EventArgs e)
        {
            // Load saved token from DB
            LoadSavedToken();
        }

        // TOKEN GENERATE
        private async void button4_Click(object sender, EventArgs e)
        {
            // Disabled before the await so a second click can't start another token request while
            // one is in flight; the finally block re-enables it even if the request throws.
            button4.Enabled = false;
            try
            {
                // A blank or whitespace result counts as failure, and the message then shows
                // _proTokenError instead.
                if (!string.IsNullOrWhiteSpace(await GetProTokenAsync()))
                    MessageBox.Show("Token generated successfully.\nValid for 1 hour.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Token failed:\n" + _proTokenError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { button4.Enabled = true; }
        }

        // OK — bills of the range (JBILL SALES1) with their IRN / EWB
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Both bounds must parse as integers before any query runs; on a bad entry the handler
            // shows a message and leaves the grid unchanged.
            int fbillno, tbillno;
            if (!int.TryParse(TXTFBILNO.Text.Trim(), out fbillno)) { MessageBox.Show("From Bill No. sahi number daalo."); return; }
            if (!int.TryParse(TXTTBILLNO.Text.Trim(), out tbillno)) { MessageBox.Show("To Bill No. sahi number daalo."); return; }
            try
            {
                // YN is cast to BIT 1 so every loaded row starts selected. The range filter uses
                // JBILL.BILLNO while the grid's BILLNO column shows GSTBILLNO. The LEFT JOINs
                // leave ACKNO, IRN and EWAYBILLNO as empty strings for bills with no saved
                // response, which is what the skip checks in the generate handlers test for.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
            SELECT CAST(1 AS BIT) AS YN, JBILL.GSTBILLNO AS BILLNO,
                ISNULL(ER.ACKNO, '') AS ACKNO, ISNULL(ER.IRN, '') AS IRN, ISNULL(EW.EWBNO, '') AS EWAYBILLNO,
                JBILL.DATE, TRIM(PMAS.NAME) AS PARTYNAME, TRIM(JBILL.DEST) AS CITY, PMAS.GSTIN, JBILL.UNQ
            FROM JBILL
            INNER JOIN PMAS ON JBILL.PCODE = PMAS.CODE
            LEFT  JOIN EINVOICE_RESPONSE ER ON JBILL.GSTBILLNO = ER.DOCNO AND ER.FIRMCODE = @FIRMCODE
            LEFT  JOIN EWAYRESPONSE EW ON JBILL.GSTBILLNO = EW.DOCNO AND EW.FIRMCODE = @FIRMCODE
            WHERE JBILL.FIRMCODE = @FIRMCODE AND JBILL.SLSTYPE = 'SALES1'
              AND JBILL.DATE >= @FYSDATE1 AND JBILL.DATE <= @FYEDATE1
              AND JBILL.BILLNO >= @FBILLNO AND JBILL.BILLNO <= @TBILLNO
            ORDER BY JBILL.BILLNO", conn))
                {
                    // Rows are limited to the current firm and to the financial-year dates held in
                    // vpublic, so the same bill number from another year is not listed.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FYSDATE1", vpublic.fysdate1);
                    cmd.Parameters.AddWithValue("@FYEDATE1", vpublic.fyedate1);
                    cmd.Parameters.AddWithValue("@FBILLNO", fbillno);
                    cmd.Parameters.AddWithValue("@TBILLNO", tbillno);
                    DataTable dt = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd)) { da.Fill(dt); }
                    // With automatic column generation off, only the grid's predefined columns
                    // show data; the generate handlers read cells named UNQ, BILLNO, IRN and
                    // EWAYBILLNO, so those columns must exist.
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dt;
                    // Caption shows the loaded row count, e.g. bills 10 to 14 all present gives
                    // "[5 records]".
                    this.Text = string.Format("E-Way / E-Invoice  [{0} records]", dt.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                // A query or connection failure only shows a message; the grid keeps whatever it
                // last displayed.
                MessageBox.Show("Error loading data\n" + ex.Message);
            }
        }

        // E INVOICE GEN — per-invoice API call (ek-ek karke generate)
        private async void buttonEINVOICE_Click(object sender, EventArgs e)
        {
            // Checked before anything is sent because the token is inserted into every request
            // body below.
            if (string.IsNullOrWhiteSpace(_accessToken))
            {
                MessageBox.Show("Please generate Token.", "Token Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each UNQ is processed in turn, awaiting each response before the next post; an
            // exception escaping the loop stops the remaining bills.
            var unqs = GetSelectedUNQs();
            if (unqs.Count == 0) { MessageBox.Show("Please select invoice from list."); return; }

            buttonEINVOICE.Enabled = false;
            int ok = 0, fail = 0;
            var errors = new List<string>();
            try
            {
                foreach (var unq in unqs)
                {
                    string billNo = "", existingIrn = "";
                    // The grid row is found by UNQ to get the displayed bill number and any IRN
                    // already loaded; if no row matches, both stay empty and the bill is still
                    // attempted.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow || Convert.ToString(row.Cells["UNQ"].Value ?? "").Trim() != unq) continue;
                        billNo = Convert.ToString(row.Cells["BILLNO"].Value ?? "").Trim();
                        existingIrn = Convert.ToString(row.Cells["IRN"].Value ?? "").Trim();
                        break;
                    }
                    // A bill that already has an IRN is counted as failed and listed as skipped
                    // rather than posted again.
                    if (!string.IsNullOrWhiteSpace(existingIrn)) { errors.Add($"Bill {billNo}: already IRN hai (skip)."); fail++; continue; }

                    object invoice = BuildEInvoiceJson(unq);
                    if (invoice == null) { errors.Add($"Bill {billNo} (UNQ={unq}): JSON build fail."); fail++; continue; }
                    // The built object is converted to a JObject so access_token can be inserted
                    // as the first property of the body sent to EINVOICE_URL.
                    JObject jo = JObject.FromObject(invoice);
                    jo.AddFirst(new JProperty("access_token", _accessToken));

                    // ProcessSingleEInvoiceResponse returns null on success, so any non-null
                    // string is this bill's failure reason.
                    string err = ProcessSingleEInvoiceResponse(await PostJsonAsync(EINVOICE_URL, jo.ToString(Newtonsoft.Json.Formatting.None)), unq, billNo);
                    if (err == null) ok++; else { errors.Add($"Bill {billNo}: {err}"); fail++; }
                }
                // The counts cover every selected bill, but only the first 15 error lines are
                // listed.
                richTextRESPONSE.Text = $"E-Invoice Result:\r\nSuccess : {ok}\r\nFailed  : {fail}"
                    + (errors.Count > 0 ? "\r\n\r\nErrors:\r\n  " + string.Join("\r\n  ", errors.Take(15)) : "");
                // Re-runs the range query with the current From/To text so new IRN and
                // acknowledgement values appear and the IRN skip check sees them on the next
                // click.
                buttonOK_Click(buttonOK, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Replaces the summary with the full exception; bills already posted in the loop
                // are not rolled back.
                richTextRESPONSE.Text = "=== E-INVOICE EXCEPTION ===\r\n" + ex.ToString();
            }
            finally { buttonEINVOICE.Enabled = true; }
        }

        // IRN of a bill (GSTBILLNO) from its saved e-invoice response
        private string GetIRNByBillNo(string billNo)
        {
            // Returns an empty string when no saved response matches, because ExecuteScalar yields
            // null for no rows and Convert.ToString turns DBNull into an empty string. TOP 1 has
            // no ORDER BY, so with several matching rows any one of them may be returned.
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
                SELECT TOP 1 ER.IRN FROM JBILL
                INNER JOIN EINVOICE_RESPONSE ER ON ER.DOCNO = JBILL.GSTBILLNO AND ER.FIRMCODE = JBILL.FIRMCODE
                WHERE JBILL.GSTBILLNO = @BILLNO AND JBILL.FIRMCODE = @FIRMCODE", conn))
            {
                cmd.Parameters.AddWithValue("@BILLNO", billNo);
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                return Convert.ToString(cmd.ExecuteScalar() ?? "").Trim();
            }
        }

        // NIC e-way bill JSON (offline upload) of one bill; null with errs filled when data is invalid
        private object BuildEwayBillJson(string unq, out List<string> errs)
        {
            // Created first so callers always get a list, even when an exception is caught below.
            errs = new List<string>();
            try
            {
                DataRow h;
                DataTable items = new DataTable();
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // KMS takes the bill's DISTANCE when positive, otherwise the party's KMS.
                    // TRANTYPE is 1 when the trimmed bill and ship-to party codes match and 2
                    // otherwise, including when SHIPCODE is NULL. Ship-to address fields fall back
                    // to the billing party's when the ship-to row or values are missing.
                    using (SqlCommand cmd = new SqlCommand(@"
                SELECT JBILL.GSTBILLNO, JBILL.DATE, JBILL.TTAXABLEAMT, JBILL.TCGST, JBILL.TSGST, JBILL.TIGST, JBILL.NEWROUND,
                    ISNULL(JBILL.LR,'') AS LR, JBILL.LRDATE, ISNULL(JBILL.VEHICLENO,'') AS VEHICLENO,
                    CASE WHEN ISNULL(JBILL.DISTANCE,0) > 0 THEN JBILL.DISTANCE ELSE ISNULL(PMAS.KMS,0) END AS KMS,
                    CASE WHEN LTRIM(RTRIM(JBILL.PCODE)) = LTRIM(RTRIM(JBILL.SHIPCODE)) THEN 1 ELSE 2 END AS TRANTYPE,
                    COMPANY.NAME AS C_NAME, COMPANY.ADD1 AS C_ADD1, ISNULL(COMPANY.ADD2,'') AS C_ADD2,
                    COMPANY.CITY AS C_CITY, COMPANY.PIN AS C_PIN,
                    ISNULL(PMAS.GSTIN,'') AS P_GSTIN, PMAS.NAME AS P_NAME, PMAS.STATECODE AS P_STATECODE,
                    ISNULL(SHIP.ADD1, PMAS.ADD1) AS S_ADD1, ISNULL(SHIP.ADD2, ISNULL(PMAS.ADD2,'')) AS S_ADD2,
                    ISNULL(JBILL.SHIPCITY, PMAS.CITY) AS S_CITY, ISNULL(JBILL.SHIPPIN, PMAS.PIN) AS S_PIN,
                    ISNULL(SHIP.STATECODE, PMAS.STATECODE) AS S_STATECODE,
                    ISNULL(TRIM(TPT.GSTIN),'') AS T_GSTIN, ISNULL(TRIM(TPT.NAME),'') AS T_NAME
                FROM JBILL
                INNER JOIN PMAS    ON JBILL.PCODE    = PMAS.CODE
                INNER JOIN COMPANY ON JBILL.FIRMCODE = COMPANY.CODE
                LEFT  JOIN PMAS AS SHIP ON JBILL.SHIPCODE = SHIP.CODE
                LEFT  JOIN TPT ON JBILL.TPT = TPT.CODE
                WHERE JBILL.UNQ = @UNQ", conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        DataTable t = new DataTable();
                        new SqlDataAdapter(cmd).Fill(t);
                        // Only the first row is used; a missing bill fills errs and returns null
                        // before items are read.
                        if (t.Rows.Count == 0) { errs.Add("Bill data nahi mila (UNQ=" + unq + ")."); return null; }
                        h = t.Rows[0];
                    }
                    // Only item lines with a positive metre, value or piece figure are included;
                    // lines where none of the three is above zero are left out.
                    using (SqlCommand cmd = new SqlCommand(@"
                SELECT ISNULL(TRIM(DTBILL.farmaname),'FABRIC') AS DES, ISNULL(DTBILL.HSN,'') AS HSN,
                    ISNULL(DTBILL.PER,'') AS PER, ISNULL(DTBILL.MTR,0) AS MTR, ISNULL(DTBILL.THAN,0) AS THAN,
                    ISNULL(DTBILL.GSTRATE,0) AS GSTRATE, ISNULL(DTBILL.MTAXABLEAMT,0) AS MTAXABLEAMT
                FROM DTBILL WHERE DTBILL.UNQ = @UNQ AND (DTBILL.MTR > 0 OR DTBILL.MVAL > 0 OR DTBILL.THAN > 0)", conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        new SqlDataAdapter(cmd).Fill(items);
                    }
                }

                string billNo = Str(h["GSTBILLNO"], "");
                // Upper-cased and stripped of everything but letters and digits, e.g. "gj 05-ab
                // 1234" becomes "GJ05AB1234".
                string vehNo = Regex.Replace(Str(h["VEHICLENO"], "").ToUpperInvariant(), "[^A-Z0-9]", "");
                // All checks run before returning, so errs can list several problems at once; the
                // HSN loop stops at the first blank HSN.
                if (string.IsNullOrWhiteSpace(billNo)) errs.Add("GST Bill No. missing hai.");
                // The seller GSTIN must be 15 characters after trimming; the state code below
                // takes its first two characters.
                if (string.IsNullOrWhiteSpace(C_GLOBAL.c_gstin) || C_GLOBAL.c_gstin.Trim().Length != 15) errs.Add("Seller GSTIN invalid: '" + C_GLOBAL.c_gstin + "'");
                if (IntPin(h["S_PIN"]) == 0) errs.Add("Delivery PIN missing/invalid hai.");
                if (items.Rows.Count == 0) errs.Add("Bill mein koi item nahi (DTBILL empty).");
                // Either a transporter GSTIN or a vehicle number is enough; only both blank is an
                // error.
                if (string.IsNullOrWhiteSpace(Str(h["T_GSTIN"], "")) && string.IsNullOrWhiteSpace(vehNo)) errs.Add("Transporter GSTIN ya Vehicle No. chahiye.");
                foreach (DataRow it in items.Rows)
                    if (string.IsNullOrWhiteSpace(Str(it["HSN"], ""))) { errs.Add("Item HSN missing."); break; }
                if (errs.Count > 0) return null;

                decimal cgst = Dec(h["TCGST"]), sgst = Dec(h["TSGST"]), igst = Dec(h["TIGST"]), taxable = Dec(h["TTAXABLEAMT"]);
                // State codes that don't parse as integers become 0; the actual destination state
                // falls back to the billing state when the ship-to code doesn't parse.
                int fromState = int.TryParse(C_GLOBAL.c_gstin.Substring(0, 2), out int fs) ? fs : 0;
                int toState = int.TryParse(NrmState(Str(h["P_STATECODE"], "")), out int ts) ? ts : 0;
                int actToState = int.TryParse(NrmState(Str(h["S_STATECODE"], "")), out int ats) ? ats : toState;
                var itemList = new List<object>();
                foreach (DataRow it in items.Rows)
                {
                    // PER picks the unit: starting with P gives PCS with quantity from THAN,
                    // exactly K gives KGS also from THAN, anything else gives MTR from MTR. E.g.
                    // "pcs" upper-cases to PCS and uses THAN.
                    string per = Str(it["PER"], "").ToUpper();
                    decimal rate = Dec(it["GSTRATE"]);
                    // itemNo is read before Add, so items are numbered 1, 2, 3 in query order. Tax
                    // split follows the bill's IGST total: when it is above zero each item carries
                    // the full rate as IGST, otherwise half the rate each as CGST and SGST, e.g.
                    // rate 5 gives 2.5 and 2.5.
                    itemList.Add(new
                    {
                        itemNo = itemList.Count + 1,
                        productName = Str(it["DES"], "FABRIC"),
                        productDesc = Str(it["DES"], "FABRIC"),
                        hsnCode = IntPin(it["HSN"]),
                        quantity = D2((per.StartsWith("P") || per == "K") ? Dec(it["THAN"]) : Dec(it["MTR"])),
                        qtyUnit = per.StartsWith("P") ? "PCS" : per == "K" ? "KGS" : "MTR",
                        taxableAmount = D2(Dec(it["MTAXABLEAMT"])),
                        sgstRate = igst > 0 ? 0m : D2(rate / 2),
                        cgstRate = igst > 0 ? 0m : D2(rate / 2),
                        igstRate = igst > 0 ? D2(rate) : 0m,
                        cessRate = 0,
                        cessNonAdvol = 0
                    });
                }
                // Invoice total adds taxable value, the three tax totals and NEWROUND, e.g. 1000 +
                // 25 + 25 + 0 + 0.40 gives 1050.40. Distance is rounded half away from zero and
                // sent as text, so 12.5 becomes "13". The main HSN comes from the first item row,
                // which the empty-items check guarantees exists. A blank party GSTIN is sent as
                // URP.
                return new
                {
                    userGstin = C_GLOBAL.c_gstin,
                    supplyType = "O",
                    subSupplyType = 1,
                    subSupplyDesc = "",
                    docType = "INV",
                    docNo = billNo,
                    docDate = Convert.ToDateTime(h["DATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                    fromGstin = C_GLOBAL.c_gstin,
                    fromTrdName = Str(h["C_NAME"], ""),
                    fromAddr1 = Str(h["C_ADD1"], "NA"),
                    fromAddr2 = Str(h["C_ADD2"], ""),
                    fromPlace = Str(h["C_CITY"], "NA"),
                    fromPincode = IntPin(h["C_PIN"]),
                    fromStateCode = fromState,
                    actFromStateCode = fromState,
                    toGstin = string.IsNullOrWhiteSpace(Str(h["P_GSTIN"], "")) ? "URP" : Str(h["P_GSTIN"], ""),
                    toTrdName = Str(h["P_NAME"], ""),
                    toAddr1 = Str(h["S_ADD1"], "NA"),
                    toAddr2 = Str(h["S_ADD2"], ""),
                    toPlace = Str(h["S_CITY"], "NA"),
                    toPincode = IntPin(h["S_PIN"]),
                    toStateCode = toState,
                    actToStateCode = actToState,
                    transactionType = Convert.ToInt32(h["TRANTYPE"]),
                    totalValue = D2(taxable),
                    cgstValue = D2(cgst),
                    sgstValue = D2(sgst),
                    igstValue = D2(igst),
                    cessValue = 0,
                    TotNonAdvolVal = 0,
                    OthValue = D2(Dec(h["NEWROUND"])),
                    totInvValue = D2(taxable + cgst + sgst + igst + Dec(h["NEWROUND"])),
                    transMode = 1,
                    transDistance = ((int)Math.Round(Dec(h["KMS"]), MidpointRounding.AwayFromZero)).ToString(),
                    transporterName = Str(h["T_NAME"], ""),
                    transporterId = Str(h["T_GSTIN"], ""),
                    transDocNo = Str(h["LR"], ""),
                    transDocDate = h["LRDATE"] == DBNull.Value ? "" : Convert.ToDateTime(h["LRDATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                    vehicleNo = vehNo,
                    vehicleType = "R",
                    mainHsnCode = IntPin(items.Rows[0]["HSN"]),
                    itemList
                };
            }
            catch (Exception ex)
            {
                // Any database or conversion exception comes back as a single errs entry with
                // null, so callers handle it like a validation failure.
                errs.Add("Exception: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns null on success and an error string otherwise. Success needs results.message to
        /// be a JSON object with a non-blank Irn; then the returned fields are passed to
        /// SaveEInvoiceToDB. Otherwise the reason is results.errorMessage, else message when it is
        /// a plain string, else "status=" plus the status, e.g. status 0 with no message gives
        /// "status=0".
        /// </summary>
        private string ProcessSingleEInvoiceResponse(string json, string unq, string billNo)
        {
            try
            {
                JObject root = JObject.Parse(json);
                JToken results = root["results"];
                // A body without a results property is reported with its first 300 characters.
                if (results == null) return "Unexpected response: " + Truncate(json, 300);

                string status = results["status"]?.ToString() ?? "";
                JToken message = results["message"];

                if (message != null && message.Type == JTokenType.Object)
                {
                    string irn = message["Irn"]?.ToString() ?? "";
                    if (!string.IsNullOrWhiteSpace(irn))
                    {
                        // ✅ sari fields extract karke save karo
                        SaveEInvoiceToDB(
                            unq: unq,
                            ackNo: message["AckNo"]?.ToString() ?? "",
                            ackDt: message["AckDt"]?.ToString() ?? "",
                            irn: irn,
                            signedInv: message["SignedInvoice"]?.ToString() ?? "",
                            signedQr: message["SignedQRCode"]?.ToString() ?? "",
                            ewbNo: message["EwbNo"]?.ToString() ?? "",
                            ewbDt: message["EwbDt"]?.ToString() ?? "",
                            ewbTill: message["EwbValidTill"]?.ToString() ?? "",
                            einvPdf: message["EinvoicePdf"]?.ToString() ?? ""
                        );
                        return null;
                    }
                }

                string err = results["errorMessage"]?.ToString();
                if (string.IsNullOrWhiteSpace(err))
                    err = message != null && message.Type == JTokenType.String
                        ? message.ToString() : "status=" + status;

                return err;
            }
            catch (Exception ex)
            {
                // Non-JSON text, including a null or empty body, lands here and is reported with
                // up to 300 characters of it.
                return "Parse error: " + ex.Message + " | " + Truncate(json, 300);
            }
        }

        /// <summary>
        /// Cuts text to max characters and appends "...", e.g. a 500-character body with max 300
        /// gives 300 characters plus "..."; null or empty gives an empty string.
        /// </summary>
        private static string Truncate(string s, int max) =>
            string.IsNullOrEmpty(s) ? "" : s.Length <= max ? s : s.Substring(0, max) + "...";

        /// <summary>
        /// Applied only to the logged copy of a payload, so the token stays out of the response box
        /// while the body actually posted keeps it. E.g. {"access_token":"abc"} becomes
        /// {"access_token":"****MASKED****"}.
        /// </summary>
        private static string MaskToken(string json)
        {
            if (string.IsNullOrEmpty(json)) return "";
            // Only the values of access_token (or Accesstoken) keys are replaced. The rest of the
            // JSON text passes through unchanged.
            return System.Text.RegularExpressions.Regex.Replace(
                json, "(\"access_?token\"\\s*:\\s*\")[^\"]*(\")", "$1****MASKED****$2", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Generates e-way bills by IRN for the selected rows, one post at a time, and builds a
        /// report of successes, errors, and the masked sent and raw received JSON for each bill.
        /// </summary>
        private async void buttonEWAYGEN_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_accessToken))
            {
                MessageBox.Show("Please generate Token.", "Token Missing",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var unqs = GetSelectedUNQs();
            if (unqs.Count == 0)
            {
                MessageBox.Show("Please select invoice from list.");
                return;
            }

            buttonEWAYGEN.Enabled = false;
            int ok = 0, fail = 0;
            var errors = new List<string>();
            var successes = new List<string>();
            var sentLog = new List<string>();      // debug: payload sent
            var responseLog = new List<string>();  // debug: response as-is from API

            try
            {
                foreach (var unq in unqs)
                {
                    // ── IRN grid se nikalo ──
                    // grid me IRN na mile to DB JBILL se fallback
                    string irn = "", billNo = "", existingEwb = "";
                    // Reads IRN, bill number and any e-way bill number already shown for this UNQ;
                    // a UNQ with no grid row leaves all three empty.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        if (Convert.ToString(row.Cells["UNQ"].Value ?? "").Trim() != unq) continue;
                        irn = Convert.ToString(row.Cells["IRN"].Value ?? "").Trim();
                        billNo = Convert.ToString(row.Cells["BILLNO"].Value ?? "").Trim();
                        existingEwb = Convert.ToString(row.Cells["EWAYBILLNO"].Value ?? "").Trim();
                        break;
                    }

                    // ✅ Duplicate guard — jo bill already EWB lekar chuka hai use dobara
                    // portal ko mat bhejo.
                    if (!string.IsNullOrWhiteSpace(existingEwb)) { errors.Add($"Bill {billNo}: already EWB={existingEwb} (skip)."); fail++; continue; }

                    // When the grid has no IRN, one saved for this bill number and firm is looked
                    // up; still blank means the bill fails without any request.
                    if (string.IsNullOrWhiteSpace(irn)) irn = GetIRNByBillNo(billNo);
                    if (string.IsNullOrWhiteSpace(irn))
                    { errors.Add($"Bill {billNo} (UNQ={unq}): IRN nahi mila. Pehle E-Invoice generate karo."); fail++; continue; }

                    List<string> perBillErr;
                    // A null payload means a data rule failed; its reasons are joined with "; "
                    // into one error line.
                    object payload = BuildEwayByIrnPayload(unq, irn, out perBillErr);
                    if (payload == null) { errors.Add($"Bill {billNo}: " + string.Join("; ", perBillErr)); fail++; continue; }

                    // The compact serialization is what gets posted; the indented one is produced
                    // separately only for the masked log.
                    string reqJson = JsonConvert.SerializeObject(payload);
                    sentLog.Add($"===== Bill {billNo} — SENT JSON =====\r\n" +
                                MaskToken(JsonConvert.SerializeObject(payload, Newtonsoft.Json.Formatting.Indented)));

                    string resp = await PostJsonAsync(EWAY_BY_IRN_URL, reqJson);

                    // pretty-print for debug
                    string prettyResp = resp;
                    // Pretty-printing failures are ignored so a non-JSON body is logged as
                    // received.
                    try { prettyResp = JToken.Parse(resp).ToString(Newtonsoft.Json.Formatting.Indented); } catch { }
                    responseLog.Add($"===== Bill {billNo} — RECEIVED JSON =====\r\n{prettyResp}");

                    string perErr;
                    // A non-null result is the e-way bill number, newly generated or recovered
                    // from a duplicate error; null means perErr holds the reason.
                    string ewbNo = ProcessEwayResponse(resp, unq, billNo, out perErr);
                    if (ewbNo != null) { successes.Add($"Bill: {billNo}  →  EWB: {ewbNo}"); ok++; }
                    else { errors.Add($"Bill {billNo}: {perErr}"); fail++; }
                }

                // Report order is counts, successes, up to 15 errors, then every received response
                // and every sent payload, so the debug sections grow with the number of bills.
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("E-Way Bill Result:");
                sb.AppendLine($"Success : {ok}");
                sb.AppendLine($"Failed  : {fail}");
                if (successes.Count > 0) { sb.AppendLine("\r\nGenerated/Saved:"); foreach (var s in successes) sb.AppendLine("  " + s); }
                if (errors.Count > 0) { sb.AppendLine("\r\nErrors:"); foreach (var er in errors.Take(15)) sb.AppendLine("  " + er); }
                if (responseLog.Count > 0) { sb.AppendLine("\r\n\r\n========== RECEIVED JSON (response) =========="); foreach (var s in responseLog) sb.AppendLine("\r\n" + s); }
                if (sentLog.Count > 0) { sb.AppendLine("\r\n\r\n========== SENT JSON (debug) =========="); foreach (var s in sentLog) sb.AppendLine("\r\n" + s); }

                richTextRESPONSE.Text = sb.ToString();
                // Reloads the grid so saved EWB numbers show and the duplicate guard skips them on
                // the next run.
                buttonOK_Click(buttonOK, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                richTextRESPONSE.Text = "=== E-WAY EXCEPTION ===\r\n" + ex.ToString();
            }
            finally
            {
                buttonEWAYGEN.Enabled = true;
            }
        }


        // ============================================================
        // STEP 1: E-Way Bill (IRN se) ka payload banao
        // ============================================================
        private object BuildEwayByIrnPayload(string unq, string irn, out List<string> errs)
        {
            // Opens its own connection and reads only transport and ship-to data for the bill; no
            // items or amounts are sent alongside the IRN.
            errs = new List<string>();
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
        SELECT
            ISNULL(TRIM(TPT.GSTIN),'')      AS TRANSPORTER_ID,
            ISNULL(TRIM(TPT.NAME), '')      AS TRANSPORTER_NAME,
            ISNULL(JBILL.LR, '')            AS LR,
            JBILL.LRDATE,
            ISNULL(JBILL.LOCALDELIVERY, 0)  AS LOCALDELIVERY,
            ISNULL(JBILL.VEHICLENO, '')     AS VEHICLENO,
            ISNULL(JBILL.DISTANCE, 0)       AS KMS,
            CASE WHEN LTRIM(RTRIM(JBILL.PCODE)) = LTRIM(RTRIM(JBILL.SHIPCODE))
                 THEN 0 ELSE 1 END          AS IS_SHIPPING,
            ISNULL(SHIPPMAS.ADD1, '')       AS S_ADD1,
            ISNULL(SHIPPMAS.ADD2, '')       AS S_ADD2,
              ISNULL(SHIPPMAS.NAME,  PMAS.NAME) AS S_NAME,
            ISNULL(JBILL.SHIPCITY, '')      AS S_CITY,
            ISNULL(JBILL.SHIPPIN,  '')      AS S_PIN,
            ISNULL(SHIPPMAS.STATECODE, '')  AS S_STATECODE
        FROM JBILL
        INNER JOIN PMAS ON JBILL.PCODE = PMAS.CODE
        LEFT  JOIN TPT  ON JBILL.TPT   = TPT.CODE
        LEFT  JOIN PMAS AS SHIPPMAS ON JBILL.SHIPCODE = SHIPPMAS.CODE
        WHERE JBILL.UNQ = @UNQ", conn))
            {
                // IS_SHIPPING is 0 only when trimmed PCODE and SHIPCODE are equal; a NULL SHIPCODE
                // falls to the ELSE branch and counts as shipping. Unlike BuildEwayBillJson,
                // ship-to address fields here default to empty strings rather than the billing
                // party's values; only the name falls back.
                cmd.Parameters.AddWithValue("@UNQ", unq);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                if (dt.Rows.Count == 0) { errs.Add("Bill data not found (UNQ=" + unq + ")."); return null; }
                var row = dt.Rows[0];
                string transId = Str(row["TRANSPORTER_ID"], "");
                string transName = Str(row["TRANSPORTER_NAME"], "");
                string lrNo = Str(row["LR"], "");
                string lrDate = row["LRDATE"] == DBNull.Value ? ""
                                    : Convert.ToDateTime(row["LRDATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                bool isShipping = Convert.ToInt32(row["IS_SHIPPING"]) == 1;

                // LOCALDELIVERY decides the transport rule: a local delivery must have a vehicle
                // number, any other bill must have a transporter GSTIN, and the unmet rule returns
                // null at once.
                bool isLocalDelivery = Convert.ToInt32(row["LOCALDELIVERY"]) == 1;
                string vehicle = System.Text.RegularExpressions.Regex.Replace(
                                 Str(row["VEHICLENO"], "").ToUpperInvariant(),
                                 "[^A-Z0-9]", "");
                if (isLocalDelivery)
                {
                    if (string.IsNullOrWhiteSpace(vehicle))
                    { errs.Add("Local delivery: vehicle number is blank (fill JBILL.VEHICLENO)."); return null; }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(transId))
                    { errs.Add("Transporter GSTIN is missing in TPT. It is required for road transport unless the bill is a local delivery."); return null; }
                }

                int kms;
                // Distance that doesn't parse as an integer, or is negative, is sent as 0.
                if (!int.TryParse(Str(row["KMS"], "0"), out kms) || kms < 0) kms = 0;

                // ✅ Base fields: access_token, user_gstin, irn, distance, data_source
                var payload = new Dictionary<string, object>
                {
                    ["access_token"] = _accessToken,
                    ["user_gstin"] = C_GLOBAL.c_gstin,
                    ["irn"] = irn,
                    ["distance"] = kms,
                    ["data_source"] = "erp",
            };

                // E.g. a local delivery with vehicle "MH 12 AB 1" and no LR sends
                // transportation_mode "1", vehicle_number "MH12AB1" and vehicle_type "R", with no
                // document fields.
                if (isLocalDelivery)
                {
                    // ✅ Local delivery → Mode + Vehicle
                    payload["transportation_mode"] = "1";          // 1=Road
                    payload["vehicle_number"] = vehicle;
                    payload["vehicle_type"] = "R";                 // R=Regular
                    // Doc No/Date sirf tab jab LR diya ho
                    if (!string.IsNullOrWhiteSpace(lrNo))
                    {
                        payload["transporter_document_number"] = lrNo;
                        payload["transporter_document_date"] = lrDate;
                    }
                }
                else
                {
                    // ✅ Transporter ke through → transporter_id + name;
                    //    LR diya ho to transportation_mode "1" ke saath Doc No/Date.
                    payload["transporter_id"] = transId;
                    payload["transporter_name"] = transName;
                    // Without an LR, a transporter bill sends only transporter_id and
                    // transporter_name, with no transportation_mode or vehicle type.
                    if (!string.IsNullOrWhiteSpace(lrNo))
                    {
                        payload["transportation_mode"] = "1";      // 1=Road
                        payload["transporter_document_number"] = lrNo;
                        payload["transporter_document_date"] = lrDate;
                        payload["vehicle_type"] = "R";             // R=Regular
                    }
                }
                // Ship-to details are added only when the shipping party differs; the pincode goes
                // through IntPin and the state code through NrmState.
                if (isShipping)
                {
                    payload["ship_details"] = new
                    {
                        trade_name = Str(row["S_NAME"], "NA"),
                        legal_name = Str(row["S_NAME"], "NA"),
                        address1 = Str(row["S_ADD1"], "NA"),
                        address2 = Str(row["S_ADD2"], ""),
                        location = Str(row["S_CITY"], "NA"),
                        // pincode integer → int bhejo
                        pincode = IntPin(row["S_PIN"]),
                        state_code = NrmState(Str(row["S_STATECODE"], ""))
                    };
                }
                // The dictionary serializes as a flat JSON object whose property names are its
                // keys, with ship_details nested as an object.
                return payload;
            }
        }

        // ============================================================
        // STEP 2: E-Way Bill Response process karo + save karo
        // ============================================================
        // EwbNo, date, validity, PDF aur alert EWAYRESPONSE table mein save hote hain.
        private string ProcessEwayResponse(string json, string unq, string billNo, out string errMsg)
        {
            // Stays null on every successful return, including the recovered-duplicate case.
            errMsg = null;
            try
            {
                JObject root = JObject.Parse(json);
                JToken results = root["results"];

                JToken message = results != null ? results["message"] : null;
                // Only an object-valued message is treated as a possible success; a string message
                // goes to the error path.
                bool isSuccess = message != null &&
                                 message.Type == JTokenType.Object;

                if (isSuccess)
                {
                    // MasterIndia style: message is an object
                    string ewbNo = message["EwbNo"]?.ToString()
                                    ?? message["ewayBillNo"]?.ToString() ?? "";
                    // Each fallback key is read only when the earlier key is absent; a key present
                    // with a JSON null yields an empty string instead.
                    string ewbDt = message["EwbDt"]?.ToString()
                                    ?? message["ewayBillDate"]?.ToString() ?? "";
                    string ewbTill = message["EwbValidTill"]?.ToString()
                                    ?? message["validUpto"]?.ToString() ?? "";
                    string ewbPdf = message["EwaybillPdf"]?.ToString() ?? "";
                    string alert = message["Alert"]?.ToString() ?? "";

                    // An EWB number of "0" is treated like a missing one and falls through to the
                    // error path without saving.
                    if (!string.IsNullOrWhiteSpace(ewbNo) && ewbNo != "0")
                    {
                        SaveEwayToDB(unq, billNo, ewbNo, ewbDt, ewbTill, ewbPdf, alert);
                        return ewbNo;
                    }
                }

                // Error — message ya errorMessage se reason nikalo
                errMsg = results?["errorMessage"]?.ToString() ?? "";
                // Reason order is results.errorMessage, then a string message, then a fixed
                // not-found text.
                if (string.IsNullOrWhiteSpace(errMsg))
                    errMsg = message != null && message.Type == JTokenType.String
                             ? message.ToString() : "EwbNo response me nahi mila.";

                // ━━ DUPLICATE 4026: "EwbNo - (191003574191)"
                //    same IRN pe EWB pehle hi ban chuka hai → error se EwbNo nikal ke
                //    DB mein save karo taaki next click pe ye bill skip ho jaye.
                if (errMsg.IndexOf("4026", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Recovers the number from a 4026 error text, e.g. "... EwbNo - (123456789)"
                    // captures 123456789; fewer than six digits does not match. The number is
                    // saved with the error text as its alert and returned as a success.
                    var m = System.Text.RegularExpressions.Regex.Match(
                                errMsg, @"EwbNo\s*-\s*\(?\s*(\d{6,})");
                    if (m.Success)
                    {
                        string dupEwb = m.Groups[1].Value;
                        SaveEwayToDB(unq, billNo, dupEwb, "", "", "", "Duplicate (portal): " + errMsg);
                        errMsg = null;
                        return dupEwb;
                    }
                }
                // Failure reasons get up to 400 characters of the raw body appended.
                errMsg += " | RAW: " + Truncate(json, 400);
                return null;
            }
            catch (Exception ex)
            {
                // Parse failures, including a null or empty body, are reported with the raw text
                // rather than thrown.
                errMsg = "Parse error: " + ex.Message + " | RAW: " + Truncate(json, 400);
                return null;
            }
        }

        /// <summary>
        /// Upserts one EWAYRESPONSE row per firm and document number, re-reading the bill first for
        /// the values an insert needs.
        /// </summary>
        private void SaveEwayToDB(string unq, string billNo,
            string ewbNo, string ewbDt, string ewbTill, string ewbPdf, string alert)
        {
            try
            {
                // Bill details DB se lao (GSTBILLNO + party GSTIN)
                string gstBillNo = billNo;
                string otherGstIn = "";
                string supplyState = "";
                string supplyType = "Outward";
                // These defaults are saved if the bill row is not found, with DOCNO falling back
                // to the passed bill number and NOOFITEMS 0.
                int noOfItems = 0;

                // NOOFITEMS counts item lines with the same positive-quantity filter
                // BuildEwayBillJson uses.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
                    SELECT TOP 1 JBILL.GSTBILLNO,
                        ISNULL(PMAS.GSTIN,'')  AS OTHERGSTIN,
                        ISNULL(PMAS.STATE,'')  AS SUPPLYSTATE,
                        (SELECT COUNT(1) FROM DTBILL WHERE DTBILL.UNQ=JBILL.UNQ
                            AND (DTBILL.MTR>0 OR DTBILL.MVAL>0 OR DTBILL.THAN>0)) AS NOOFITEMS
                    FROM JBILL INNER JOIN PMAS ON JBILL.PCODE = PMAS.CODE
                    WHERE JBILL.UNQ=@UNQ", conn))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        if (r.Read())
                        {
                            // DBNull columns become empty strings through Convert.ToString.
                            gstBillNo = Convert.ToString(r["GSTBILLNO"]).Trim();
                            otherGstIn = Convert.ToString(r["OTHERGSTIN"]).Trim();
                            supplyState = Convert.ToString(r["SUPPLYSTATE"]).Trim();
                            noOfItems = Convert.ToInt32(r["NOOFITEMS"]);
                        }
                    }
                }

                // EWAYRESPONSE table mein save/update karo
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
                    IF EXISTS (SELECT 1 FROM EWAYRESPONSE WHERE FIRMCODE=@FIRMCODE AND DOCNO=@DOCNO)
                        UPDATE EWAYRESPONSE SET
                            EWBNO=@EWBNO, EWDDATE=@EWDDATE, VALIDTILL=@VALIDTILL,
                            ALERTS=@ALERTS, ewaypdf=@EWAYPDF
                        WHERE FIRMCODE=@FIRMCODE AND DOCNO=@DOCNO
                    ELSE
                        INSERT INTO EWAYRESPONSE
                            (FIRMCODE,DOCNO,SUPPLYTYPE,OTHERGSTIN,SUPPLYSTATE,NOOFITEMS,
                             EWBNO,EWDDATE,VALIDTILL,ALERTS,IMPORTEDON,ewaypdf)
                        VALUES
                            (@FIRMCODE,@DOCNO,@SUPPLYTYPE,@OTHERGSTIN,@SUPPLYSTATE,@NOOFITEMS,
                             @EWBNO,@EWDDATE,@VALIDTILL,@ALERTS,GETDATE(),@EWAYPDF)", conn))
                {
                    // The update branch changes only the e-way fields, so SUPPLYTYPE, OTHERGSTIN,
                    // SUPPLYSTATE, NOOFITEMS and IMPORTEDON keep their first-saved values; a
                    // repeat save for the same firm and DOCNO overwrites the number, dates, alert
                    // and PDF.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.Add("@DOCNO", SqlDbType.VarChar, 20).Value = (object)gstBillNo ?? DBNull.Value;
                    cmd.Parameters.AddWithValue("@SUPPLYTYPE", (object)supplyType ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@OTHERGSTIN",
                        string.IsNullOrWhiteSpace(otherGstIn) ? (object)DBNull.Value : otherGstIn);
                    cmd.Parameters.AddWithValue("@SUPPLYSTATE",
                        string.IsNullOrWhiteSpace(supplyState) ? (object)DBNull.Value : supplyState);
                    cmd.Parameters.Add("@NOOFITEMS", SqlDbType.Int).Value = noOfItems;
                    cmd.Parameters.AddWithValue("@EWBNO", (object)ewbNo ?? DBNull.Value);
                    // Whenever TryDt returns null the column gets NULL, as for the empty dates
                    // passed in the duplicate case.
                    cmd.Parameters.Add("@EWDDATE", SqlDbType.DateTime).Value =
                        (object)TryDt(ewbDt) ?? DBNull.Value;
                    cmd.Parameters.Add("@VALIDTILL", SqlDbType.DateTime).Value =
                        (object)TryDt(ewbTill) ?? DBNull.Value;
                    // Blank alert and PDF strings are stored as NULL rather than empty text.
                    cmd.Parameters.AddWithValue("@ALERTS",
                        string.IsNullOrWhiteSpace(alert) ? (object)DBNull.Value : alert);
                    cmd.Parameters.AddWithValue("@EWAYPDF",
                        string.IsNullOrWhiteSpace(ewbPdf) ? (object)DBNull.Value : ewbPdf);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output; ProcessEwayResponse still returns the
                // EWB number and the bill is reported as a success.
                System.Diagnostics.Debug.WriteLine("SaveEwayToDB error: " + ex.Message);
            }
        }
        #endregion
    }
}
