/*
 * Reads e-way bill lists exported as HTML tables in two header layouts and turns each into a
 * DataTable of string columns. Static helpers turn those strings into database-ready values, with
 * DBNull standing in for blank or unparseable input. Two button handlers fill dataGridView1 with
 * the sales bills in a bill-number range that still lack an e-invoice or an e-way bill. The URP
 * handler later reads the UNQ, BILLNO, GSTIN and EWAYBILLNO cells from that grid. Business
 * Register needs _accessToken to be set before it is clicked, and both API handlers write their
 * request and response text to richTextRESPONSE.
 */
using FastReport;
using FastReport.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class EWAY_EINVOICE_GEN : BaseForm2
    {
        // ================================================================
        // ParseEwayFileNewFormat - naya format HTML parser
        // ================================================================
        private DataTable ParseEwayFileNewFormat(string filePath)
        {
            // Any failure while reading or parsing, including a missing file, is caught below: the
            // user gets a message and the method returns null.
            try
            {
                // The whole file is read into one string, so the regexes below can match rows and
                // cells that span line breaks.
                string content = File.ReadAllText(filePath, System.Text.Encoding.UTF8);

                // Saari <tr>...</tr> rows nikalo
                MatchCollection rows = Regex.Matches(content, @"<tr[^>]*>(.*?)</tr>",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // The first row is taken as the header, so a table with no data row after it gives
                // null rather than an empty table.
                if (rows.Count < 2) return null;

                // Header row se column indices nikalo
                MatchCollection headerCells = Regex.Matches(rows[0].Groups[1].Value,
                    @"<t[dh][^>]*>(.*?)</t[dh]>",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Maps a header cell's position to a target column name. Headers not named in the
                // switch get no entry, so their cells are ignored.
                Dictionary<int, string> colMap = new Dictionary<int, string>();

                for (int i = 0; i < headerCells.Count; i++)
                {
                    // Upper-casing and removing dots and spaces lets header spellings that differ
                    // only in case, dots or spacing map to one key; for example "Valid Till Date"
                    // becomes "VALIDTILLDATE".
                    string h = StripTags(headerCells[i].Groups[1].Value).Trim().ToUpper()
                                .Replace(".", "").Replace(" ", ""); // "DOC. NO." -> "DOCNO", "EWB NO." -> "EWBNO"
                    switch (h)
                    {
                        case "EWBNO": colMap[i] = "EWBNO"; break;
                        case "EWBDATE": colMap[i] = "EWDDATE"; break;  // purane format jaisa column EWDDATE
                        case "SUPPLYTYPE": colMap[i] = "SUPPLYTYPE"; break;
                        case "DOCNO": colMap[i] = "DOCNO"; break;
                        case "DOCDATE": colMap[i] = "DOCDATE"; break;
                        // DOCTYPE is mapped here but has no column in the table, so the check on
                        // row loop below (dt.Columns.Contains) discards its cells.
                        case "DOCTYPE": colMap[i] = "DOCTYPE"; break;
                        case "OTHERPARTYGSTIN": colMap[i] = "OTHERGSTIN"; break;
                        case "NOOFITEMS": colMap[i] = "NOOFITEMS"; break;
                        case "VALIDTILLDATE": colMap[i] = "VALIDTILL"; break;
                    }
                }

                // Without both key columns the rows cannot be matched to bills, so the file is
                // rejected with a message before any table is built.
                if (!colMap.Values.Contains("DOCNO") || !colMap.Values.Contains("EWBNO"))
                {
                    MessageBox.Show("Naye format mein required columns nahi mile (Doc.No, EWB No).");
                    return null;
                }

                DataTable dt = new DataTable();
                // The column set is fixed, whichever headers were found, so callers always see the
                // same eight columns. Any column whose header was missing stays DBNull in every
                // row.
                foreach (string col in new[] { "DOCNO", "EWBNO", "EWDDATE", "VALIDTILL", "SUPPLYTYPE", "DOCDATE", "OTHERGSTIN", "NOOFITEMS" })
                    dt.Columns.Add(col, typeof(string));

                // Data starts at index 1 because index 0 is the header row. Cells are matched by
                // position, so a row with fewer cells leaves the trailing columns unset.
                for (int r = 1; r < rows.Count; r++)
                {
                    MatchCollection cells = Regex.Matches(rows[r].Groups[1].Value, @"<td[^>]*>(.*?)</td>",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (cells.Count == 0) continue;   // empty/footer row skip

                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < cells.Count; i++)
                    {
                        // A cell beyond the header's count, or under a header that was not mapped,
                        // has no target column and is dropped.
                        if (!colMap.ContainsKey(i)) continue;
                        string colName = colMap[i];
                        if (!dt.Columns.Contains(colName)) continue;  // DOCTYPE table me nahi hai
                        string val = StripTags(cells[i].Groups[1].Value).Trim();
                        // The non-breaking space, the literal "&nbsp;" and a lone "-" all count as
                        // empty. The checks run before HtmlDecode, so "&nbsp;" is compared in its
                        // encoded form.
                        if (val == "\u00A0" || val == "&nbsp;" || val == "-") val = "";
                        dr[colName] = System.Net.WebUtility.HtmlDecode(val);
                    }
                    // An unset DOCNO cell is DBNull, whose ToString is empty, so rows without a
                    // document number are skipped and never added to the table.
                    if (string.IsNullOrWhiteSpace(dr["DOCNO"]?.ToString())) continue;
                    dt.Rows.Add(dr);
                }

                return dt;
            }
            catch (Exception ex)
            {
                // The message shows the exception text, and the null return lets the caller tell a
                // failed parse from a parsed but empty table.
                MessageBox.Show("New format parse error: " + ex.Message);
                return null;
            }
        }






        /// <summary>
        /// Parses the older export layout, where header text must match a label exactly apart from
        /// case. Unlike the newer parser, its columns are only those whose headers were found, and
        /// no key column is required.
        /// </summary>
        private DataTable ParseEwayFile(string filePath)
        {
            try
            {
                // No encoding is passed, so File.ReadAllText detects a byte-order mark if there is
                // one and reads as UTF-8 otherwise.
                string content = File.ReadAllText(filePath);
                MatchCollection rows = Regex.Matches(content,
                    @"<tr[^>]*>(.*?)</tr>",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (rows.Count < 2) return null;

                // Only th cells count as headers here, so a header row built from td cells gives
                // an empty map, and the table is returned with no columns.
                MatchCollection headerCells = Regex.Matches(rows[0].Groups[1].Value,
                    @"<th[^>]*>(.*?)</th>",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                Dictionary<int, string> colMap = new Dictionary<int, string>();
                for (int i = 0; i < headerCells.Count; i++)
                {
                    string h = StripTags(headerCells[i].Groups[1].Value).Trim();
                    // The match is exact after upper-casing, spaces included: "Doc No" maps to
                    // DOCNO, but "Doc. No." or "DocNo" is not recognised.
                    switch (h.ToUpper())
                    {
                        case "SUPPLY TYPE": colMap[i] = "SUPPLYTYPE"; break;
                        case "DOC NO": colMap[i] = "DOCNO"; break;
                        case "DOC DATE": colMap[i] = "DOCDATE"; break;
                        case "OTHER PARTY GSTIN": colMap[i] = "OTHERGSTIN"; break;
                        case "SUPPLY STATE": colMap[i] = "SUPPLYSTATE"; break;
                        case "VEHICLE NO": colMap[i] = "VEHICLENO"; break;
                        case "NO OF ITEMS": colMap[i] = "NOOFITEMS"; break;
                        case "EWB NO": colMap[i] = "EWBNO"; break;
                        case "EWD DATE": colMap[i] = "EWDDATE"; break;
                        case "VALID TILL DATE": colMap[i] = "VALIDTILL"; break;
                        case "ERRORS": colMap[i] = "ERRORS"; break;
                        case "ALERTS": colMap[i] = "ALERTS"; break;
                    }
                }

                DataTable dt = new DataTable();
                // Columns are added in header order. If two headers map to the same name,
                // Columns.Add throws, and the catch below reports a parse error.
                foreach (string col in colMap.Values)
                    dt.Columns.Add(col, typeof(string));

                for (int r = 1; r < rows.Count; r++)
                {
                    MatchCollection cells = Regex.Matches(rows[r].Groups[1].Value,
                        @"<td[^>]*>(.*?)</td>",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    if (cells.Count == 0) continue;

                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < cells.Count; i++)
                    {
                        if (!colMap.ContainsKey(i)) continue;
                        string val = StripTags(cells[i].Groups[1].Value).Trim();
                        // Unlike the newer parser, a lone "-" is kept as data here.
                        if (val == "\u00A0" || val == "&nbsp;") val = "";
                        dr[colMap[i]] = System.Net.WebUtility.HtmlDecode(val);
                    }
                    // Every row that has at least one td cell is added, even when its DOCNO is
                    // blank.
                    dt.Rows.Add(dr);
                }

                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("File parse error: " + ex.Message);
                return null;
            }
        }

        // ================================================================
        // HELPER: HTML tags remove karo
        // ================================================================
        private static string StripTags(string s)
        {
            // Null or empty input gives an empty string, so callers can call Trim on the result
            // without a null check.
            if (string.IsNullOrEmpty(s)) return "";
            // Removes every run from "<" to the next ">", so "<span>123</span>" becomes "123".
            // Entities such as "&amp;" are left for the caller to decode.
            return Regex.Replace(s, @"<[^>]+>", "");
        }

        // ================================================================
        // HELPER: DBNull ya empty string ko DBNull.Value mein convert karo
        // ================================================================
        private static object NullIfEmpty(object val)
        {
            // Null and DBNull both map to DBNull.Value, so the result can go straight into a
            // SqlParameter or DataRow.
            if (val == null || val == DBNull.Value) return DBNull.Value;
            string s = val.ToString().Trim();
            // Any other value is turned into its trimmed string. Whitespace-only text such as "
            // " becomes DBNull, and " AB " becomes "AB".
            return string.IsNullOrEmpty(s) ? (object)DBNull.Value : s;
        }

        // ================================================================
        // HELPER: Date parse karo - dd/MM/yyyy, d/M/yyyy, etc.
        // ================================================================
        private static object ParseDate(object val)
        {
            if (val == null || val == DBNull.Value) return DBNull.Value;
            string s = val.ToString().Trim();
            if (string.IsNullOrEmpty(s)) return DBNull.Value;

            // The exact formats are tried with the invariant culture first. A string that fits
            // both "dd/MM/yyyy" and "M/d/yyyy", with both leading numbers at 12 or below, is read
            // as day first.
            string[] formats = { "dd/MM/yyyy", "d/M/yyyy", "M/d/yyyy", "M/d/yyyy h:mm:ss tt", "dd-MM-yyyy" };
            DateTime dt;
            // Any time part allowed by the "h:mm:ss tt" format is dropped by .Date, so the caller
            // always gets midnight of that day.
            if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt.Date;
            // The fallback uses the current culture's date rules, so text outside the listed
            // formats can still parse, and its result depends on the machine's regional settings.
            if (DateTime.TryParse(s, out dt))
                return dt.Date;
            return DBNull.Value;
        }

        // ================================================================
        // HELPER: DateTime parse karo
        // ================================================================
        private static object ParseDateTime(object val)
        {
            if (val == null || val == DBNull.Value) return DBNull.Value;
            string s = val.ToString().Trim();
            if (string.IsNullOrEmpty(s)) return DBNull.Value;

            // Unlike ParseDate, the time is kept. The 12-hour "M/d/yyyy h:mm:ss tt" form is tried
            // first, and a plain "M/d/yyyy" gives midnight.
            string[] formats = { "M/d/yyyy h:mm:ss tt", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy HH:mm", "M/d/yyyy" };
            DateTime dt;
            // A string such as "3/7/2024 10:15" fits only "d/M/yyyy HH:mm", so it is read as day 3
            // of month 7.
            if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            // Same culture-dependent fallback as ParseDate. If that also fails, the method returns
            // DBNull rather than throwing.
            if (DateTime.TryParse(s, out dt))
                return dt;
            return DBNull.Value;
        }

        // ================================================================
        // HELPER: Integer parse karo
        // ================================================================
        private static object ParseInt(object val)
        {
            if (val == null || val == DBNull.Value) return DBNull.Value;
            int i;
            // int.TryParse with default styles accepts an optional sign and surrounding
            // whitespace, but not a thousands separator or decimal point. "1,200", "3.0" and
            // values outside the int range all come back as DBNull.
            if (int.TryParse(val.ToString().Trim(), out i)) return i;
            return DBNull.Value;
        }

        // =============================================================
        // PENDING E-INVOICE  -  JBILL se, EINVOICE_RESPONSE me na ho
        // Criteria: PMAS.GSTIN nahi blank + "URP" nahi da + ER.DOCNO IS NULL
        // =============================================================
        private void buttonPENDINGEINVOICE_Click(object sender, EventArgs e)
        {
            // Both bill numbers must be integers before the database is queried. A From value
            // above To makes BETWEEN return no rows rather than an error.
            int fbillno, tbillno;
            if (!int.TryParse(TXTFBILNO.Text.Trim(), out fbillno)) { MessageBox.Show("From Bill No. sahi number daalo."); return; }
            if (!int.TryParse(TXTTBILLNO.Text.Trim(), out tbillno)) { MessageBox.Show("To Bill No. sahi number daalo."); return; }

            // Lists SALES1 bills of this firm within the financial-year dates and bill-number
            // range. It keeps only parties with a non-blank GSTIN other than URP, and only bills
            // with no row in EINVOICE_RESPONSE. The filter is on BILLNO, but the grid shows
            // GSTBILLNO as BILLNO. YN starts as 1 for every row. A bill with more than one
            // matching EWAYRESPONSE row appears once per match.
            const string sql = @"
            SELECT
                CAST(1 AS BIT)                        AS YN,
                JBILL.GSTBILLNO                       AS BILLNO,
                ISNULL(ER.ACKNO,    '')               AS ACKNO,
                ISNULL(ER.IRN,      '')               AS IRN,
                ISNULL(EW.EWBNO,    '')               AS EWAYBILLNO,
                JBILL.DATE,
                TRIM(PMAS.NAME)                       AS PARTYNAME,
                TRIM(JBILL.DEST)                      AS CITY,
                PMAS.GSTIN, PMAS.KMS, PMAS.STATECODE, PMAS.PIN,
                ISNULL(TRIM(TPT.GSTIN), '')           AS TRANSPORTID,
                ISNULL(TRIM(JBILL.LR),  '')           AS LRNO,
                JBILL.UNQ
            FROM JBILL
            INNER JOIN PMAS  ON JBILL.PCODE    = PMAS.CODE
            LEFT  JOIN TPT   ON JBILL.TPT      = TPT.CODE
            LEFT  JOIN EINVOICE_RESPONSE ER
                   ON  JBILL.GSTBILLNO = ER.DOCNO AND ER.FIRMCODE = @FIRMCODE
            LEFT  JOIN EWAYRESPONSE EW
                   ON  JBILL.GSTBILLNO = EW.DOCNO AND EW.FIRMCODE = @FIRMCODE
            WHERE JBILL.FIRMCODE = @FIRMCODE
              AND JBILL.SLSTYPE  = 'SALES1'
              and jbill.date    >= @FYSDATE1
                and jbill.date    <= @FYEDATE1  
              AND ISNULL(LTRIM(RTRIM(PMAS.GSTIN)),'') <> ''        -- GSTIN blank nahi
              AND UPPER(LTRIM(RTRIM(PMAS.GSTIN))) <> 'URP'         -- URP nahi
              AND ER.DOCNO IS NULL                                  -- EINVOICE_RESPONSE me nahi
              AND JBILL.BILLNO BETWEEN @FBILLNO AND @TBILLNO
            ORDER BY JBILL.BILLNO";

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // The same firm code filters JBILL and limits both LEFT JOINs, so responses
                    // saved under another firm do not count.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FBILLNO", fbillno);
                    cmd.Parameters.AddWithValue("@TBILLNO", tbillno);
                    // The date window comes from vpublic.fysdate1 and fyedate1, so bills outside
                    // that financial year are left out even when their numbers are in range.
                    cmd.Parameters.AddWithValue("@FYSDATE1", vpublic.fysdate1);
                    cmd.Parameters.AddWithValue("@FYEDATE1", vpublic.fyedate1);

                    DataTable dt = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd)) { da.Fill(dt); }

                    // With auto-generation off, only grid columns defined on the form appear.
                    // Their cells are looked up by name below, so those names must match the query
                    // aliases.
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dt;

                    // Colour marks bills that already have an EWB or an acknowledgement. A bill
                    // with an EWB is blue even if it also has an acknowledgement, and a bill with
                    // neither keeps the default colour.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        bool hasEwb = !string.IsNullOrWhiteSpace(row.Cells["EWAYBILLNO"]?.Value?.ToString());
                        bool hasAck = !string.IsNullOrWhiteSpace(row.Cells["ACKNO"]?.Value?.ToString());
                        if (hasEwb) row.DefaultCellStyle.BackColor = Color.LightBlue;
                        else if (hasAck) row.DefaultCellStyle.BackColor = Color.LightGreen;
                    }

                    this.Text = string.Format("Pending E-Invoice  [{0} records]", dt.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading data\n" + ex.Message);
            }
        }

        // =============================================================
        // PENDING E-WAY BILL  -  JBILL se, EWAYRESPONSE me na ho
        // =============================================================
        private void buttonPENDIGEWAY_Click(object sender, EventArgs e)
        {
            // Takes the same range input and checks it the same way as the pending e-invoice
            // handler.
            int fbillno, tbillno;
            if (!int.TryParse(TXTFBILNO.Text.Trim(), out fbillno)) { MessageBox.Show("From Bill No. sahi number daalo."); return; }
            if (!int.TryParse(TXTTBILLNO.Text.Trim(), out tbillno)) { MessageBox.Show("To Bill No. sahi number daalo."); return; }

            // Differs from the e-invoice query only in its filter: it keeps bills with no
            // EWAYRESPONSE row and does not look at the party's GSTIN. Unregistered and URP
            // parties are included, and ACKNO can be filled here.
            const string sql = @"
            SELECT
                CAST(1 AS BIT)                        AS YN,
                JBILL.GSTBILLNO                       AS BILLNO,
                ISNULL(ER.ACKNO,    '')               AS ACKNO,
                ISNULL(ER.IRN,      '')               AS IRN,
                ISNULL(EW.EWBNO,    '')               AS EWAYBILLNO,
                JBILL.DATE,
                TRIM(PMAS.NAME)                       AS PARTYNAME,
                TRIM(JBILL.DEST)                      AS CITY,
                PMAS.GSTIN, PMAS.KMS, PMAS.STATECODE, PMAS.PIN,
                ISNULL(TRIM(TPT.GSTIN), '')           AS TRANSPORTID,
                ISNULL(TRIM(JBILL.LR),  '')           AS LRNO,
                JBILL.UNQ
            FROM JBILL
            INNER JOIN PMAS  ON JBILL.PCODE    = PMAS.CODE
            LEFT  JOIN TPT   ON JBILL.TPT      = TPT.CODE
            LEFT  JOIN EINVOICE_RESPONSE ER
                   ON  JBILL.GSTBILLNO = ER.DOCNO AND ER.FIRMCODE = @FIRMCODE
            LEFT  JOIN EWAYRESPONSE EW
                   ON  JBILL.GSTBILLNO = EW.DOCNO AND EW.FIRMCODE = @FIRMCODE
            WHERE JBILL.FIRMCODE = @FIRMCODE
              and jbill.date    >= @FYSDATE1
                and jbill.date    <= @FYEDATE1
              AND JBILL.SLSTYPE  = 'SALES1'
              AND EW.DOCNO IS NULL                                  -- EWAYRESPONSE me nahi
              AND JBILL.BILLNO BETWEEN @FBILLNO AND @TBILLNO
            ORDER BY JBILL.BILLNO";

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // Uses the same parameters as the e-invoice query. The firm code also limits
                    // the EWAYRESPONSE join, and that join is what the IS NULL filter tests.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FBILLNO", fbillno);
                    cmd.Parameters.AddWithValue("@TBILLNO", tbillno);
                    cmd.Parameters.AddWithValue("@FYSDATE1", vpublic.fysdate1);
                    cmd.Parameters.AddWithValue("@FYEDATE1", vpublic.fyedate1);

                    DataTable dt = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd)) { da.Fill(dt); }

                    // Binding replaces whatever the grid showed before, so any ticks in YN from an
                    // earlier list are lost.
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dt;

                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        bool hasEwb = !string.IsNullOrWhiteSpace(row.Cells["EWAYBILLNO"]?.Value?.ToString());
                        bool hasAck = !string.IsNullOrWhiteSpace(row.Cells["ACKNO"]?.Value?.ToString());
                        if (hasEwb) row.DefaultCellStyle.BackColor = Color.LightBlue;
                        else if (hasAck) row.DefaultCellStyle.BackColor = Color.LightGreen;
                    }

                    // The form title shows the row count, so it can differ from the number of
                    // distinct bills when a bill has more than one response row.
                    this.Text = string.Format("Pending E-Way Bill  [{0} records]", dt.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading data\n" + ex.Message);
            }
        }


        // =============================================================
        // BUSINESS REGISTER  -  Pehle Token Generate karo, phir ye click karo
        // COMPANY table se apna GSTIN/eway user/pass utha kar
        // /bussiness/checkGstin ko bhejta hai
        // =============================================================
        private async void label_BUSINESS_REGISTER_Click(object sender, EventArgs e)
        {
            // _accessToken is set somewhere other than this handler. If it is blank, the user is
            // told to generate a token first and no request is made.
            if (string.IsNullOrWhiteSpace(_accessToken))
            {
                MessageBox.Show("Pehle Token Generate karo, phir Business Register dabao.",
                    "Token Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The label is disabled until the finally block runs, so a second click cannot start
            // another request while this one is awaited. The finally also covers the early returns
            // below.
            label_BUSINESS_REGISTER.Enabled = false;
            try
            {
                string gstin = "", ewayUser = "", ewayPass = "", gstUser = "";

                // The company row is read by firm code. Its connection and reader are closed
                // before the HTTP call, so no database connection stays open during the await.
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT * FROM COMPANY WHERE CODE = @FIRMCODE", conn))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // An unknown firm code ends the handler after a message, with nothing
                        // sent.
                        if (!r.Read())
                        {
                            MessageBox.Show("COMPANY record nahi mila (CODE=" + C_GLOBAL.c_code + ").");
                            return;
                        }
                        gstin = SafeRead(r, "GSTIN");
                        ewayUser = SafeRead(r, "ewayusername");
                        ewayPass = SafeRead(r, "ewaypassword");
                        gstUser = SafeRead(r, "gstusername");
                    }
                }

                if (string.IsNullOrWhiteSpace(gstin))
                {
                    MessageBox.Show("COMPANY me GSTIN khali hai.");
                    return;
                }

                // Both eway credentials must be present. The GST username may be blank, and it is
                // then sent as an empty string.
                if (string.IsNullOrWhiteSpace(ewayUser) || string.IsNullOrWhiteSpace(ewayPass))
                {
                    MessageBox.Show("COMPANY me eway username/password khali hai.");
                    return;
                }

                // The eway username and password each go under two key names, username/password
                // and user_name/user_password, together with the token and GSTIN.
                var payload = new
                {
                    Accesstoken = _accessToken,
                    gstin = gstin.Trim(),
                    username = ewayUser.Trim(),
                    password = ewayPass.Trim(),
                    gst_username = gstUser.Trim(),
                    user_name = ewayUser.Trim(),
                    user_password = ewayPass.Trim()
                };

                string reqJson = JsonConvert.SerializeObject(payload);

                // The endpoint is passed through GspConfig.Url before posting.
                string resp = await PostJsonAsync(
                    GspConfig.Url("https://pro.mastersindia.co/bussiness/checkGstin"), reqJson);

                string pretty = resp;
                // The response is pretty-printed only when it parses as JSON. Otherwise the raw
                // text is shown unchanged.
                try
                {
                    JToken parsed = JToken.Parse(resp);
                    pretty = parsed.ToString(Formatting.Indented);
                }
                catch { }   // response valid JSON nahi hai to jaise aaya vaise dikha do

                // The request is shown after passing through MaskToken, so the token is not
                // displayed as sent.
                richTextRESPONSE.Text = "=== REQUEST (sent) ===\r\n" + MaskToken(reqJson)
                                      + "\r\n\r\n=== RESPONSE ===\r\n" + pretty;

            }
            catch (Exception ex)
            {
                richTextRESPONSE.Text = "=== ERROR ===\r\n" + ex.ToString();
                MessageBox.Show("Business Register error:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                label_BUSINESS_REGISTER.Enabled = true;
            }
        }



        // SqlDataReader se column value safely read karo - null/DBNull aaye to "" wapas (helper)
        private static string SafeRead(SqlDataReader r, string col)
        {
            // Returns "" for a DBNull value and, through the catch, for a column the reader does
            // not have, because GetOrdinal throws in that case. Any other value is converted to a
            // string and trimmed.
            try
            {
                int i = r.GetOrdinal(col);
                if (r.IsDBNull(i)) return "";
                return Convert.ToString(r[i]).Trim();
            }
            catch { return ""; }   // column hi na mile
        }

        // =============================================================
        // URP EWAY GENERATE  -  DIRECT EWAY API
        // URP (unregistered) parties ka eway directly generate karo.
        // Registered (regd) parties skip kiye jaate hain aur result me
        // ginti dikhai jaati hai.
        // =============================================================
        private async void button5_URP_EWAY_GENERATE_Click(object sender, EventArgs e)
        {
            // Selected invoices are identified by their UNQ values. An empty selection stops here,
            // before any token is requested.
            List<string> unqs = GetSelectedUNQs();
            if (unqs.Count == 0) { MessageBox.Show("Please select invoice from list."); return; }

            // The button stays disabled while bills are posted one at a time, and the finally
            // block turns it back on. The counters and logs below belong to this click only.
            button5_URP_EWAY_GENERATE.Enabled = false;
            int ok = 0, fail = 0, skippedRegd = 0;
            List<string> errors = new List<string>();
            List<string> successes = new List<string>();
            List<string> sentLog = new List<string>();   // masked REQUEST JSON, har bill ka
            List<string> responseLog = new List<string>();   // RESPONSE JSON, har bill ka

            try
            {
                // eway token ek baar nikalo, har URP bill ke liye reuse karo
                string token = await GetProTokenAsync();
                // If GetProTokenAsync gives no token, the error text kept in _proTokenError is
                // shown both in the response box and in a message, and no bill is sent.
                if (string.IsNullOrWhiteSpace(token))
                {
                    richTextRESPONSE.Text = "=== URP E-WAY: TOKEN REQUEST FAILED ===\r\n" + _proTokenError;
                    MessageBox.Show("Could not get a token.\r\n\r\n" + _proTokenError,
                        "Token Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (string unq in unqs)
                {
                    // Bill ka basic info grid se nikalo (party type identify karne ke liye)
                    string billNo = "", partyGstin = "", existingEwb = "";
                    // The bill number, GSTIN and existing EWB come from the first grid row with
                    // this UNQ. If no row matches, all three stay empty, and the bill is treated
                    // as an unregistered party with no EWB.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        if (Convert.ToString(row.Cells["UNQ"].Value ?? "").Trim() != unq) continue;
                        billNo = Convert.ToString(row.Cells["BILLNO"].Value ?? "").Trim();
                        partyGstin = Convert.ToString(row.Cells["GSTIN"].Value ?? "").Trim();
                        existingEwb = Convert.ToString(row.Cells["EWAYBILLNO"].Value ?? "").Trim();
                        break;
                    }

                    // Check -- Regd party skip
                    bool isRegd = !string.IsNullOrWhiteSpace(partyGstin) && partyGstin.Trim().Length >= 15;
                    // A trimmed GSTIN of 15 or more characters counts as registered. A shorter
                    // value, such as "URP" or a blank, goes on to generation. Skipped bills count
                    // in neither success nor failure.
                    if (isRegd) { skippedRegd++; continue; }

                    // A bill that already shows an EWB number in the grid counts as a failure and
                    // is not sent again.
                    if (!string.IsNullOrWhiteSpace(existingEwb))
                    {
                        errors.Add("Bill " + billNo + ": already EWB=" + existingEwb + " (skip).");
                        fail++;
                        continue;
                    }

                    List<string> perBillErr;
                    // A null payload means the builder could not prepare this bill. Its reasons
                    // are joined into one error line, and the loop goes on to the next bill.
                    object payload = BuildUrpEwayGeneratePayload(unq, token, out perBillErr);
                    if (payload == null)
                    {
                        errors.Add("Bill " + billNo + ": " + string.Join("; ", perBillErr));
                        fail++;
                        continue;
                    }

                    // Verify ke liye SENT JSON save karo
                    string reqJson = JsonConvert.SerializeObject(payload);
                    // The payload is serialised twice: compactly for sending and indented for the
                    // log. Only the logged copy passes through MaskToken.
                    sentLog.Add("===== Bill " + billNo + " — SENT JSON =====\r\n" + MaskToken(JsonConvert.SerializeObject(payload, Formatting.Indented)));

                    // Each post is awaited before the next bill starts, so bills are sent in
                    // selection order.
                    string resp = await PostJsonAsync(URP_EWAY_URL, reqJson);

                    // RECEIVED JSON bhi save (pretty-printed)
                    string prettyResp = resp;
                    try { JToken t = JToken.Parse(resp); prettyResp = t.ToString(Formatting.Indented); } catch { }
                    responseLog.Add("===== Bill " + billNo + " — RECEIVED JSON =====\r\n" + prettyResp);

                    string perErr;
                    // A non-null result is the EWB number and counts as a success. Null counts as
                    // a failure, with the reason taken from perErr.
                    string ewbNo = ProcessUrpEwayGenerateResponse(resp, unq, billNo, out perErr);
                    if (ewbNo != null) { successes.Add("Bill: " + billNo + "  →  EWB: " + ewbNo); ok++; }
                    else { errors.Add("Bill " + billNo + ": " + perErr); fail++; }
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("URP E-Way Bill (Direct Generate) Result:");
                sb.AppendLine("Success : " + ok);
                sb.AppendLine("Failed  : " + fail);
                if (skippedRegd > 0)
                    sb.AppendLine("Skipped (registered party - this button is for URP only) : " + skippedRegd);
                if (successes.Count > 0) { sb.AppendLine("\r\nGenerated/Saved:"); foreach (var s in successes) sb.AppendLine("  " + s); }
                if (errors.Count > 0)
                {
                    sb.AppendLine("\r\nErrors:");
                    // Only the first 15 errors are listed, but the Failed count above still covers
                    // every failed bill.
                    foreach (var er in errors.Take(15)) sb.AppendLine("  " + er);
                }
                // RECEIVED JSON sabse pehle
                if (responseLog.Count > 0)
                {
                    // Every bill that was posted adds one entry to each log, so the two sections
                    // list the same bills in the same order.
                    sb.AppendLine("\r\n\r\n========== RECEIVED JSON (response) ==========");
                    foreach (var s in responseLog) sb.AppendLine("\r\n" + s);
                }
                if (sentLog.Count > 0)
                {
                    sb.AppendLine("\r\n\r\n========== SENT JSON (debug) ==========");
                    foreach (var s in sentLog) sb.AppendLine("\r\n" + s);
                }
                richTextRESPONSE.Text = sb.ToString();

                // The OK button's handler is run only after the summary is written to the response
                // box, and only if the loop finished without an exception.
                buttonOK_Click(buttonOK, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // An exception part-way through replaces the whole summary with the exception
                // text, so counts and logs for the bills already processed are not shown.
                richTextRESPONSE.Text = "=== URP EWAY GENERATE EXCEPTION ===\r\n" + ex.ToString();
            }
            finally { button5_URP_EWAY_GENERATE.Enabled = true; }
        }
    }
}
