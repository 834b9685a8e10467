/*
 * Exports the bills selected in the grid as JSON files, either as e-invoices or as e-way bills.
 * Each button handler gets the selected UNQ values, asks for a file name, builds one object per
 * bill and collects per-bill messages. It then shows an error summary capped at ten entries and
 * writes the valid bills as indented UTF-8 JSON. The e-invoice path asks for a folder and builds
 * each bill itself by querying the bill header and item lines, validating them and mapping them
 * into an anonymous object. The e-way path hands each bill to BuildEwayBillJson, wraps the results
 * in a versioned root object and saves to the Desktop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class EWAY_EINVOICE_GEN : BaseForm2
    {
        // ==============================================================
        // EINCOICE JSON GENERATE BUTTON
        // ==============================================================
        private void buttonEINVJSON_Click(object sender, EventArgs e)
        {
            List<string> selectedUNQs = GetSelectedUNQs();

            // An empty selection stops here, before any dialog is shown.
            if (selectedUNQs.Count == 0)
            {
                MessageBox.Show("Koi bill select nahi kiya.", "Koi Selection Nahi",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ---- Save Dialog ----
            string folderPath;
            string fileName;

            using (var folderDlg = new FolderBrowserDialog { Description = "JSON files save karne ke liye folder select karein", ShowNewFolderButton = true })
            {
                // Cancelling the folder dialog ends the export with nothing written.
                if (folderDlg.ShowDialog() != DialogResult.OK) return;
                folderPath = folderDlg.SelectedPath;
            }

            // The default name joins the company code and today's date as yyyyMMdd. It is used
            // when the user clears the name box.
            string defaultFileName = $"EInvoice_{C_GLOBAL.c_code}_{DateTime.Today:yyyyMMdd}.json";
            using (var fileDlg = new EInvFileNameDialog(defaultFileName))
            {
                if (fileDlg.ShowDialog() != DialogResult.OK) return;
                fileName = fileDlg.FileName.Trim();
                // A blank or whitespace-only entry falls back to the default name.
                if (string.IsNullOrWhiteSpace(fileName)) fileName = defaultFileName;
                // The check ignores case, so "Bills.JSON" is kept as is. "bills" becomes
                // "bills.json", and "bills.txt" becomes "bills.txt.json".
                if (!fileName.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                    fileName += ".json";
            }

            // ---- Build each bill ----
            var jsonList = new List<object>();
            var validationErrors = new List<string>();
            var skippedBills = new List<string>();

            foreach (string unq in selectedUNQs)
            {
                // Each bill opens its own connection inside the helper, so the bills are queried
                // one after another.
                object invoice = BuildNicEInvoiceForExport(unq, out List<string> errs);

                // A bill that returns any message is added to both the error text and the skipped
                // list, and its built object is not added to the export.
                if (errs.Count > 0)
                {
                    // Each entry starts with the bill's UNQ, and its messages follow on indented
                    // lines so the prompt below stays readable.
                    validationErrors.Add($"UNQ={unq}:\n  " + string.Join("\n  ", errs));
                    skippedBills.Add(unq);
                }
                else if (invoice != null)
                {
                    jsonList.Add(invoice);
                }
                else
                {
                    skippedBills.Add(unq);
                }
            }

            // ---- Errors check ----
            if (validationErrors.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Niche bills mein validation errors hain (skip hue):\n");
                // Only the first ten bills' entries are shown. With 13 failing bills, ten entries
                // appear, followed by a line noting the 3 not shown.
                foreach (var ve in validationErrors.Take(10)) sb.AppendLine(ve);
                if (validationErrors.Count > 10) sb.AppendLine($"...aur {validationErrors.Count - 10} aur...");

                // Answering No abandons the whole export and writes no file. The prompt appears
                // even when no bill is valid; answering Yes then leads to the no-data message
                // below.
                if (MessageBox.Show(sb.ToString() + "\n\nBaki valid bills ki JSON generate karein?",
                    "Validation Errors", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            // This is reached when every bill was skipped and the user still chose to continue.
            if (jsonList.Count == 0)
            {
                MessageBox.Show("Koi valid bill data nahi mila.", "Koi Data Nahi",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // ---- Serialize & save ----
            try
            {
                // The top level is a JSON array with one invoice object per valid bill. The
                // anonymous types' property names become the JSON keys, and null members such as
                // IgstOnIntra and Em are written as null under Newtonsoft's default settings.
                string json = JsonConvert.SerializeObject(jsonList, Formatting.Indented);
                string fullPath = Path.Combine(folderPath, fileName);
                // Any existing file at this path is overwritten. Encoding.UTF8 also makes the file
                // start with a UTF-8 byte-order mark.
                File.WriteAllText(fullPath, json, Encoding.UTF8);

                string msg = $"JSON file successfully save ho gayi!\n\nPath : {fullPath}\nBills: {jsonList.Count}";
                // Only the count of skipped bills is reported, not their UNQs.
                if (skippedBills.Count > 0) msg += $"\nSkipped: {skippedBills.Count} bill(s)";

                MessageBox.Show(msg, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Open folder in Explorer (Windows only; elsewhere there is no explorer.exe)
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) Process.Start("explorer.exe", folderPath);
            }
            catch (Exception ex)
            {
                // This catches failures from serializing, writing the file, showing the message
                // and launching Explorer, so a failed Explorer launch shows an error even though
                // the file was already saved.
                MessageBox.Show($"File save karne mein error:\n{ex.Message}", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ==============================================================
        // HELPER: Build NIC single-invoice JSON for a UNQ (for export)
        // Returns null + populates validationErrors when data invalid
        // ==============================================================
        private object BuildNicEInvoiceForExport(string unq, out List<string> validationErrors)
        {
            // The list is assigned before the try block, so every exit, including early returns
            // and the catch, hands the caller a list.
            validationErrors = new List<string>();
            try
            {
                // A single connection serves both the header and the item queries. The using block
                // disposes it on every return path.
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                {
                    // ---- Bill Header (with Ship-To from PMAS) ----
                    DataRow billRow;
                    // The inner joins require matching PMAS and COMPANY rows, so a bill missing
                    // either one gives no row and is reported as not found. Ship-to party fields
                    // come from a second, left-joined PMAS row and fall back to the buyer's
                    // fields. City, state and PIN come first from JBILL's own ship columns.
                    // IS_SHIPPING is 0 only when the trimmed PCODE and SHIPCODE are equal; a NULL
                    // SHIPCODE makes the comparison not true, so the bill counts as shipping.
                    using (SqlCommand cmd = new SqlCommand(@"
                SELECT
                    JBILL.GSTBILLNO, JBILL.DATE,
                    JBILL.TTAXABLEAMT, JBILL.TCGST, JBILL.TSGST, JBILL.TIGST, JBILL.NEWROUND,
                    JBILL.STATECODE              AS BILLSTATECODE,
                    JBILL.PCODE                  AS PCODE,
                    JBILL.SHIPCODE               AS SHIPCODE,
                    ISNULL(JBILL.LR,'')          AS LR, JBILL.LRDATE,
                    ISNULL(JBILL.LESS,  0)       AS JLESS,
                    ISNULL(JBILL.[ADD], 0)       AS JADD,
 
                    -- Seller (Company)
                    COMPANY.GSTIN                AS C_GSTIN,
                    COMPANY.NAME                 AS C_NAME,
                    COMPANY.ADD1                 AS C_ADD1,
                    ISNULL(COMPANY.ADD2,'')      AS C_ADD2,
                    COMPANY.CITY                 AS C_CITY,
                    COMPANY.STATE                AS C_STATE,
                    COMPANY.PIN                  AS C_PIN,
                    COMPANY.STATECODE            AS C_STATECODE,
                    ISNULL(COMPANY.PHONEA,'')    AS C_PHONE,
 
                    -- Buyer (PMAS — bill party)
                    PMAS.GSTIN                   AS P_GSTIN,
                    PMAS.NAME                    AS P_NAME,
                    PMAS.ADD1                    AS P_ADD1,
                    ISNULL(PMAS.ADD2,'')         AS P_ADD2,
                    PMAS.CITY                    AS P_CITY,
                    PMAS.STATE                   AS P_STATE,
                    PMAS.PIN                     AS P_PIN,
                    PMAS.STATECODE               AS P_STATECODE,
                    ISNULL(PMAS.PHONEA,'')       AS P_PHONE,
 
                    -- Ship-to (ab JBILL ke apne saved SHIPCITY/SHIPSTATE/SHIPPIN se — order-time snapshot)
                    -- Agar PCODE == SHIPCODE to buyer hi ship-to hoga
                    ISNULL(SHIPPMAS.GSTIN,  PMAS.GSTIN)     AS S_GSTIN,
                    ISNULL(SHIPPMAS.NAME,   PMAS.NAME)      AS S_NAME,
                    ISNULL(SHIPPMAS.ADD1,   PMAS.ADD1)      AS S_ADD1,
                    ISNULL(SHIPPMAS.ADD2,   PMAS.ADD2)      AS S_ADD2,
                    ISNULL(JBILL.SHIPCITY,  PMAS.CITY)      AS S_CITY,
                    ISNULL(JBILL.SHIPSTATE, PMAS.STATE)     AS S_STATE,
                    ISNULL(JBILL.SHIPPIN,   PMAS.PIN)       AS S_PIN,
                    ISNULL(SHIPPMAS.STATECODE, PMAS.STATECODE) AS S_STATECODE,
 
                    -- Shipping flag
                    CASE WHEN LTRIM(RTRIM(JBILL.PCODE)) = LTRIM(RTRIM(JBILL.SHIPCODE))
                         THEN 0 ELSE 1 END                  AS IS_SHIPPING
                FROM JBILL
                INNER JOIN PMAS    ON JBILL.PCODE    = PMAS.CODE
                INNER JOIN COMPANY ON JBILL.FIRMCODE = COMPANY.CODE
                LEFT  JOIN PMAS AS SHIPPMAS ON JBILL.SHIPCODE = SHIPPMAS.CODE
                WHERE JBILL.UNQ = @UNQ", con))
                    {
                        // The UNQ is sent as a parameter, not pasted into the SQL text.
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        DataTable dtB = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dtB);
                        // When several header rows match, only the first is used.
                        if (dtB.Rows.Count == 0) { validationErrors.Add($"Bill data nahi mila (UNQ={unq})"); return null; }
                        billRow = dtB.Rows[0];
                    }

                    // ---- Items ----
                    DataTable dtItems;
                    // Only lines with a positive MTR, MVAL or THAN are exported. NULL columns are
                    // replaced by zero or blank, and a missing item name becomes 'FABRIC'. Lines
                    // are read in the order the database returns them, since the query has no
                    // ORDER BY.
                    using (SqlCommand cmd = new SqlCommand(@"
                SELECT
                    ISNULL(TRIM(DTBILL.farmaname),'FABRIC')  AS DES,
                    ISNULL(DTBILL.HSN,       '')        AS HSN,
                    ISNULL(DTBILL.PER,       '')        AS PER,
                    ISNULL(DTBILL.MTR,       0)         AS MTR,
                    ISNULL(DTBILL.THAN,      0)         AS THAN,
                    ISNULL(DTBILL.RATE,      0)         AS RATE,
                    ISNULL(DTBILL.GSTRATE,   0)         AS GSTRATE,
                    ISNULL(DTBILL.RDAMT,     0)         AS RDAMT,
                    ISNULL(DTBILL.DISCLESSAMT,0)        AS DISCLESSAMT,
                    ISNULL(DTBILL.FOLDLESSAMT,0)        AS FOLDLESSAMT,
                    ISNULL(DTBILL.MTAXABLEAMT,0)        AS MTAXABLEAMT,
                    ISNULL(DTBILL.DCGST,     0)         AS DCGST,
                    ISNULL(DTBILL.DSGST,     0)         AS DSGST,
                    ISNULL(DTBILL.DIGST,     0)         AS DIGST
                FROM DTBILL
                WHERE DTBILL.UNQ = @UNQ
                  AND (DTBILL.MTR > 0 OR DTBILL.MVAL > 0 OR DTBILL.THAN > 0)", con))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", unq);
                        dtItems = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dtItems);
                    }

                    // ---- Mandatory validations ----
                    string billNo = Str(billRow["GSTBILLNO"]);
                    string sGstin = Str(billRow["C_GSTIN"]);
                    string bGstin = Str(billRow["P_GSTIN"]);
                    string billState = Str(billRow["BILLSTATECODE"]);
                    decimal billTaxable = Dec(billRow["TTAXABLEAMT"]);
                    // The SQL CASE always yields 0 or 1, so the integer conversion cannot meet
                    // NULL.
                    bool isShipping = Convert.ToInt32(billRow["IS_SHIPPING"]) == 1;

                    if (string.IsNullOrWhiteSpace(billNo)) validationErrors.Add("GST Bill No. missing hai.");
                    // The seller GSTIN must be exactly 15 characters; any other length is a
                    // blocking error.
                    if (string.IsNullOrWhiteSpace(sGstin) || sGstin.Length != 15) validationErrors.Add($"Seller GSTIN invalid: '{sGstin}'");
                    // This message contains "URP", which the filter below uses to treat a missing
                    // buyer GSTIN as non-blocking. The buyer GSTIN is then sent as "URP".
                    if (string.IsNullOrWhiteSpace(bGstin)) validationErrors.Add("Buyer GSTIN missing hai (URP use hoga).");
                    if (string.IsNullOrWhiteSpace(Str(billRow["C_ADD1"]))) validationErrors.Add("Seller Address1 missing hai.");
                    // IntPin returning 0 is taken to mean the PIN is missing or unusable. The same
                    // test is used for buyer and ship-to PINs.
                    if (IntPin(billRow["C_PIN"]) == 0) validationErrors.Add("Seller PIN missing/invalid hai.");
                    if (string.IsNullOrWhiteSpace(Str(billRow["P_NAME"]))) validationErrors.Add("Buyer Name missing hai.");
                    if (string.IsNullOrWhiteSpace(Str(billRow["P_ADD1"]))) validationErrors.Add("Buyer Address1 missing hai.");
                    if (IntPin(billRow["P_PIN"]) == 0) validationErrors.Add("Buyer PIN missing/invalid hai.");
                    if (string.IsNullOrWhiteSpace(billState)) validationErrors.Add("Bill State Code missing hai.");
                    if (billRow["DATE"] == DBNull.Value) validationErrors.Add("Bill Date missing hai.");
                    // A bill whose lines all have zero MTR, MVAL and THAN has no items here
                    // because of the item query's filter.
                    if (dtItems.Rows.Count == 0) validationErrors.Add("Bill mein koi item nahi (DTBILL empty).");
                    // Only the bill-level total is checked here. Item taxable values are not
                    // checked.
                    if (billTaxable <= 0) validationErrors.Add("Taxable Amount zero hai.");

                    // Ship-to address validation — only when actual shipping
                    if (isShipping)
                    {
                        if (string.IsNullOrWhiteSpace(Str(billRow["S_NAME"]))) validationErrors.Add("Ship-to party Name missing hai (SHIPCODE check karo).");
                        if (string.IsNullOrWhiteSpace(Str(billRow["S_ADD1"]))) validationErrors.Add("Ship-to party Address missing hai.");
                        if (IntPin(billRow["S_PIN"]) == 0) validationErrors.Add("Ship-to party PIN missing/invalid hai.");
                    }

                    // Items are numbered from 1 in query order, so message "Item 2" matches SlNo 2
                    // in the exported list.
                    int itemSlNo = 1;
                    foreach (DataRow r in dtItems.Rows)
                    {
                        string p = Str(r["PER"]).ToUpper();
                        // The unit decides the quantity column. PER starting with "P" (for example
                        // "PCS") or exactly "K" takes THAN; anything else, including "KG" or
                        // blank, takes MTR. The same rule is repeated in the item list loop below.
                        decimal qty = (p.StartsWith("P") || p == "K") ? Dec(r["THAN"]) : Dec(r["MTR"]);
                        if (string.IsNullOrWhiteSpace(Str(r["HSN"]))) validationErrors.Add($"Item {itemSlNo}: HSN missing.");
                        if (qty <= 0) validationErrors.Add($"Item {itemSlNo}: Qty zero/negative.");
                        if (Dec(r["RATE"]) <= 0) validationErrors.Add($"Item {itemSlNo}: Rate zero/negative.");
                        itemSlNo++;
                    }

                    // URP-only errors are OK (we fallback to URP) — don't count those as blocking
                    if (validationErrors.Where(ve => !ve.Contains("URP")).Any()) return null;

                    // ---- Build values ----

                    // Seller
                    string sellerStcd = Stcd2(sGstin, Str(billRow["C_STATE"]));

                    // Buyer
                    string buyerGstin = string.IsNullOrWhiteSpace(bGstin) ? "URP" : bGstin;
                    // The place of supply is derived from the buyer GSTIN, which may already be
                    // "URP", together with the buyer's state text.
                    string buyerPos = Stcd2(buyerGstin, Str(billRow["P_STATE"]));
                    string buyerStCode = Stcd2(null, billState);                          // state code from the bill, else buyer's
                    // The check is IsNullOrEmpty, so a code made only of spaces is not replaced by
                    // the place of supply.
                    if (string.IsNullOrEmpty(buyerStCode)) buyerStCode = buyerPos;

                    // Ship-to
                    string shipGstinRaw = Str(billRow["S_GSTIN"]);
                    // The SQL has already fallen back to the buyer's GSTIN, so "URP" is used only
                    // when both the ship party's and the buyer's GSTIN are blank.
                    string shipGstin = string.IsNullOrWhiteSpace(shipGstinRaw) ? "URP" : shipGstinRaw;
                    string shipStateCode = NrmState(Str(billRow["S_STATECODE"]));
                    // A one-character state code is padded to two, so "7" becomes "07". Longer
                    // codes pass through unchanged.
                    string shipStcd = shipStateCode.Length == 1 ? "0" + shipStateCode : shipStateCode;
                    // If the ship party has no state code, the code is derived from the ship GSTIN
                    // (or "URP") and the ship state text instead.
                    if (string.IsNullOrWhiteSpace(shipStcd)) shipStcd = Stcd2(shipGstin, Str(billRow["S_STATE"]));

                    // DATE was checked for NULL above. Invariant culture keeps the separators as
                    // slashes whatever the machine's regional settings.
                    string invDate = Convert.ToDateTime(billRow["DATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    // The bill-level tax totals come from JBILL's stored values, not from summing
                    // the item lines.
                    decimal cgst = Dec(billRow["TCGST"]);
                    decimal sgst = Dec(billRow["TSGST"]);
                    decimal igst = Dec(billRow["TIGST"]);
                    decimal round = Dec(billRow["NEWROUND"]);
                    // invVal adds taxable, CGST, SGST, IGST and the NEWROUND adjustment. For
                    // example, 1000 + 25 + 25 + 0 + 0.40 gives 1050.40. It is written to
                    // TotInvVal and the round value to RndOffAmt, as the API path sends them.
                    decimal invVal = billTaxable + cgst + sgst + igst + round;

                    // ---- Item List ----
                    var itemList = new List<object>();
                    // This counter is separate from the validation loop's counter but counts the
                    // same rows in the same order. It is written out as a string.
                    int slNo = 1;
                    foreach (DataRow row in dtItems.Rows)
                    {
                        string p = Str(row["PER"]).ToUpper();
                        decimal qty = (p.StartsWith("P") || p == "K") ? Dec(row["THAN"]) : Dec(row["MTR"]);
                        // Units map as "P..." to PCS, exactly "K" to KGS, and everything else to
                        // MTR. This matches the quantity column chosen on the line above.
                        string billUOM = p.StartsWith("P") ? "PCS" : p == "K" ? "KGS" : "MTR";
                        decimal rate = Dec(row["RATE"]);
                        decimal gstRate = Dec(row["GSTRATE"]);
                        // The gross amount is rounded with Math.Round's default to-even rule. For
                        // example, 120.5 × 45.25 = 5452.625 becomes 5452.62.
                        decimal grossAmt = Math.Round(qty * rate, 2);
                        // The discount is the sum of the three stored deduction amounts, rounded
                        // to two places.
                        decimal discount = Math.Round(Dec(row["RDAMT"]) + Dec(row["DISCLESSAMT"]) + Dec(row["FOLDLESSAMT"]), 2);
                        // The assessable value is the stored MTAXABLEAMT, not gross minus
                        // discount, so the two figures can differ when the stored amounts do.
                        decimal taxable = Dec(row["MTAXABLEAMT"]);
                        decimal iAmt = Dec(row["DIGST"]);
                        decimal cAmt = Dec(row["DCGST"]);
                        decimal sAmt = Dec(row["DSGST"]);
                        // The item total is the stored taxable amount plus all three item tax
                        // amounts. For example, 1000 + 25 + 25 + 0 gives 1050.
                        decimal tAmt = D2(taxable + cAmt + sAmt + iAmt);

                        // Cess, free quantity, pre-tax value and other charges are always sent as
                        // zero.
                        itemList.Add(new
                        {
                            SlNo = slNo.ToString(),
                            ItemDesc = Str(row["DES"], "FABRIC"),
                            IsServc = "N",
                            HsnCd = Str(row["HSN"]),
                            Qty = D2(qty),
                            FreeQty = 0,
                            Unit = billUOM,
                            UnitPrice = D2(rate),
                            TotAmt = D2(grossAmt),
                            Discount = D2(discount),
                            PreTaxVal = 0,
                            AssAmt = D2(taxable),
                            GstRt = D2(gstRate),
                            IgstAmt = D2(iAmt),
                            CgstAmt = D2(cAmt),
                            SgstAmt = D2(sAmt),
                            CesRate = 0,
                            CesAmt = 0,
                            CesNonAdvlAmt = 0,
                            StateCesRate = 0,
                            StateCesAmt = 0,
                            StateCesNonAdvlAmt = 0,
                            OthChrg = 0,
                            TotItemVal = D2(tAmt)
                        });
                        slNo++;
                    }

                    // Supply type is fixed as B2B and document type as INV, and invoice-level
                    // discount is zero. SellerPlace repeats the company's own address, and
                    // ShipToPlace uses the S_ columns resolved in the header query.
                    return new
                    {
                        Version = "1.1",
                        TranDtls = new { TaxSch = "GST", SupTyp = "B2B", RegRev = "N", EcmGstin = "N", IgstOnIntra = (string)null },
                        DocDtls = new { Typ = "INV", No = billNo, Dt = invDate },
                        SellerDtls = new
                        {
                            Gstin = sGstin,
                            LglNm = Str(billRow["C_NAME"], ""),
                            Addr1 = Str(billRow["C_ADD1"], "NA"),
                            Addr2 = Str(billRow["C_ADD2"], ""),
                            Loc = Str(billRow["C_CITY"], "NA"),
                            Pin = IntPin(billRow["C_PIN"]),
                            Stcd = sellerStcd,
                            Ph = NullIfBlank(billRow["C_PHONE"]),
                            Em = (string)null
                        },
                        BuyerDtls = new
                        {
                            Gstin = buyerGstin,
                            LglNm = Str(billRow["P_NAME"], ""),
                            Addr1 = Str(billRow["P_ADD1"], "NA"),
                            Addr2 = Str(billRow["P_ADD2"], ""),
                            Loc = Str(billRow["P_CITY"], "NA"),
                            Pin = IntPin(billRow["P_PIN"]),
                            StCode = buyerStCode,
                            Pos = buyerPos,
                            Ph = NullIfBlank(billRow["P_PHONE"]),
                            Em = (string)null
                        },
                        SellerPlace = new
                        {
                            AddrBnm = Str(billRow["C_NAME"], ""),
                            AddrFlno = Str(billRow["C_ADD1"], "NA"),
                            AddrLoc = Str(billRow["C_ADD2"], ""),
                            AddrDst = Str(billRow["C_CITY"], "NA"),
                            Pin = IntPin(billRow["C_PIN"]),
                            Stcd = sellerStcd
                        },
                        ShipToPlace = new
                        {
                            Gstin = shipGstin,
                            AddrBnm = Str(billRow["S_NAME"], ""),
                            AddrFlno = Str(billRow["S_ADD1"], "NA"),
                            AddrLoc = Str(billRow["S_ADD2"], ""),
                            AddrDst = Str(billRow["S_CITY"], "NA"),
                            Pin = IntPin(billRow["S_PIN"]),
                            Stcd = shipStcd
                        },
                        ValDtls = new { AssVal = D2(billTaxable), IgstVal = D2(igst), CgstVal = D2(cgst), SgstVal = D2(sgst), CesVal = 0, OthChrg = 0, StCesVal = 0, Discount = 0, TotInvVal = D2(invVal), RndOffAmt = D2(round), TotInvValFc = 0 },
                        EwbDtls = new { TransId = "NICGEPP" },
                        ItemList = itemList
                    };
                }
            }
            catch (Exception ex)
            {
                // An exception becomes an ordinary message, so the caller lists and skips this
                // bill like any invalid one.
                validationErrors.Add($"Exception: {ex.Message}");
                return null;
            }
        }

        // ==============================================================
        // EWAY BILL JSON GENERATE BUTTON — Multiple Bills → Ek JSON file
        // ==============================================================
        private void buttonEWAYJSON_Click(object sender, EventArgs e)
        {
            // 1. Selected UNQs lo
            List<string> selectedUNQs = GetSelectedUNQs();

            // As in the e-invoice handler, an empty selection stops before any dialog.
            if (selectedUNQs.Count == 0)
            {
                MessageBox.Show("Koi bill select nahi kiya.", "Koi Selection Nahi",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 2. File name decide karo — bill select karne ke BAAD
            string defaultFileName = $"EwayBill_{C_GLOBAL.c_code}_{DateTime.Today:yyyyMMdd}.json";
            string fileName;

            // The same file-name dialog and name rules are used as for e-invoices, but there is no
            // folder choice; the file always goes to the Desktop.
            using (var fileDlg = new EInvFileNameDialog(defaultFileName))
            {
                if (fileDlg.ShowDialog() != DialogResult.OK) return;
                fileName = fileDlg.FileName.Trim();
                if (string.IsNullOrWhiteSpace(fileName)) fileName = defaultFileName;
                if (!fileName.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                    fileName += ".json";
            }

            // 3. Har bill ke liye JSON banao
            var billList = new List<object>();
            var validationErrors = new List<string>();
            var skippedBills = new List<string>();

            foreach (string unq in selectedUNQs)
            {
                // Building and validating each bill is left to BuildEwayBillJson. Its messages
                // come back through errs.
                object ewayData = BuildEwayBillJson(unq, out List<string> errs);

                if (errs.Count > 0)
                {
                    // Bill No. dhundo UNQ se — display ke liye
                    string billNoForError = "";
                    // The grid is scanned for a row whose trimmed UNQ matches, so the error can
                    // show the bill number. If no row matches, the number stays empty.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        if ((row.Cells["UNQ"].Value?.ToString() ?? "").Trim() == unq)
                        { billNoForError = (row.Cells["BILLNO"].Value?.ToString() ?? "").Trim(); break; }
                    }
                    validationErrors.Add($"Bill {billNoForError}:\n  " + string.Join("\n  ", errs));
                    // The bill number, not the UNQ, is recorded here. Only the count of skipped
                    // bills is shown later.
                    skippedBills.Add(billNoForError);
                }
                else if (ewayData != null)
                {
                    billList.Add(ewayData);
                }
                else
                {
                    skippedBills.Add(unq);
                }
            }

            // 4. Validation errors check
            if (validationErrors.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Niche bills skip hue (errors):\n");
                foreach (var ve in validationErrors.Take(10)) sb.AppendLine(ve);
                if (validationErrors.Count > 10) sb.AppendLine($"...aur {validationErrors.Count - 10} aur...");

                // Unlike the e-invoice handler, the continue prompt is shown only when at least
                // one bill is valid. When none are, the summary is shown and the export stops.
                if (billList.Count > 0)
                {
                    // Kuch bills valid hain — user se pucho
                    if (MessageBox.Show(sb.ToString() + "\n\nBaki valid bills ki JSON generate karein?",
                        "Validation Errors", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }
                else
                {
                    // Saari bills invalid hain
                    MessageBox.Show(sb.ToString(), "Koi Valid Bill Nahi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // This is reached only when there were no messages but every builder call returned
            // null.
            if (billList.Count == 0)
            {
                MessageBox.Show("Koi valid bill nahi mila.", "Koi Data Nahi",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 5. Multi-bill JSON banao
            var rootObj = new
            {
                Version = "1.0.0219",
                BillList = billList
            };

            // ---- Save — Desktop automatic ----
            try
            {
                // The file is written to the current user's Desktop folder, overwriting any file
                // with the same name.
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string fullPath = System.IO.Path.Combine(desktop, fileName);

                // Unlike the e-invoice export's bare array, the bills are nested under BillList
                // beside a fixed Version string.
                string json = JsonConvert.SerializeObject(rootObj, Newtonsoft.Json.Formatting.Indented);
                System.IO.File.WriteAllText(fullPath, json, Encoding.UTF8);

                string msg = $"Eway Bill JSON Desktop par save ho gayi!\n\nFile : {fileName}\nPath : {fullPath}\nBills: {billList.Count}";
                if (skippedBills.Count > 0) msg += $"\nSkipped: {skippedBills.Count} bill(s)";

                MessageBox.Show(msg, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Explorer is opened only on Windows NT platforms, and it opens the Desktop
                // folder.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) System.Diagnostics.Process.Start("explorer.exe", desktop);
            }
            catch (Exception ex)
            {
                // Any failure in building the path, serializing, writing or opening Explorer ends
                // here with the exception message.
                MessageBox.Show($"File save karne mein error:\n{ex.Message}", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
