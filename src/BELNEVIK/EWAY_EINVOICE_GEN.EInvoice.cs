/*
 * Builds the e-invoice request payload for one sales bill from SQL Server, reads the bulk
 * e-invoice API response, and stores the results and an access token back in the database.
 * BuildEInvoiceJson reads a JBILL header joined to the company, buyer, ship-to party and
 * transporter, then the bill's DTBILL lines, and returns an anonymous object whose property names
 * become the JSON keys. ProcessBulkEInvoiceResponse accepts either an error object or an array of
 * per-request results under "results". For each successful entry it recovers the bill number from
 * the requestId, finds the bill's UNQ and upserts EINVOICE_RESPONSE through SaveEInvoiceToDB. The
 * token is kept in APP_SETTINGS and loaded into _accessToken, and static helpers normalise
 * database values, state codes and two-decimal amounts.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using YourAppNamespace;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Linq;
using WindowsFormsApp;
namespace BELNEVIK
{
    public partial class EWAY_EINVOICE_GEN : BaseForm2
    {
        /// <summary>
        /// Returns null in three cases: no header row, no qualifying line rows, or any exception
        /// (after a message box). Callers must treat null as "skip this bill".
        /// </summary>
        private object? BuildEInvoiceJson(string unq)
        {
            try
            {
                // Both queries below share this one open connection, which is disposed when the
                // method exits.
                using var conn = DatabaseHelper.OpenConnection();

                DataRow row;
                // The INNER JOINs mean a bill whose PCODE or FIRMCODE has no PMAS or COMPANY row
                // returns nothing. Ship-to name, address and state code fall back to the buyer's
                // PMAS values, while ship city, state and PIN come from JBILL's own SHIP columns.
                // Distance falls back to PMAS.KMS.
                using (var cmd = new SqlCommand(@"
                        SELECT JBILL.GSTBILLNO, JBILL.DATE,
                            JBILL.TTAXABLEAMT, JBILL.TCGST, JBILL.TSGST, JBILL.TIGST, JBILL.NEWROUND,
                            JBILL.STATECODE AS BILLSTATECODE,
                            ISNULL(JBILL.LR,'') AS LR, JBILL.LRDATE,
                            ISNULL(JBILL.LESS,  0) AS JLESS, ISNULL(JBILL.[ADD], 0) AS JADD,
                            COMPANY.GSTIN AS C_GSTIN, COMPANY.NAME AS C_NAME,
                            COMPANY.ADD1 AS C_ADD1, ISNULL(COMPANY.ADD2,'') AS C_ADD2,
                            COMPANY.CITY AS C_CITY, COMPANY.STATE AS C_STATE,
                            COMPANY.PIN AS C_PIN, COMPANY.STATECODE AS C_STATECODE,
                            ISNULL(COMPANY.PHONEA,'') AS C_PHONE,
                            PMAS.GSTIN AS P_GSTIN, PMAS.NAME AS P_NAME,
                            PMAS.ADD1 AS P_ADD1, ISNULL(PMAS.ADD2,'') AS P_ADD2,
                            PMAS.CITY AS P_CITY, PMAS.STATE AS P_STATE,
                            PMAS.PIN AS P_PIN, PMAS.STATECODE AS P_STATECODE,
                            ISNULL(PMAS.PHONEA,'') AS P_PHONE,
                            ISNULL(SHIP.GSTIN,'') AS S_GSTIN,
                            ISNULL(SHIP.NAME,  PMAS.NAME) AS S_NAME, ISNULL(SHIP.ADD1, PMAS.ADD1) AS S_ADD1,
                            ISNULL(SHIP.ADD2,  '') AS S_ADD2, ISNULL(JBILL.SHIPCITY,  PMAS.CITY) AS S_CITY,
                            ISNULL(JBILL.SHIPSTATE, PMAS.STATE) AS S_STATE, ISNULL(JBILL.SHIPPIN, PMAS.PIN) AS S_PIN,
                            ISNULL(SHIP.STATECODE, PMAS.STATECODE) AS S_STATECODE,
                            ISNULL(TRIM(TPT.GSTIN),'') AS T_GSTIN, ISNULL(TRIM(TPT.NAME),'') AS T_NAME,
                            ISNULL(JBILL.DISTANCE, PMAS.KMS) AS KMS
                        FROM JBILL
                        INNER JOIN PMAS    ON JBILL.PCODE    = PMAS.CODE
                        INNER JOIN COMPANY ON JBILL.FIRMCODE = COMPANY.CODE
                        LEFT  JOIN PMAS AS SHIP ON JBILL.SHIPCODE = SHIP.CODE
                        LEFT  JOIN TPT  ON JBILL.TPT = TPT.CODE
                        WHERE JBILL.UNQ = @UNQ", conn))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    var dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    // If several rows matched, only the first is used.
                    if (dt.Rows.Count == 0) return null;
                    row = dt.Rows[0];
                }

                // DTBILL rows — HSN, RDAMT, DISCLESSAMT, FOLDLESSAMT, MTAXABLEAMT
                DataTable dtRows;
                // Lines whose MTR, MVAL and THAN are all zero or NULL are excluded, because a NULL
                // compared with > 0 is not true.
                using (var cmd = new SqlCommand(@"
                        SELECT ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROWNO,
                            ISNULL(TRIM(DTBILL.farmaname),'FABRIC') AS DES, ISNULL(DTBILL.HSN,'') AS HSN,
                            ISNULL(DTBILL.PER,'') AS PER, ISNULL(DTBILL.MTR,0) AS MTR,
                            ISNULL(DTBILL.THAN,0) AS THAN, ISNULL(DTBILL.RATE,0) AS RATE,
                            ISNULL(DTBILL.GSTRATE,0) AS GSTRATE,
                            ISNULL(DTBILL.RDAMT,0) AS RDAMT, ISNULL(DTBILL.DISCLESSAMT,0) AS DISCLESSAMT,
                            ISNULL(DTBILL.FOLDLESSAMT,0) AS FOLDLESSAMT,
                            ISNULL(DTBILL.MTAXABLEAMT,0) AS MTAXABLEAMT,
                            ISNULL(DTBILL.DCGST,0) AS DCGST,
                            ISNULL(DTBILL.DSGST,0) AS DSGST,
                            ISNULL(DTBILL.DIGST,0) AS DIGST
                        FROM DTBILL WHERE DTBILL.UNQ=@UNQ
                          AND (DTBILL.MTR>0 OR DTBILL.MVAL>0 OR DTBILL.THAN>0)", conn))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    dtRows = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dtRows);
                }
                // A bill with no qualifying lines is treated the same as a missing bill.
                if (dtRows.Rows.Count == 0) return null;

                // Keeps only the digits and drops leading zeros, so "07" becomes "7" and "24"
                // stays "24". Unlike Stcd2, the result is not padded back to two digits.
                string billStateCode = NrmState(Str(row["BILLSTATECODE"], ""));
                // A NULL DATE makes Convert.ToDateTime throw, which ends in the catch block below.
                string docDate = Convert.ToDateTime(row["DATE"]).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                // Invoice totals are taken from the stored bill columns. They are not summed from
                // the item lines built below.
                decimal tTaxable = Dec(row["TTAXABLEAMT"]);
                decimal tCgst = Dec(row["TCGST"]);
                decimal tSgst = Dec(row["TSGST"]);
                decimal tIgst = Dec(row["TIGST"]);
                decimal tRound = Dec(row["NEWROUND"]);

                // ✅ TotInvVal = TTAXABLEAMT + TCGST + TSGST + TIGST + NEWROUND
                decimal tInvVal = tTaxable + tCgst + tSgst + tIgst + tRound;

                string lrNo = Str(row["LR"], "");
                // A missing LR date becomes an empty string, not a null JSON value.
                string lrDate = row["LRDATE"] == DBNull.Value ? "" :
                                    Convert.ToDateTime(row["LRDATE"]).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                var items = new List<object>();
                // Serial numbers follow the row order returned by the line query, starting at 1.
                int slNo = 1;
                foreach (DataRow ir in dtRows.Rows)
                {
                    // Upper-casing lets "pcs" and "Pcs" match the "P" test below.
                    string per = Str(ir["PER"], "").ToUpper();
                    // Quantity depends on the PER unit. Anything starting with P (pieces) or
                    // exactly K (kilograms) takes THAN, and every other value, including blank,
                    // takes MTR. The unit line below must use the same tests so that qty and unit always
                    // describe the same column.
                    decimal qty = (per.StartsWith("P") || per == "K") ? Dec(ir["THAN"]) : Dec(ir["MTR"]);
                    // Example: PER "KG" is not exactly "K", so it takes the MTR quantity and unit
                    // MTR. "PC" takes THAN and PCS.
                    string unit = per.StartsWith("P") ? "PCS" : per == "K" ? "KGS" : "MTR";
                    decimal rate = Dec(ir["RATE"]);
                    decimal gstR = Dec(ir["GSTRATE"]);


                    // ✅ Gross amount
                    decimal grossAmt = Math.Round(qty * rate, 2);

                    // ✅ CE 3.042 — Discount
                    // Discount = (Qty × Rate) − MTAXABLEAMT
                    decimal itemDisc = D2(grossAmt - Dec(ir["MTAXABLEAMT"]));
                    // Example: qty 10.5 × rate 120 gives gross 1260.00. With MTAXABLEAMT 1200 the
                    // discount is 60.00; with MTAXABLEAMT 1300 the result −40 is clamped to 0. The
                    // gross uses Math.Round's default to-even rounding, while D2 rounds away from
                    // zero.
                    if (itemDisc < 0) itemDisc = 0;

                    // The line's assessable value is MTAXABLEAMT as stored, not gross minus
                    // discount.
                    decimal mtaxableAmt = Dec(ir["MTAXABLEAMT"]); ;
                    // ✅ Pehle IGST/CGST/SGST ko zero mat kar
                    decimal lIgst = Dec(ir["DIGST"]);
                    // Whether IGST or the CGST/SGST pair is nonzero depends only on the stored
                    // line values. No state comparison is made here.
                    decimal lCgst = Dec(ir["DCGST"]);
                    decimal lSgst = Dec(ir["DSGST"]);

                    // ItemAmt = MTAXABLEAMT + tax = DTBILLVALUE
                    decimal itemAmt = D2(mtaxableAmt + lCgst + lSgst + lIgst);

                    // Each amount goes through D2, so it serialises with exactly two decimals.
                    // Cess, free quantity, pre-tax value and other charges are sent as fixed
                    // zeros.
                    var hsnItem = new
                    {
                        slNo = slNo.ToString(),
                        prdDesc = Str(ir["DES"], "FABRIC"),
                        isServc = "N",   // ✅ Fabric = Goods = "N" (Service nahi!)
                        hsnCd = Str(ir["HSN"], ""),
                        barcde = "",
                        qty = D2(qty),
                        freeQty = 0,
                        unit = unit,
                        unitPrice = D2(rate),
                        totAmt = D2(grossAmt),
                        preTaxVal = 0,
                        discount = D2(itemDisc),    // ✅ GrossAmt - MTAXABLEAMT
                        othChrg = 0, // ✅ Roundoff yahan NAHI
                        assAmt = D2(mtaxableAmt),       // ✅ = MTAXABLEAMT
                        gstRt = D2(gstR),
                        igstAmt = D2(lIgst),             // ✅ 0 if local
                        cgstAmt = D2(lCgst),
                        sgstAmt = D2(lSgst),
                        cesRt = 0,
                        cesAmt = 0,
                        cesNonAdvAmt = 0,
                        stateCesRt = 0,
                        stateCesAmt = 0,
                        stateCesNonAdvAmt = 0,
                        totItemVal = D2(itemAmt),
                        ordLineRef = "",
                        orgCntry = "",
                        prdSlNo = ""
                    };
                    // slNo increments only after an item is added, so serials run 1..n without
                    // gaps.
                    items.Add(hsnItem); slNo++;
                }

                // The top-level and seller Gstin come from C_GLOBAL.c_gstin, while the seller Stcd
                // is derived from the COMPANY row's GSTIN. A blank buyer or ship GSTIN is sent as
                // "URP". BillFrDtls repeats the seller's details. Example: taxable 1000, CGST 25,
                // SGST 25, IGST 0, round 0.40 gives TotInvVal 1050.40. Transport details use fixed
                // mode "1", vehicle type "R", an empty vehicle number, and Distance "0" when KMS
                // is NULL.
                return new
                {
                    Gstin = C_GLOBAL.c_gstin,
                    User_Name = "erp",

                    TranDtls = new
                    {
                        SupTyp = "B2B",
                        RegRev = "N",
                        IgstOnIntra = "N",
                        EcmGstin = ""
                    },

                    DocDtls = new
                    {
                        Typ = "INV",
                        No = Str(row["GSTBILLNO"], ""),
                        Dt = docDate
                    },

                    SellerDtls = new
                    {
                        Gstin = C_GLOBAL.c_gstin,
                        LglNm = Str(row["C_NAME"], ""),
                        TrdNm = Str(row["C_NAME"], ""),
                        Addr1 = Str(row["C_ADD1"], "NA"),
                        Addr2 = Str(row["C_ADD2"], ""),
                        Loc = Str(row["C_CITY"], "NA"),
                        Pin = IntPin(row["C_PIN"]),
                        Stcd = Stcd2(Str(row["C_GSTIN"], ""), Str(row["C_STATECODE"], "")),
                        Ph = Str(row["C_PHONE"], ""),
                        Em = ""
                    },

                    BuyerDtls = new
                    {
                        Gstin = string.IsNullOrWhiteSpace(Str(row["P_GSTIN"], "")) ? "URP" : Str(row["P_GSTIN"], ""),
                        LglNm = Str(row["P_NAME"], ""),
                        TrdNm = Str(row["P_NAME"], ""),
                        Addr1 = Str(row["P_ADD1"], "NA"),
                        Addr2 = Str(row["P_ADD2"], ""),
                        Loc = Str(row["P_CITY"], "NA"),
                        Pin = IntPin(row["P_PIN"]),
                        Pos = billStateCode,   // Bill ka apna StateCode
                        Stcd = Stcd2(Str(row["P_GSTIN"], ""), Str(row["P_STATECODE"], "")),
                        Ph = Str(row["P_PHONE"], ""),
                        Em = ""
                    },

                    BillFrDtls = new
                    {
                        LglNm = Str(row["C_NAME"], ""),
                        Addr1 = Str(row["C_ADD1"], "NA"),
                        Addr2 = Str(row["C_ADD2"], ""),
                        Loc = Str(row["C_CITY"], "NA"),
                        Pin = IntPin(row["C_PIN"]),
                        Stcd = Stcd2(Str(row["C_GSTIN"], ""), Str(row["C_STATECODE"], ""))
                    },

                    ShipDtls = new
                    {
                        Gstin = string.IsNullOrWhiteSpace(Str(row["S_GSTIN"], "")) ? "URP" : Str(row["S_GSTIN"], ""),
                        LglNm = Str(row["S_NAME"], ""),
                        TrdNm = Str(row["S_NAME"], ""),
                        Addr1 = Str(row["S_ADD1"], "NA"),
                        Addr2 = Str(row["S_ADD2"], ""),
                        Loc = Str(row["S_CITY"], "NA"),
                        Pin = IntPin(row["S_PIN"]),
                        Stcd = Stcd2(Str(row["S_GSTIN"], ""), Str(row["S_STATECODE"], ""))
                    },

                    ValDtls = new
                    {
                        AssVal = D2(tTaxable),
                        CgstVal = D2(tCgst),
                        SgstVal = D2(tSgst),
                        IgstVal = D2(tIgst),
                        CesVal = 0,
                        StCesVal = 0,
                        Discount = 0,
                        OthChrg = 0,
                        TotInvVal = D2(tInvVal),
                        RndOffAmt = D2(tRound),
                        TotInvValFc = 0
                    },

                    EwbDtls = new
                    {
                        TransId = Str(row["T_GSTIN"], ""), // ✅ TPT.GSTIN → TransporterId
                        TransName = Str(row["T_NAME"], ""), // ✅ TPT.NAME
                        TransMode = "1",
                        Distance = Str(row["KMS"], "0"),
                        TransDocNo = lrNo,
                        TransDocDt = lrDate,
                        VehNo = "",
                        VehType = "R"
                    },

                    ItemList = items
                };
            }
            catch (Exception ex)
            {
                // Errors from the queries or conversions are reported with the bill's UNQ and
                // yield the same null as a missing bill.
                MessageBox.Show($"JSON build error (UNQ={unq}):\n{ex.Message}");
                return null;
            }
        }

        // ===================================================================
        // PROCESS RESPONSE
        // ===================================================================
        private void ProcessBulkEInvoiceResponse(string json)
        {
            try
            {
                // JObject.Parse throws on text that is not a JSON object; the catch below then
                // shows the raw text.
                var root = JObject.Parse(json);
                var results = root["results"];

                // A response without a "results" key is shown verbatim and nothing is saved.
                if (results == null)
                {
                    ShowCopyableError("E-Invoice — Unexpected Response", json);
                    return;
                }

                // Error response (results.message is string)
                if (results.Type == JTokenType.Object)
                {
                    string msg = results["message"]?.ToString() ?? "";
                    string status = results["status"]?.ToString() ?? "";
                    string code = results["code"]?.ToString() ?? "";
                    string errMsg = results["errorMessage"]?.ToString() ?? "";
                    string infoDtls = results["InfoDtls"]?.ToString() ?? "";

                    // The second test covers the first, so any message containing "token" in any
                    // letter case adds the regenerate-token hint.
                    bool needToken =
                        (msg.IndexOf("access token", StringComparison.OrdinalIgnoreCase) >= 0) ||
                        (msg.IndexOf("token", StringComparison.OrdinalIgnoreCase) >= 0);

                    // The raw response is appended so that fields not extracted above can still be
                    // read and copied.
                    string fullMsg =
                        $"E-Invoice generate nahi hua.\r\n\r\n" +
                        $"Message      : {msg}\r\n" +
                        $"ErrorMessage : {errMsg}\r\n" +
                        $"InfoDtls     : {infoDtls}\r\n" +
                        $"Status       : {status}\r\n" +
                        $"Code         : {code}\r\n\r\n" +
                        $"=== FULL RAW RESPONSE ===\r\n{json}";

                    if (needToken) fullMsg += "\r\n\r\n👉 Token invalid/expire — pehle Token Generate dabao.";

                    ShowCopyableError("E-Invoice Error", fullMsg);
                    return;
                }

                // A JSON null or scalar "results" reaches this branch, because the C# null check
                // above only catches a missing key.
                if (results.Type != JTokenType.Array)
                {
                    ShowCopyableError("E-Invoice — Unexpected Response", json);
                    return;
                }

                int success = 0, failed = 0;
                var errors = new List<string>();
                foreach (JToken r in (JArray)results)
                {
                    string reqId = r["requestId"]?.ToString() ?? "";
                    string status = r["status"]?.ToString() ?? "";
                    JToken msg = r["message"];

                    // Success needs status exactly "Success" (case-sensitive) and an object
                    // "message". Every other entry is counted as failed.
                    if (status == "Success" && msg != null && msg.Type == JTokenType.Object)
                    {
                        // Example: requestId "R_INV45_1" gives bill number "INV45". An id without
                        // an underscore gives "", which GetUNQByGstBillNo turns into "" and
                        // reports as "UNQ not found".
                        string billNo = ExtractBillNo(reqId);
                        string unq = GetUNQByGstBillNo(billNo);
                        if (string.IsNullOrEmpty(unq))
                        {
                            errors.Add(reqId + ": UNQ not found"); failed++; continue;
                        }

                        // Missing response fields arrive as empty strings; SaveEInvoiceToDB
                        // decides which of them become NULL.
                        SaveEInvoiceToDB(unq,
                            msg["AckNo"]?.ToString() ?? "",
                            msg["AckDt"]?.ToString() ?? "",
                            msg["Irn"]?.ToString() ?? "",
                            msg["SignedInvoice"]?.ToString() ?? "",
                            msg["SignedQRCode"]?.ToString() ?? "",
                            msg["EwbNo"]?.ToString() ?? "",
                            msg["EwbDt"]?.ToString() ?? "",
                            msg["EwbValidTill"]?.ToString() ?? "",
                            msg["EinvoicePdf"]?.ToString() ?? "");
                        success++;
                    }
                    else
                    {
                        // The error text is taken first from errorMessage, then from message if it
                        // is a string, and otherwise is "Unknown".
                        string err = r["errorMessage"]?.ToString();
                        if (string.IsNullOrEmpty(err))
                            err = msg != null && msg.Type == JTokenType.String ? msg.ToString() : "Unknown";
                        errors.Add(reqId + ": " + err); failed++;
                    }
                }

                // The counts include every entry, but only the first 8 error lines are listed
                // before the raw response.
                string summary = $"E-Invoice: {success} success, {failed} failed.";
                if (errors.Count > 0)
                    summary += "\r\n\r\nErrors:\r\n" + string.Join("\r\n", errors.Take(8)) +
                               "\r\n\r\n=== FULL RAW RESPONSE ===\r\n" + json;

                // Any failure uses the copyable dialog so the errors can be pasted elsewhere;
                // all-success shows a plain information box.
                if (failed > 0)
                    ShowCopyableError("E-Invoice Result", summary);
                else
                    MessageBox.Show(summary, "E-Invoice Result", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Runs the form's OK handler after every array response, whether or not some
                // entries failed.
                buttonOK_Click(buttonOK, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // An exception here, including one from a database save, stops the loop. Entries
                // saved before it stay saved, and the OK handler is not run.
                ShowCopyableError("E-Invoice Response Parse Error",
                    $"=== EXCEPTION ===\r\n{ex.ToString()}\r\n\r\n=== RAW RESPONSE ===\r\n{json}");
            }
        }

        /// <summary>
        /// Uses two separate connections. The first fetches the bill number and the buyer's GSTIN;
        /// the second upserts the response row keyed on firm code and that bill number.
        /// </summary>
        private void SaveEInvoiceToDB(string unq, string ackNo, string ackDt,
            string irn, string signedInv, string signedQr,
            string ewbNo, string ewbDt, string ewbTill, string einvPdf)
        {
            string docNo = "", recipGstin = "";
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(@"
                SELECT TOP 1 JBILL.GSTBILLNO, ISNULL(PMAS.GSTIN,'') AS GSTIN
                FROM JBILL INNER JOIN PMAS ON JBILL.PCODE = PMAS.CODE
                WHERE JBILL.UNQ = @UNQ", conn))
            {
                cmd.Parameters.AddWithValue("@UNQ", unq);
                using var r = cmd.ExecuteReader();
                // Values are trimmed. If no bill matches, both stay empty strings.
                if (r.Read()) { docNo = Convert.ToString(r["GSTBILLNO"])?.Trim() ?? ""; recipGstin = Convert.ToString(r["GSTIN"])?.Trim() ?? ""; }
            }

            // An existing row has its IRN, acknowledgement, QR, e-way number, PDF and UNQ
            // overwritten and its status reset to 'ACT'. IMPORTDATE is set only on insert.
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(@"
                IF EXISTS (SELECT 1 FROM EINVOICE_RESPONSE WHERE FIRMCODE=@FIRMCODE AND DOCNO=@DOCNO)
                    UPDATE EINVOICE_RESPONSE SET
                        IRN=@IRN, ACKNO=@ACKNO, ACKDATE=@ACKDT,
                        SIGNEDQRCODE=@SQR, EWAYBILLNO=@EWBNO,
                        RECIPIENTGSTIN=@RECGSTIN, STATUS='ACT',
                        BILLUNQ=@UNQ, EINVPDF=@EINVPDF
                    WHERE FIRMCODE=@FIRMCODE AND DOCNO=@DOCNO
                ELSE
                    INSERT INTO EINVOICE_RESPONSE
                        (FIRMCODE,DOCNO,RECIPIENTGSTIN,STATUS,IRN,ACKNO,ACKDATE,SIGNEDQRCODE,EWAYBILLNO,BILLUNQ,IMPORTDATE,EINVPDF)
                    VALUES
                        (@FIRMCODE,@DOCNO,@RECGSTIN,'ACT',@IRN,@ACKNO,@ACKDT,@SQR,@EWBNO,@UNQ,GETDATE(),@EINVPDF)", conn))
            {
                // Uses the same firm code that GetUNQByGstBillNo filters on.
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                cmd.Parameters.Add("@DOCNO", System.Data.SqlDbType.VarChar, 20).Value = (object?)docNo ?? DBNull.Value;
                cmd.Parameters.AddWithValue("@RECGSTIN", (object?)recipGstin ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@IRN", (object?)irn ?? DBNull.Value);
                // Example: AckNo "123" is stored as 123. Blank or non-numeric values become NULL.
                long ackNum; cmd.Parameters.Add("@ACKNO", System.Data.SqlDbType.BigInt).Value =
                    long.TryParse(ackNo, out ackNum) ? (object)ackNum : DBNull.Value;
                // The acknowledgement date is parsed with DateTime.TryParse under the current
                // culture; unparseable text becomes NULL.
                cmd.Parameters.Add("@ACKDT", System.Data.SqlDbType.DateTime).Value =
                    (object?)TryDt(ackDt) ?? DBNull.Value;
                cmd.Parameters.AddWithValue("@SQR", (object?)signedQr ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@EWBNO", (object?)ewbNo ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@UNQ", (object?)unq ?? DBNull.Value);
                // A blank PDF value is stored as NULL rather than an empty string.
                cmd.Parameters.AddWithValue("@EINVPDF", string.IsNullOrWhiteSpace(einvPdf) ? (object)DBNull.Value : einvPdf);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Looks only at the current firm's bills of type 'SALES1'. TOP 1 has no ORDER BY, so which
        /// bill wins among duplicate numbers is not defined.
        /// </summary>
        private string GetUNQByGstBillNo(string billNo)
        {
            if (string.IsNullOrWhiteSpace(billNo)) return "";
            using var conn = DatabaseHelper.OpenConnection();
            using var cmd = new SqlCommand(
                "SELECT TOP 1 UNQ FROM JBILL WHERE GSTBILLNO=@G AND FIRMCODE=@F AND SLSTYPE='SALES1'", conn);
            cmd.Parameters.AddWithValue("@G", billNo);
            cmd.Parameters.AddWithValue("@F", C_GLOBAL.c_code);
            object o = cmd.ExecuteScalar();
            // A NULL UNQ comes back as DBNull, whose ToString is "", so the caller sees the same
            // result as no match.
            return o != null ? o.ToString() : "";
        }

        /// <summary>
        /// Upserts the token under the fixed key EINVOICE_TOKEN. Any database error is swallowed,
        /// so a failed save gives no sign.
        /// </summary>
        private void SaveTokenToDB(string token)
        {
            try
            {
                using var conn = DatabaseHelper.OpenConnection();
                using var cmd = new SqlCommand(@"
                    IF EXISTS(SELECT 1 FROM APP_SETTINGS WHERE SETTINGKEY='EINVOICE_TOKEN')
                        UPDATE APP_SETTINGS SET SETTINGVALUE=@V,UPDDT=GETDATE() WHERE SETTINGKEY='EINVOICE_TOKEN'
                    ELSE INSERT INTO APP_SETTINGS(SETTINGKEY,SETTINGVALUE,UPDDT) VALUES('EINVOICE_TOKEN',@V,GETDATE())", conn);
                cmd.Parameters.AddWithValue("@V", token);
                cmd.ExecuteNonQuery();
            }
            catch { }
        }

        /// <summary>
        /// Sets _accessToken only when a row exists; otherwise the field keeps its current value.
        /// Errors are swallowed.
        /// </summary>
        private void LoadSavedToken()
        {
            try
            {
                using var conn = DatabaseHelper.OpenConnection();
                using var cmd = new SqlCommand(
                    "SELECT TOP 1 SETTINGVALUE FROM APP_SETTINGS WHERE SETTINGKEY='EINVOICE_TOKEN'", conn);
                object o = cmd.ExecuteScalar();
                // A NULL stored value becomes an empty token string.
                if (o != null) _accessToken = o.ToString();
            }
            catch { }
        }

        // ===================================================================
        // HELPERS
        // ===================================================================
        private static string ExtractBillNo(string reqId)
        {
            if (string.IsNullOrWhiteSpace(reqId)) return "";
            // Only the second underscore-separated part is returned; any later parts are ignored.
            string[] parts = reqId.Split('_');
            return parts.Length >= 2 ? parts[1] : "";
        }

        /// <summary>
        /// Collects UNQs from rows whose YN cell is true, in grid order. It skips the grid's
        /// new-row placeholder and blank UNQs.
        /// </summary>
        private List<string> GetSelectedUNQs()
        {
            var list = new List<string>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                if (!Convert.ToBoolean(row.Cells["YN"].Value ?? false)) continue;
                string u = Convert.ToString(row.Cells["UNQ"].Value ?? "");
                if (!string.IsNullOrWhiteSpace(u)) list.Add(u);
            }
            return list;
        }

        /// <summary>
        /// Shows a modal window owned by this form, with the message in a read-only monospaced box.
        /// The window is disposed when it closes.
        /// </summary>
        private void ShowCopyableError(string title, string message)
        {
            using var ef = new System.Windows.Forms.Form();
            ef.Text = title; ef.Size = new System.Drawing.Size(700, 450);
            ef.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            var tb = new System.Windows.Forms.TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = System.Windows.Forms.ScrollBars.Both,
                WordWrap = false,
                Dock = System.Windows.Forms.DockStyle.Fill,
                Font = new System.Drawing.Font("Consolas", 9f),
                Text = message
            };
            var cb = new System.Windows.Forms.Button
            {
                Text = "Copy All",
                Dock = System.Windows.Forms.DockStyle.Bottom,
                Height = 32
            };
            // Clipboard failures are ignored, and then no confirmation is shown.
            cb.Click += (s, ev) =>
            {
                try { System.Windows.Forms.Clipboard.SetText(tb.Text); System.Windows.Forms.MessageBox.Show("Copy ho gaya!"); }
                catch { }
            };
            // The fill-docked box is added before the bottom-docked button, so the button is laid
            // out first and the box takes the remaining space.
            ef.Controls.Add(tb); ef.Controls.Add(cb);
            // Places the caret at the start so the whole text is not shown selected.
            tb.Select(0, 0);
            ef.ShowDialog(this);
        }

        /// <summary>
        /// Returns the body for any HTTP status, so error bodies still reach the response parser.
        /// Network failures propagate to the caller as exceptions.
        /// </summary>
        private async System.Threading.Tasks.Task<string> PostJsonAsync(string url, string json)
        {
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            HttpResponseMessage response = await _http.PostAsync(url, content);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Example: "GJ-07" becomes "7" and "00" becomes "".
        /// </summary>
        private static string NrmState(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return "";
            return Regex.Replace(s, @"\D", "").TrimStart('0');
        }

        /// <summary>
        /// Parses the value's ToString under the current culture. NULL, DBNull and unparseable text
        /// all become 0, for example "abc" gives 0.
        /// </summary>
        private static decimal Dec(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            return decimal.TryParse(v.ToString(), out decimal d) ? d : 0m;
        }

        /// <summary>
        /// Trims the value and returns the fallback for null, DBNull or whitespace, so Str("  ",
        /// "NA") gives "NA".
        /// </summary>
        private static string Str(object v, string fallback = "")
        {
            if (v == null || v == DBNull.Value) return fallback;
            string s = v.ToString().Trim(); return string.IsNullOrWhiteSpace(s) ? fallback : s;
        }

        /// <summary>
        /// A blank or non-numeric PIN becomes 0.
        /// </summary>
        private static int IntPin(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            return int.TryParse(v.ToString().Trim(), out int i) ? i : 0;
        }

        /// <summary>
        /// Blank or unparseable text gives null, which callers turn into a NULL column.
        /// </summary>
        private static DateTime? TryDt(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            return DateTime.TryParse(s, out DateTime d) ? d : (DateTime?)null;
        }

        /// <summary>
        /// Rounds away from zero to two places, then round-trips through "0.00" so the decimal
        /// always carries scale 2 and serialises as e.g. 5.00 instead of 5. Example: 2.345 gives
        /// 2.35 and −2.345 gives −2.35.
        /// </summary>
        private static decimal D2(decimal value)
        {
            return decimal.Parse(
                Math.Round(value, 2, MidpointRounding.AwayFromZero)
                    .ToString("0.00", CultureInfo.InvariantCulture),
                CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Example: GSTIN "24ABCDE…" gives "24". With a blank GSTIN, state "7" gives "07", "007"
        /// gives "07", and a blank state gives "".
        /// </summary>
        private static string Stcd2(string gstin, string stateRaw)
        {
            // ✅ GSTIN ke PEHLE 2 DIGIT — ye hi GST me valid cd hai (01..37)
            if (!string.IsNullOrWhiteSpace(gstin) && gstin.Trim().Length >= 2)
            {
                // Trimming first means leading spaces in the GSTIN do not shift the two characters
                // tested.
                string g2 = gstin.Trim().Substring(0, 2);
                if (Regex.IsMatch(g2, @"^\d{2}$")) return g2;   // "24", "27", "36"
            }
            // Fallback: PMAS.STATECODE ko normalize karo
            string s = Regex.Replace(stateRaw ?? "", @"\D", "").TrimStart('0');
            if (string.IsNullOrEmpty(s)) return "";
            return s.Length == 1 ? "0" + s : s;
        }

        private static string Stcd2Eway(string stateRaw)
        {
            // Same digit normalisation and one-digit padding as Stcd2, but the GSTIN is not
            // consulted and a blank state gives "00" instead of "".
            string s = Regex.Replace(stateRaw ?? "", @"\D", "").TrimStart('0');
            if (string.IsNullOrEmpty(s)) return "00";
            return s.Length == 1 ? "0" + s : s;
        }

        // Null-safe empty string → null (EInvoice API fields that must be null if empty)
        private static string? NullIfBlank(object v)
        {
            // Whitespace-only text also returns null, because the trim leaves an empty string.
            if (v == null || v == DBNull.Value) return null;
            string s = v.ToString().Trim();
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
