/*
 * Builds the e-way bill generation request for a sale to an unregistered buyer, parses the
 * provider's reply to that request, and fetches access tokens. BuildUrpEwayGeneratePayload reads
 * one bill's header and item rows by UNQ, gathers every validation problem before giving up, and
 * returns a dictionary that embeds the token the caller passes in. ProcessUrpEwayGenerateResponse
 * takes the raw reply for the same bill and saves the e-way details through SaveEwayToDB only when
 * a non-zero number comes back. The two token methods post the same credential payload to
 * different URLs. Each one reports failure through an error field and an empty return string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using ExcelDataReader;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using YourAppNamespace;
using WindowsFormsApp;

namespace BELNEVIK
{
    public partial class EWAY_EINVOICE_GEN : BaseForm2
    {
        // =====================================================================
        //  UNREGISTERED PERSON (URP) — EWAY GENERATE PAYLOAD BUILDER
        // =====================================================================
        private object BuildUrpEwayGeneratePayload(string unq, string token, out List<string> validationErrors)
        {
            // Assigned before the try block so the out parameter is set on every path, including
            // the exception path that appends to it.
            validationErrors = new List<string>();

            try
            {
                // The header and item queries share this connection, and it is closed when the
                // block ends, even after an early return.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Shipping fields fall back to the party master when no ship-to party or
                    // per-bill value exists. For example, S_CITY uses the trimmed SHIPCITY, then
                    // DEST, then the party city. KMS takes the bill's DISTANCE only when it is
                    // above zero, otherwise the party's KMS. The transporter is left-joined, so a
                    // bill with no TPT still returns a row with blank T_GSTIN and T_NAME.
                    const string headerSql = @"
SELECT
    JBILL.GSTBILLNO, JBILL.DATE,
    JBILL.TTAXABLEAMT, JBILL.TCGST, JBILL.TSGST, JBILL.TIGST, JBILL.NEWROUND,
    JBILL.STATECODE                AS BILLSTATECODE,
    ISNULL(JBILL.LOCALDELIVERY, 0) AS LOCALDELIVERY,
    ISNULL(JBILL.VEHICLENO, '')    AS VEHICLENO,

    COMPANY.GSTIN                  AS C_GSTIN,
    COMPANY.NAME                   AS C_NAME,
    COMPANY.ADD1                   AS C_ADD1,
    ISNULL(COMPANY.ADD2,'')        AS C_ADD2,
    COMPANY.CITY                   AS C_CITY,
    COMPANY.PIN                    AS C_PIN,

    PMAS.STATE                     AS P_STATE,

    ISNULL(SHIPPMAS.NAME, PMAS.NAME)            AS S_NAME,
    ISNULL(SHIPPMAS.ADD1, PMAS.ADD1)            AS S_ADD1,
    ISNULL(SHIPPMAS.ADD2, ISNULL(PMAS.ADD2,'')) AS S_ADD2,
    COALESCE(NULLIF(LTRIM(RTRIM(JBILL.SHIPCITY)),''),
             NULLIF(LTRIM(RTRIM(JBILL.DEST)),''),
             PMAS.CITY)                         AS S_CITY,
    CASE WHEN LTRIM(RTRIM(ISNULL(JBILL.SHIPPIN,''))) <> ''
         THEN LTRIM(RTRIM(JBILL.SHIPPIN))
         ELSE CAST(PMAS.PIN AS VARCHAR(20)) END AS S_PIN,
    CASE WHEN LTRIM(RTRIM(ISNULL(JBILL.SHIPSTATE,''))) <> ''
         THEN LTRIM(RTRIM(JBILL.SHIPSTATE))
         ELSE ISNULL(SHIPPMAS.STATE, PMAS.STATE) END AS S_STATE,
    CASE WHEN ISNULL(JBILL.DISTANCE,0) > 0
         THEN JBILL.DISTANCE
         ELSE ISNULL(PMAS.KMS,0) END            AS KMS,

    ISNULL(TRIM(TPT.GSTIN),'')     AS T_GSTIN,
    ISNULL(TRIM(TPT.NAME), '')     AS T_NAME
FROM JBILL
INNER JOIN PMAS    ON JBILL.PCODE    = PMAS.CODE
INNER JOIN COMPANY ON JBILL.FIRMCODE = COMPANY.CODE
LEFT  JOIN TPT     ON JBILL.TPT      = TPT.CODE
LEFT  JOIN PMAS AS SHIPPMAS ON JBILL.SHIPCODE = SHIPPMAS.CODE
WHERE JBILL.UNQ = @UNQ";
                    DataRow h;
                    using (SqlCommand cmd = new SqlCommand(headerSql, conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        DataTable t = new DataTable();
                        new SqlDataAdapter(cmd).Fill(t);
                        // A missing bill is the only header problem that stops validation at once,
                        // because every later check needs the row. Only the first row is used if
                        // several match.
                        if (t.Rows.Count == 0) { validationErrors.Add("Bill data not found (UNQ=" + unq + ")."); return null; }
                        h = t.Rows[0];
                    }
                    // Lines whose MTR, MVAL and THAN are all zero are excluded, so they never
                    // count as items and never reach the payload.
                    const string itemSql = @"
SELECT
    ISNULL(TRIM(DTBILL.farmaname),'FABRIC')  AS DES,
    ISNULL(DTBILL.HSN,       '')        AS HSN,
    ISNULL(DTBILL.PER,       '')        AS PER,
    ISNULL(DTBILL.MTR,       0)         AS MTR,
    ISNULL(DTBILL.THAN,      0)         AS THAN,
    ISNULL(DTBILL.GSTRATE,   0)         AS GSTRATE,
    ISNULL(DTBILL.MTAXABLEAMT,0)        AS MTAXABLEAMT
FROM DTBILL
WHERE DTBILL.UNQ = @UNQ
  AND (DTBILL.MTR > 0 OR DTBILL.MVAL > 0 OR DTBILL.THAN > 0)";
                    DataTable items;
                    using (SqlCommand cmd = new SqlCommand(itemSql, conn))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        items = new DataTable();
                        new SqlDataAdapter(cmd).Fill(items);
                    }

                    // ---------------- Extract ----------------
                    string billNo = Str(h["GSTBILLNO"], "");
                    string consGst = Str(h["C_GSTIN"], "");
                    // LOCALDELIVERY was ISNULL'd to 0 in the query, so a null flag means
                    // non-local.
                    bool localDelivery = Convert.ToInt32(h["LOCALDELIVERY"]) == 1;
                    string transGst = Str(h["T_GSTIN"], "");
                    // Drops everything but letters and digits after upper-casing. For example, "gj
                    // 05-ab 1234" becomes "GJ05AB1234", and a value of only punctuation becomes
                    // empty and fails the local-delivery check.
                    string vehNo = Regex.Replace(Str(h["VEHICLENO"], "").ToUpperInvariant(), "[^A-Z0-9]", "");
                    string supplyState = NrmState(Str(h["BILLSTATECODE"], ""));
                    string partyState = Str(h["P_STATE"], "");
                    string delState = Str(h["S_STATE"], "");
                    // The bill-to state prefers the party master's STATE and falls back to the
                    // normalized bill state code. The final destination then prefers the shipping
                    // state over that result.
                    string billToState = !string.IsNullOrWhiteSpace(partyState) ? partyState : supplyState;
                    string finalToState = !string.IsNullOrWhiteSpace(delState) ? delState : billToState;

                    // ---------------- Validate (REQUIRED FIELDS) ----------------
                    if (string.IsNullOrWhiteSpace(billNo)) validationErrors.Add("GST Bill No. is missing.");
                    // Only the length is checked here. The first two characters are later taken as
                    // the seller state code, so this 15-character rule also keeps that Substring
                    // from throwing.
                    if (string.IsNullOrWhiteSpace(consGst) || consGst.Length != 15) validationErrors.Add("Seller GSTIN invalid: '" + consGst + "'");
                    if (string.IsNullOrWhiteSpace(Str(h["C_ADD1"], ""))) validationErrors.Add("Seller Address1 is missing.");
                    // IntPin returning 0 is treated as a missing or unparseable PIN, both for the
                    // seller and for the delivery address.
                    if (IntPin(h["C_PIN"]) == 0) validationErrors.Add("Seller PIN is missing/invalid.");
                    if (string.IsNullOrWhiteSpace(Str(h["S_NAME"], ""))) validationErrors.Add("Party name is missing.");
                    if (string.IsNullOrWhiteSpace(Str(h["S_ADD1"], ""))) validationErrors.Add("Party Address1 is missing.");
                    if (IntPin(h["S_PIN"]) == 0) validationErrors.Add("Delivery PIN is missing/invalid.");
                    if (string.IsNullOrWhiteSpace(billToState)) validationErrors.Add("Bill-to state is missing (party STATE / STATECODE).");
                    if (h["DATE"] == DBNull.Value) validationErrors.Add("Bill Date is missing.");
                    if (items.Rows.Count == 0) validationErrors.Add("Bill has no items (DTBILL empty).");
                    // Checks the bill-level taxable total. Item amounts are not validated
                    // individually.
                    if (Dec(h["TTAXABLEAMT"]) <= 0) validationErrors.Add("Taxable Amount is zero.");

                    // Local delivery needs a vehicle number, and every other bill needs a
                    // transporter GSTIN. These are the same two branches that later set the
                    // transport fields in the payload.
                    if (localDelivery)
                    {
                        if (string.IsNullOrWhiteSpace(vehNo)) validationErrors.Add("Local delivery: vehicle number is blank (fill VEHICLENO).");
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(transGst)) validationErrors.Add("Transporter GSTIN is missing in TPT (or mark the bill as local delivery with a vehicle number).");
                    }

                    int rIdx = 1;
                    foreach (DataRow it in items.Rows)
                    {
                        if (string.IsNullOrWhiteSpace(Str(it["HSN"], ""))) validationErrors.Add("Item " + rIdx + ": HSN missing.");
                        rIdx++;
                    }
                    // All errors are collected first so the user sees every problem at once, and
                    // no payload is built unless the list is empty.
                    if (validationErrors.Count > 0) return null;

                    // ---------------- Header payload ----------------
                    string document_date = Convert.ToDateTime(h["DATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    decimal taxable = Dec(h["TTAXABLEAMT"]);
                    decimal cgst = Dec(h["TCGST"]);
                    decimal sgst = Dec(h["TSGST"]);
                    decimal igst = Dec(h["TIGST"]);
                    decimal roundoff = Dec(h["NEWROUND"]);
                    // Round-off is added into the invoice total and is also sent as other_value.
                    // For example, 1000 taxable + 25 CGST + 25 SGST + 0 IGST + 0.50 round-off
                    // gives 1050.50.
                    decimal totalInvVal = taxable + cgst + sgst + igst + roundoff;

                    string sellerStateCode = consGst.Substring(0, 2);
                    bool isInterstate;
                    // The tax amounts decide first. Any IGST means interstate, and any CGST+SGST
                    // means intrastate. Only when all taxes are zero are the GSTIN's state prefix
                    // and the bill state code compared, after both are normalized by NrmState.
                    if (igst > 0) isInterstate = true; else if (cgst + sgst > 0) isInterstate = false; else isInterstate = NrmState(sellerStateCode) != supplyState;

                    // "2" is chosen only when both the party state and the delivery state are
                    // present and differ, ignoring case and surrounding spaces. For example,
                    // Gujarat against Maharashtra gives "2", while a blank delivery state gives
                    // "1". The same flag fills both transtype and transaction_type.
                    string stateMismatchFlag = (!string.IsNullOrWhiteSpace(partyState) && !string.IsNullOrWhiteSpace(delState)
                                                && !string.Equals(partyState.Trim(), delState.Trim(), StringComparison.OrdinalIgnoreCase)) ? "2" : "1";
                    // The distance is rounded half away from zero, so 12.5 km becomes 13, and a
                    // negative stored distance is clamped to 0.
                    int transDist = (int)Math.Round(Dec(h["KMS"]), MidpointRounding.AwayFromZero);
                    if (transDist < 0) transDist = 0;

                    // ---------------- Item payload ----------------
                    var itemPayload = new List<object>();
                    foreach (DataRow it in items.Rows)
                    {
                        string per = Str(it["PER"], "").ToUpper();
                        // Units starting with P and the unit K take their quantity from THAN. All
                        // others, including blank or "KG", use MTR.
                        decimal qty = (per.StartsWith("P") || per == "K") ? Dec(it["THAN"]) : Dec(it["MTR"]);
                        // This mapping must stay in step with the quantity choice above. For
                        // example, PER "PCS" gives THAN with PCS, "K" gives THAN with KGS, and
                        // "MTR" gives MTR with MTR.
                        string unit = per.StartsWith("P") ? "PCS" : per == "K" ? "KGS" : "MTR";
                        decimal rate = Dec(it["GSTRATE"]);
                        decimal lineTaxable = Dec(it["MTAXABLEAMT"]);
                        // The GST rate is split evenly for intrastate lines. For example, 5% gives
                        // 2.5 CGST and 2.5 SGST, and 12% gives 6 and 6. Interstate lines carry the
                        // full rate as IGST instead.
                        decimal half = Math.Round(rate / 2, 2);
                        // Each item's rates follow the bill-level isInterstate decision, not a
                        // per-line test. Line taxable amounts are sent as stored and are not
                        // reconciled with the header total.
                        itemPayload.Add(new
                        {
                            product_name = Str(it["DES"], "FABRIC"),
                            product_description = Str(it["DES"], "FABRIC"),
                            hsn_code = Str(it["HSN"], ""),
                            unit_of_product = unit,
                            cgst_rate = isInterstate ? 0m : half,
                            sgst_rate = isInterstate ? 0m : half,
                            igst_rate = isInterstate ? rate : 0m,
                            cess_rate = 0,
                            quantity = D2(qty),
                            cessNonAdvol = 0,
                            taxable_amount = D2(lineTaxable)
                        });
                    }

                    // ---------------- Final JSON ----------------
                    var post = new Dictionary<string, object>
                    {
                        ["access_token"] = token,
                        ["userGstin"] = consGst,
                        ["supply_type"] = "outward",
                        ["sub_supply_type"] = "Supply",
                        ["document_type"] = "Tax Invoice",
                        ["document_number"] = billNo,
                        ["document_date"] = document_date,
                        ["transtype"] = stateMismatchFlag,

                        ["gstin_of_consignor"] = consGst,
                        ["legal_name_of_consignor"] = Str(h["C_NAME"], ""),
                        ["address1_of_consignor"] = Str(h["C_ADD1"], "NA"),
                        ["address2_of_consignor"] = Str(h["C_ADD2"], ""),
                        ["place_of_consignor"] = Str(h["C_CITY"], "NA"),
                        ["pincode_of_consignor"] = IntPin(h["C_PIN"]),
                        ["state_of_consignor"] = sellerStateCode,
                        ["actual_from_state_name"] = sellerStateCode,

                        ["gstin_of_consignee"] = "URP",
                        ["legal_name_of_consignee"] = Str(h["S_NAME"], ""),
                        ["address1_of_consignee"] = Str(h["S_ADD1"], "NA"),
                        ["address2_of_consignee"] = Str(h["S_ADD2"], ""),
                        ["place_of_consignee"] = Str(h["S_CITY"], "NA"),
                        ["pincode_of_consignee"] = IntPin(h["S_PIN"]),
                        ["toStateCode"] = supplyState,
                        ["state_of_supply"] = billToState,
                        ["actual_to_state_name"] = finalToState,

                        ["transaction_type"] = stateMismatchFlag,
                        ["other_value"] = D2(roundoff),
                        ["total_invoice_value"] = D2(totalInvVal),
                        ["taxable_amount"] = D2(taxable),
                        ["cgst_amount"] = D2(cgst),
                        ["sgst_amount"] = D2(sgst),
                        ["igst_amount"] = D2(igst),
                        ["cess_amount"] = 0,
                        ["cess_nonadvol_value"] = 0,
                        ["transportation_distance"] = transDist.ToString(),
                        ["vehicle_type"] = "Regular",
                        ["mainHsnCode"] = Str(items.Rows[0]["HSN"], ""),
                        ["itemList"] = itemPayload
                    };
                    // The transport fields go in only after the base dictionary is built, so a
                    // local bill carries a vehicle number and no transporter fields, and a
                    // non-local bill carries the reverse.
                    if (localDelivery)
                    {
                        // Local delivery -> ABC + mode road + vehicle no.
                        post["Eway_bill_Status"] = "ABC";
                        post["transportation_mode"] = "road";
                        post["vehicle_number"] = vehNo;
                    }
                    else
                    {
                        // Otherwise -> AC + transporter GSTIN/NAME.
                        post["Eway_bill_Status"] = "AC";
                        post["transporter_id"] = transGst;
                        post["transporter_name"] = Str(h["T_NAME"], "");
                    }
                    // The dictionary is returned unserialized, and the caller turns it into the
                    // JSON request body.
                    return post;
                }
            }
            catch (Exception ex)
            {
                // Database or conversion failures become a validation message, so callers handle
                // them the same way as missing-data errors, through a null return.
                validationErrors.Add("Exception: " + ex.Message);
                return null;
            }
        }

        // =====================================================================
        //  PARSE EWAY GENERATE RESPONSE
        // =====================================================================
        private string ProcessUrpEwayGenerateResponse(string json, string unq, string billNo, out string errMsg)
        {
            errMsg = null;
            try
            {
                // Malformed JSON throws here and is reported by the catch below, together with the
                // start of the raw reply.
                JObject root = JObject.Parse(json);

                // Masters India wraps the actual eway_bill_response inside results.message
                JToken results = root["results"];
                JToken ewayData = (results != null) ? results["message"] : null;
                // The reply counts as a success only when results.message is a JSON object. A
                // string there is treated as the provider's error text further down.
                bool success = (ewayData != null && ewayData.Type == JTokenType.Object);

                if (success)
                {
                    // Each field is read under one key name and then another, and falls back to an
                    // empty string when both are missing.
                    string ewayNo = ewayData["ewayBillNo"]?.ToString() ?? ewayData["EwbNo"]?.ToString() ?? "";
                    string ewayDate = ewayData["ewayBillDate"]?.ToString() ?? ewayData["EwbDt"]?.ToString() ?? "";
                    string validUpto = ewayData["validUpto"]?.ToString() ?? ewayData["EwbValidTill"]?.ToString() ?? "";
                    string pdfUrl = ewayData["url"]?.ToString() ?? ewayData["EwaybillPdf"]?.ToString() ?? "";
                    string apiAlert = ewayData["alert"]?.ToString() ?? ewayData["Alert"]?.ToString() ?? "";

                    if (!string.IsNullOrWhiteSpace(pdfUrl) && !pdfUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase)) pdfUrl = "https://" + pdfUrl.Trim();

                    // A blank or "0" number means no e-way bill was made, so nothing is saved and
                    // control falls through to the error path.
                    if (!string.IsNullOrWhiteSpace(ewayNo) && ewayNo != "0")
                    {
                        SaveEwayToDB(unq, billNo, ewayNo, ewayDate, validUpto, pdfUrl, apiAlert);
                        return ewayNo;
                    }
                }

                // This path covers both an object reply without a usable number and a non-object
                // reply. Only a string message is passed through as the error text.
                string providerMsg = ewayData != null && ewayData.Type == JTokenType.String ? ewayData.ToString() : "ewayBillNo not found in the response.";
                errMsg = providerMsg + " | RAW: " + Truncate(json, 400);
                return null;
            }
            catch (Exception ex)
            {
                errMsg = "Parse error: " + ex.Message + " | RAW: " + Truncate(json, 400);
                return null;
            }
        }

        // =====================================================================
        //  TOKENS — GET CLIENT BASIC
        // =====================================================================
        private async Task<string> GetClientBasicTokenAsync()
        {
            // The error field is cleared on every call, so a stale message never outlives a later
            // cache hit or a successful request.
            _clientBasicTokenError = "";
            // A cached token is reused while it is under 50 minutes old. After that, a new token
            // is requested.
            if (!string.IsNullOrWhiteSpace(_clientBasicToken) && (DateTime.Now - _clientBasicTokenTime).TotalMinutes < 50)
                return _clientBasicToken;

            string resp = "";
            try
            {
                // The pro-token method sends the same password-grant payload, only to a different
                // URL.
                var payload = new { username = API_USERNAME, password = API_PASSWORD, client_id = API_CLIENT_ID, client_secret = API_CLIENT_SECRET, grant_type = "password" };
                resp = await PostJsonAsync(CLIENTBASIC_TOKEN_URL, JsonConvert.SerializeObject(payload));
                JObject root = JObject.Parse(resp);
                string tok = root["access_token"]?.ToString();
                if (!string.IsNullOrWhiteSpace(tok))
                {
                    _clientBasicToken = tok;
                    // The fetch time is recorded together with the token, and together they drive
                    // the 50-minute reuse check above.
                    _clientBasicTokenTime = DateTime.Now;
                    return tok;
                }
                // error_description is preferred over error, and "Unknown error" is used when the
                // reply carries neither.
                string err = root["error_description"]?.ToString() ?? root["error"]?.ToString() ?? "Unknown error";
                _clientBasicTokenError = err + " | RAW: " + Truncate(resp, 300);
            }
            catch (Exception ex)
            {
                _clientBasicTokenError = "Token request failed: " + ex.Message + " | RAW: " + Truncate(resp, 300);
            }
            // Failure is signalled by an empty string rather than null. Callers read the reason
            // from _clientBasicTokenError.
            return "";
        }

        // =====================================================================
        //  TOKENS — GET PRO
        // =====================================================================
        private async Task<string> GetProTokenAsync()
        {
            // Unlike the client-basic token, this one is never reused from memory. Every call
            // posts a new request.
            _proTokenError = "";
            string resp = "";
            try
            {
                var payload = new { username = API_USERNAME, password = API_PASSWORD, client_id = API_CLIENT_ID, client_secret = API_CLIENT_SECRET, grant_type = "password" };
                resp = await PostJsonAsync(TOKEN_URL, JsonConvert.SerializeObject(payload));
                JObject root = JObject.Parse(resp);
                string tok = root["access_token"]?.ToString();
                if (!string.IsNullOrWhiteSpace(tok))
                {
                    _accessToken = tok;
                    // The new token is kept in _accessToken and also written to the database
                    // through SaveTokenToDB.
                    SaveTokenToDB(tok);
                    return tok;
                }
                _proTokenError = (root["error_description"]?.ToString() ?? root["error"]?.ToString() ?? "Unknown error") + " | RAW: " + Truncate(resp, 300);
            }
            catch (Exception ex)
            {
                _proTokenError = "Token request failed: " + ex.Message + " | RAW: " + Truncate(resp, 300);
            }
            // An empty return means failure, and _proTokenError holds the reason along with up to
            // 300 characters of the raw reply.
            return "";
        }

        // Support designer Dispose
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, and the base
            // form's cleanup runs on both paths.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
