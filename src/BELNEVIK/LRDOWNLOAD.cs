/*
 * Downloads consignment records for one day from an HTTP API into the onlinebilty table, shows
 * them in a grid, copies them into BOOKING with any missing PMAS parties, and prints ticked rows
 * through named reports. DOWNLOAD checks the date and the firm GSTIN, then fetches and parses JSON
 * or XML and removes duplicate ids. It binds the grid from the API rows and, in one transaction,
 * deletes and re-inserts every row whose date matches. SAVE DATA re-reads onlinebilty for the
 * date, adds parties to PMAS, then deletes and re-inserts BOOKING rows in a second transaction.
 * _dtSource and _currentTptid carry state from DOWNLOAD to SAVE DATA, so SAVE DATA needs a
 * download first.
 */
using FastReport;
using FastReport.Data;
using FastReport.Export.Pdf;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using YourAppNamespace;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WindowsFormsApp;   // BaseForm2

namespace BELNEVIK
{
    public class LRDOWNLOAD : BaseForm2
    {
        // ====== API CONFIG ======
        private const string API_BASE = "http://lrportal.example/api/v1/";

        /// <summary>
        /// Sent as the Bearer credential in the Authorization header of every request built by
        /// DownloadFromApiAndSave.
        /// </summary>
        private const string API_TOKEN = "YOUR_API_TOKEN";

        /// <summary>
        /// Table behind dataGridView1. It is null until a download binds rows. buttonSAVE_Click_1
        /// refuses to run while it is null or empty, and checkBoxALL_CheckedChanged and
        /// DataGridView1_CellValueChanged read and write it.
        /// </summary>
        private DataTable _dtSource = null;          // grid source
        /// <summary>
        /// Firm GSTIN captured on each DOWNLOAD click and used later by SAVE DATA as the tptid. It
        /// is overwritten before the download is tried, so a download that fails still changes it.
        /// </summary>
        private string _currentTptid = string.Empty;

        public LRDOWNLOAD()
        {
            InitializeComponent();
        }

        // _http: is form ki apni HttpClient.
        // Ye STATIC isliye rakha hai taaki har DOWNLOAD press par naya HttpClient na bane
        // (socket exhaust na ho). Timeout 60 sec.
        private static readonly HttpClient _http = new HttpClient
        {
            Timeout = TimeSpan.FromSeconds(60)
        };


        #region Form Load

        /// <summary>
        /// Prepares the date box and the grid before the user can press any button.
        /// </summary>
        private void LRDOWNLOAD_Load(object sender, EventArgs e)
        {
            // Every handler in this form parses the date box with the exact pattern dd/MM/yyyy, so
            // the initial text is written in that same pattern.
            dtFDATE.Text     = DateTime.Today.ToString("dd/MM/yyyy");
            // Replaces the designer's label text with arrow glyphs. label4 steps back a day and
            // label3 steps forward.
            label4.Text = "▼";   // down arrow (previous date)
            label3.Text = "▲";   // up arrow   (next date)

            // With auto-generation off, only the designer columns appear, matched by
            // DataPropertyName. Extra table columns such as tptid stay hidden but can still be
            // read through _dtSource.
            dataGridView1.AutoGenerateColumns = false;
            // Stops the user from adding rows, so the grid never shows a new-row placeholder.
            // GetCheckedIds and checkBoxALL_CheckedChanged still skip IsNewRow anyway.
            dataGridView1.AllowUserToAddRows  = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // The value-changed handler is attached here, and each rebinding detaches and
            // re-attaches it around the DataSource assignment.
            dataGridView1.CellValueChanged               += DataGridView1_CellValueChanged;
            // Committing a checkbox edit as soon as it is dirty makes CellValueChanged fire on the
            // click itself rather than when the cell loses focus.
            dataGridView1.CurrentCellDirtyStateChanged   += DataGridView1_CurrentCellDirtyStateChanged;
        }
        #endregion

        #region DOWNLOAD

        /// <summary>
        /// Checks run in a fixed order: blank date, date format, then firm GSTIN. Each failure
        /// shows a warning and returns before any network or database work.
        /// </summary>
        private void buttonDOWNLOAD_Click(object sender, EventArgs e)
        {
            // ---- 1. Date validate ----
            string dateText = dtFDATE.Text.Trim();

            if (string.IsNullOrWhiteSpace(dateText))
            {
                MessageBox.Show("Kripya date select karein.", "Date Missing",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The parse is exact and culture-invariant. "05/03/2024" gives 5 March, while
            // "5/3/2024" or "2024-03-05" is rejected with the format message.
            if (!DateTime.TryParseExact(dateText, "dd/MM/yyyy",
                                        CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out DateTime date1))
            {
                MessageBox.Show("Date format sahi nahi hai. dd/MM/yyyy chahiye.",
                                "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The null-conditional gives null when c_gstin is null, and the whitespace check below
            // then catches it the same way as a blank GSTIN.
            _currentTptid = C_GLOBAL.c_gstin?.Trim();
            if (string.IsNullOrWhiteSpace(_currentTptid))
            {
                MessageBox.Show("Firm ka GSTIN set nahi hai.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // ---- 2. API call kar ke ONLINEBILTY me save karo ----
            try
            {
                // Disabling the whole form blocks a second click while the blocking HTTP and SQL
                // calls run. The finally block re-enables it on every path, including the early
                // "Record not found" path and exceptions.
                this.Enabled = false;

                // API call karo, response parse karke ONLINEBILTY
                // table me upsert karo (purana LRNO delete, phir insert).
                // Grid bhi isi API data se fill hoti hai.
                _dtSource = null;
                // The old rows are cleared first, so a download that throws before binding leaves
                // an empty grid instead of the previous date's rows. A download that throws after
                // binding leaves the API rows on screen even though nothing was saved.
                dataGridView1.DataSource = null;
                // Returns how many rows were written to onlinebilty. A DownloadFromApiAndSave call
                // that binds rows but saves none throws, so the zero case here means the response
                // had no usable records.
                int rows = DownloadFromApiAndSave(date1, _currentTptid);

                // "Record not found" appears only when nothing was saved and the grid is empty. A
                // successful save shows no message; the filled grid is the only feedback.
                if (rows == 0 && (_dtSource == null || _dtSource.Rows.Count == 0))
                {
                    MessageBox.Show("Record not found", "LR Download",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Catches HTTP failures, the 60-second client timeout, JSON or XML parse errors,
                // missing id/date columns, the all-rows-skipped summary and SQL errors, and shows
                // each one's message in one box.
                MessageBox.Show("Data load error: " + ex.Message,
                                "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        // =================================================================
        //  HTTP API se fresh data laakar ONLINEBILTY me save karo
        //  URL format:
        //  http://lrportal.example/api/v1/lrdata.<tptid>?date=dd/MM/yyyy
        //  Bearer token header me jaata hai.
        //  Response XML / JSON dono format handle karta hai.
        // =================================================================
        private int DownloadFromApiAndSave(DateTime date1, string tptid)
        {
            // ---------- 1) URL banao — dd/MM/yyyy format ----------
            string dateStr = date1.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            // Nothing in the tptid or the date is escaped, so the slashes of the date go into the
            // query string as they are. For 5 March 2024 the tail becomes
            // "lrdata.<tptid>?date=05/03/2024".
            string url = API_BASE + "lrdata." + tptid + "?date=" + dateStr;

            // ---------- 2) HTTP GET (Bearer token header me) ----------
            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, url);
            // A new request message is built on each call because HttpRequestMessage instances
            // cannot be sent twice, while the shared static client is reused.
            req.Headers.Authorization =
                new AuthenticationHeaderValue("Bearer", API_TOKEN);
            // The request asks for XML, but the parser below decides by the first character of the
            // body, so a JSON answer is handled too.
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));

            string raw;
            // The async send is blocked on synchronously, so the form stays unresponsive until the
            // response arrives or the 60-second timeout throws.
            using (var resp = _http.SendAsync(req).GetAwaiter().GetResult())
            {
                // A non-success status throws before the body is read, for example "Server error:
                // 401 Unauthorized", and the caller shows that text.
                if (!resp.IsSuccessStatusCode)
                    throw new Exception("Server error: " + (int)resp.StatusCode
                                        + " " + resp.ReasonPhrase);

                // Byte[] se read + explicit UTF-8 decode, taki Hindi akshar sahi aaye.
                var bodyBytes = resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                // The bytes are decoded as UTF-8 whatever charset the response header declares. A
                // UTF-8 byte order mark becomes U+FEFF, which the TrimStart below removes.
                raw = System.Text.Encoding.UTF8.GetString(bodyBytes);
            }

            // Shuru ka BOM / blank content saaf karo.
            raw = raw.TrimStart('\uFEFF', '\u200B', ' ', '\r', '\n', '\t');
            // Agar koi stray text pehle aaya ho to pehle { / < / [ se trim karo.
            int firstBrace = -1;
            // Finds the first '{', '<' or '['. If none is present, firstBrace stays -1 and raw is
            // left unchanged, so the text either fails the length check or reaches the "not
            // understood" exception.
            for (int i = 0; i < raw.Length; i++)
            {
                char c = raw[i];
                if (c == '{' || c == '<' || c == '[') { firstBrace = i; break; }
            }
            // Drops any leading junk, so "OK\r\n[{...}]" becomes "[{...}]". A value of zero means
            // raw already starts correctly and is left alone.
            if (firstBrace > 0) raw = raw.Substring(firstBrace);

            // box me response dikhao  (ONLINEBILTY me jaane se pehle)
            ShowDownloadedJsonInBox(raw);

            // Any text shorter than 73 characters after trimming counts as no data and returns 0,
            // so "[]" or "{}" ends in "Record not found". The box above still receives the short
            // text.
            if (string.IsNullOrWhiteSpace(raw) || raw.Length < 73)
                return 0;   // blank page

            // ---------- 3) JSON / XML → DataTable ----------
            DataTable dtApi = null;

            // After the trimming above, raw starts with '[', '{' or '<' unless no such character
            // existed, which falls to the final else.
            if (raw.StartsWith("[") || raw.StartsWith("{"))
            {
                // JSON array ho ya object-with-array, dono handle karo.
                JContainer dataArray;
                if (raw.StartsWith("["))
                {
                    // A top-level array is used directly as the record list.
                    dataArray = JArray.Parse(raw);
                }
                else
                {
                    // For an object, the first property whose value is an array is taken, in
                    // document order. For {"status":"ok","data":[...]} that is data; arrays nested
                    // deeper are not searched.
                    JObject wrapper = JObject.Parse(raw);
                    dataArray = wrapper.Properties()
                                       .Select(p => p.Value)
                                       .OfType<JArray>()
                                       .FirstOrDefault();
                    // No array-valued property throws with at most the first 300 characters of the
                    // response, for diagnosis.
                    if (dataArray == null)
                        throw new Exception(
                            "JSON me records ka array nahi mila. Response:\n" +
                            (raw.Length > 300 ? raw.Substring(0, 300) : raw));
                }

                // An empty record array ends the download with 0, the same as a blank page.
                if (dataArray.Count == 0)
                    return 0;

                // Json.NET's DataTable conversion takes column names from the records' property
                // names and column types from the first record's values.
                dtApi = JsonConvert.DeserializeObject<DataTable>(dataArray.ToString());
            }
            else if (raw.StartsWith("<"))
            {
                // XML — pehla character < hai.
                using (DataSet ds = new DataSet())
                {
                    // The reader ignores DTDs and has no resolver, so DOCTYPE declarations and
                    // external entity references are not fetched or expanded.
                    using (StringReader sr = new StringReader(raw))
                    using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings
                    {
                        DtdProcessing = DtdProcessing.Ignore,
                        XmlResolver = null
                    }))
                    {
                        // ReadXml infers tables from the element structure. For
                        // <root><lr>..</lr><lr>..</lr></root>, the repeated lr elements become
                        // rows of one table.
                        ds.ReadXml(xr);
                        if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                            return 0;

                        // Only the first inferred table is used. Records nested under a second
                        // table name are ignored.
                        dtApi = ds.Tables[0];
                    }
                }
            }
            else
            {
                // Text that is neither JSON nor XML throws with at most its first 200 characters.
                string head = raw.Length > 200 ? raw.Substring(0, 200) : raw;
                throw new Exception("Server response samajh nahi aaya:\n" + head);
            }

            // This covers a conversion that produced a null or empty table.
            if (dtApi == null || dtApi.Rows.Count == 0)
                return 0;

            // Validate the API response has the columns this code expects.
            if (!dtApi.Columns.Contains("id"))
                throw new Exception(
                    "Response me 'id' column nahi mila. Columns: " +
                    string.Join(", ", dtApi.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));

            // DataColumnCollection.Contains ignores case, so "ID" or "Date" also pass these
            // checks, and Api and r["id"] later find them the same way.
            if (!dtApi.Columns.Contains("date"))
                throw new Exception(
                    "Response me 'date' column nahi mila. Columns mile: " +
                    string.Join(", ", dtApi.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));

            // Duplicate 'id' rows ko ek hi row me samet lo (blank id wali rows hata ke,
            // har id ki pehli row rakho).
            List<DataRow> apiRows = dtApi.AsEnumerable()
                                         .Where(r => !string.IsNullOrWhiteSpace(
                                                          Convert.ToString(r["id"])))
                                         .GroupBy(r => Convert.ToString(r["id"]).Trim())
                                         .Select(g => g.First())
                                         .ToList();

            // Grouping uses the trimmed id, so ids "101", " 101" and "102" give two rows, keeping
            // the first "101" row. The count is zero only when every id was blank.
            if (apiRows.Count == 0)
                return 0;

            // ---------- 3.5) Grid dikhao (ONLINEBILTY me save hone se PEHLE, same API data se) ----------
            BindGridFromApiRows(apiRows, tptid);

            // ---------- 4) Transaction ke andar ONLINEBILTY me upsert karo ----------
            int saved = 0;
            // The three counters feed the summary thrown when every row is skipped. skipSamples
            // keeps at most five example descriptions across all reasons.
            int skipNullId = 0, skipBlankDate = 0, skipDateMismatch = 0;
            var skipSamples = new List<string>();
            // One connection and one transaction cover the whole batch, so either all deletes and
            // inserts of this download commit or none do. BeginTransaction needs the connection
            // OpenConnection returns to already be open.
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlTransaction tx = conn.BeginTransaction())
            {
                try
                {
                    foreach (DataRow r in apiRows)
                    {
                        long lrno;
                        // Blank ids were filtered out earlier, so only non-numeric ids reach this
                        // branch; for example "LR-12" or "12.5" is counted as invalid.
                        if (!long.TryParse(Convert.ToString(r["id"]).Trim(), out lrno))
                        {
                            skipNullId++;
                            if (skipSamples.Count < 5) skipSamples.Add(
                                "id='" + Convert.ToString(r["id"]) + "' (blank/invalid, skip)");
                            continue;
                        }

                        // API date kai formats me aa sakti hai ("dd/MM/yyyy", "yyyy-MM-dd" ...);
                        // ParseSourceDate sab handle karta hai. Sirf selected date ki rows save hoti hain.
                        string srcDateStr = Api(r, "date");
                        // The API's date text is parsed in several formats. A null result counts
                        // as a blank or unparseable date.
                        DateTime? srcDate = ParseSourceDate(srcDateStr);
                        if (!srcDate.HasValue)
                        {
                            skipBlankDate++;
                            if (skipSamples.Count < 5) skipSamples.Add(
                                "lrno=" + lrno + ", date='" + srcDateStr + "' (blank/parse-fail)");
                            continue;
                        }
                        // Only records dated on the selected day are stored. With 05/03/2024
                        // selected, a record dated "2024-03-04T23:00:00" parses to 4 March and is
                        // skipped, but it still appears in the already-bound grid.
                        if (srcDate.Value.Date != date1.Date)
                        {
                            skipDateMismatch++;
                            if (skipSamples.Count < 5) skipSamples.Add(
                                "lrno=" + lrno + ", date='" + srcDateStr + "' → parsed " +
                                srcDate.Value.ToString("yyyy-MM-dd") + " (selected date " +
                                date1.ToString("yyyy-MM-dd") + " se match nahi)");
                            continue;
                        }

                        // Purani (tptid, lrno) rows pehle saaf karo, phir naya data insert.
                        DeleteOnlineBiltyByLrno(conn, tx, tptid, lrno);
                        // The delete just before this makes the insert a replace of the (tptid,
                        // lrno) pair. ENTRYDATE is given the selected date, not the API's date
                        // text.
                        InsertOnlineBilty(conn, tx, r, lrno, tptid, date1);
                        // Counts only rows that were actually inserted; this count is what the
                        // method returns.
                        saved++;
                    }
                    // Commit happens only after every row has been handled. Any SQL error in the
                    // loop skips it.
                    tx.Commit();
                }
                catch
                {
                    // Rolling back undoes all earlier deletes and inserts of this batch. The
                    // rethrow lets buttonDOWNLOAD_Click show the error, while the grid keeps the
                    // API rows.
                    tx.Rollback();
                    throw;
                }
            }

            // Reached only when records existed but none passed the checks. For three records all
            // dated another day the message reads "... date mismatch: 3" and then lists up to five
            // samples.
            if (saved == 0 && apiRows.Count > 0 &&
                (skipBlankDate > 0 || skipDateMismatch > 0 || skipNullId > 0))
            {
                throw new Exception(
                    "API se " + apiRows.Count + " record mile the, lekin sab skip ho gaye " +
                    "(invalid/blank id: " + skipNullId + ", null/blank date: " + skipBlankDate +
                    ", date mismatch: " + skipDateMismatch + ").\n\n" +
                    "Sample:\n" + string.Join("\n", skipSamples));
            }

            // Number of onlinebilty rows written for the selected date.
            return saved;
        }

        // ONLINEBILTY me same (tptid, lrno) ki saari purani rows delete karo
        // taaki fir se insert karne par duplicate na bane.
        private void DeleteOnlineBiltyByLrno(SqlConnection conn, SqlTransaction tx,
                                              string tptid, long lrno)
        {
            // Removes every row for the pair whatever its date, so re-downloading replaces a copy
            // stored under any earlier date.
            using (SqlCommand cmd = new SqlCommand(
                "DELETE FROM onlinebilty WHERE tptid = @TPTID AND lrno = @LRNO", conn, tx))
            {
                cmd.Parameters.AddWithValue("@TPTID", tptid);
                // The LR number is typed as BigInt, matching the long parsed from the API id.
                cmd.Parameters.Add("@LRNO", SqlDbType.BigInt).Value = lrno;
                cmd.ExecuteNonQuery();
            }
        }

        // Grid ka DataTable API rows se banao (sab rows YN tick, PRINTED false).
        private void BindGridFromApiRows(List<DataRow> apiRows, string tptid)
        {
            // Column names match the designer DataPropertyName values, so these columns fill the
            // grid. tptid has no grid column and stays hidden.
            DataTable dt = new DataTable();
            dt.Columns.Add("id",      typeof(long));
            dt.Columns.Add("tptid",   typeof(string));
            // Every downloaded row starts ticked, so printing right after a download includes all
            // rows unless the user unticks some.
            dt.Columns.Add("YN",      typeof(bool));
            dt.Columns.Add("BALES",   typeof(string));
            dt.Columns.Add("RNAME",   typeof(string));
            dt.Columns.Add("ENAME",   typeof(string));
            dt.Columns.Add("DEST",    typeof(string));
            dt.Columns.Add("EWBILLNO",typeof(string));
            dt.Columns.Add("DATE",    typeof(string));
            dt.Columns.Add("UNQ",     typeof(string));
            // PRINTED is always false here; the grid does not reflect the printed flag already
            // stored in the database.
            dt.Columns.Add("PRINTED", typeof(bool));

            foreach (DataRow r in apiRows)
            {
                long lrno;
                // Rows with non-numeric ids are left out of the grid, the same as the save loop
                // skips them. Rows with a date mismatch are still shown.
                if (!long.TryParse(Convert.ToString(r["id"]).Trim(), out lrno)) continue;

                DataRow nr = dt.NewRow();
                nr["id"]      = lrno;
                nr["tptid"]   = tptid;
                nr["YN"]      = true;
                nr["BALES"]   = Api(r, "nsbales");
                nr["RNAME"]   = Api(r, "rname");
                nr["ENAME"]   = Api(r, "ename");
                nr["DEST"]    = Api(r, "dest");
                nr["EWBILLNO"]= Api(r, "ewbillno");
                // DATE shows the API's date text as received, not the parsed or selected date.
                nr["DATE"]    = Api(r, "date");
                // UNQ is always empty here; the designer keeps that column hidden.
                nr["UNQ"]     = string.Empty;
                nr["PRINTED"] = false;
                dt.Rows.Add(nr);
            }

            // Replaces the grid table that SAVE DATA, the ALL checkbox and the printed handler
            // work on.
            _dtSource = dt;
            // Detaching the handler during rebinding keeps cell updates made by binding from
            // reaching the printed-flag update.
            dataGridView1.CellValueChanged -= DataGridView1_CellValueChanged;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.DataSource = _dtSource;
            dataGridView1.CellValueChanged += DataGridView1_CellValueChanged;
        }

        // ---- JSON string ko indent + readable format me richTextDOWNJSON me dikhao ----
        private void ShowDownloadedJsonInBox(string raw)
        {
            // Returns quietly when the box does not exist.
            if (richTextDOWNJSON == null)
                return;

            // Any failure inside falls back to showing the text unchanged, so a parse problem here
            // never stops the download.
            try
            {
                // Null becomes empty, and leading whitespace is ignored only for the JSON test;
                // parsing and display use raw itself.
                string trimmed = (raw ?? string.Empty).TrimStart();
                // JSON is re-parsed only to indent it for reading. XML and other text are shown as
                // received.
                if (trimmed.StartsWith("[") || trimmed.StartsWith("{"))
                {
                    // JSON — re-parse & pretty print.
                    JToken parsed = JToken.Parse(raw);
                    // Indented formatting puts each property on its own line, which makes long
                    // single-line API responses readable.
                    richTextDOWNJSON.Text = parsed.ToString(Newtonsoft.Json.Formatting.Indented);
                }
                else
                {
                    // Not JSON – show raw text.
                    richTextDOWNJSON.Text = raw;
                }
            }
            catch
            {
                // Fail safe: whatever we got, show it as-is.
                richTextDOWNJSON.Text = raw;
            }
        }
        #endregion


        #region ONLINEBILTY - API

        // ---- Grid ke tick (YN) kiye rows ka BOOKING + ONLINEBILTY data ek DataTable me laao —
        //      yehi report (BILTY/E-WAY/BILTY+BILL PRINT) ko jaata hai.
        private DataTable FetchCheckedBookingData()
        {
            // The report covers only ticked grid rows, identified by their LR number.
            List<long> grnos = GetCheckedIds();
            // With nothing ticked, the user is warned and null is returned, which RunLrReport
            // treats as nothing to print.
            if (grnos.Count == 0)
            {
                MessageBox.Show("Koi row select (tick) nahi ki hai.",
                                "Selection Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // Each id is a long, so the list holds only digits, minus signs and commas; for
            // example [101, 102] becomes "101,102", which goes straight into the IN clause.
            string idList = string.Join(",", grnos);
            // The inner joins keep only ticked LRs that have a BOOKING row for this firm, PMAS
            // rows for both party codes and a matching onlinebilty row. An LR downloaded but not
            // yet saved through SAVE DATA therefore drops out. The signature comes from the
            // consignor's GSTIN first, then the consignee's.
            string sql = @"
        SELECT
    COMPANY.*,
    BOOKING.*,
    ONLINEBILTY.RNAME    AS RNAME,
    ONLINEBILTY.RADD1    AS RADD1,
    ONLINEBILTY.RADD2    AS RADD2,
    PMAS.ADD3    AS RADD3,
    ONLINEBILTY.FSTATION    AS RCITY,
    ONLINEBILTY.RSTATE   AS RSTATE,
    ONLINEBILTY.ENAME   AS ENAME,
    ONLINEBILTY.RGSTIN   AS RGSTIN,
    ONLINEBILTY.EGSTIN  AS EGSTIN,
    ONLINEBILTY.SHIPNAME AS OSHIPNAME,
    ONLINEBILTY.SHIPGSTIN AS OSHIPGSTIN ,
    ONLINEBILTY.QTOKEN,
    ONLINEBILTY.THAN,
    ONLINEBILTY.TADD,
    ONLINEBILTY.TLESS, 
    ONLINEBILTY.CGST,
    ONLINEBILTY.SGST,
    ONLINEBILTY.IGST,
    ONLINEBILTY.TAXABLEAMT,
    ONLINEBILTY.BILLRATE,
    ONLINEBILTY.MVAL,
    ONLINEBILTY.HSN,
    ONLINEBILTY.QNAME      AS QUALITYNAME,
    ONLINEBILTY.NETTMTR    AS GREYMTR,
    ONLINEBILTY.IRN,
    ONLINEBILTY.ACKNO,

    -- RGSTIN pe signature mila to wahi, nahi to EGSTIN wala, dono na mile to NULL
    COALESCE(SIGN_R.SIGNATURE, SIGN_E.SIGNATURE) AS SIGNATURE

FROM BOOKING
INNER JOIN PMAS            ON BOOKING.RCODE    = PMAS.CODE
INNER JOIN PMAS  AS EPMAS  ON BOOKING.ECODE    = EPMAS.CODE
INNER JOIN COMPANY         ON BOOKING.FIRMCODE = COMPANY.CODE
INNER JOIN ONLINEBILTY     ON COMPANY.GSTIN    = ONLINEBILTY.TPTID
                          AND BOOKING.GRNO      = ONLINEBILTY.lrno

-- Consignor (RGSTIN) ka signature
LEFT OUTER JOIN SIGNTABLE AS SIGN_R ON PMAS.GSTIN  = SIGN_R.GSTIN

-- Consignee (EGSTIN) ka signature — tabhi use hoga jab RGSTIN wala NULL ho
LEFT OUTER JOIN SIGNTABLE AS SIGN_E ON EPMAS.GSTIN = SIGN_E.GSTIN

WHERE BOOKING.FIRMCODE = @FIRMCODE
  AND BOOKING.GRNO IN (" + idList + @")

ORDER BY BOOKING.GRNO";

            // The table name LRDATA is the same data source name passed to ReportRunner.Run.
            DataTable dt = new DataTable();
            dt.TableName = "LRDATA";

            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // The firm filter uses C_GLOBAL.c_code, the same code SAVE DATA writes into
                // BOOKING.FIRMCODE.
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                new SqlDataAdapter(cmd).Fill(dt);
            }

            // Ticked rows can all vanish through the inner joins, for example when SAVE DATA was
            // never run; then the user is told and null is returned.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Selected rows ka koi data database mein nahi mila.",
                                "No Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return dt;
        }

        // Grid me tick (YN) kiye gaye rows ka id (= LRNO) nikaalo,
        // taaki jo row select nahi ki gayi wo print me na jaaye.
        private List<long> GetCheckedIds()
        {
            // Walks grid rows rather than _dtSource, so the tick state is read exactly as
            // displayed.
            List<long> ids = new List<long>();
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (dr.IsNewRow) continue;
                object isYn = dr.Cells["yn"]?.Value;
                // A null tick value counts as unticked.
                bool yn = isYn != null && Convert.ToBoolean(isYn);
                if (!yn) continue;

                object idVal = dr.Cells["id"]?.Value;
                // Rows without an id are skipped, so a ticked row with no LR number adds nothing
                // to the report query.
                if (idVal == null || idVal == DBNull.Value) continue;
                // The id becomes a long, which is what lets FetchCheckedBookingData join the list
                // into SQL text directly.
                ids.Add(Convert.ToInt64(idVal));
            }
            return ids;
        }
        #endregion

        #region Booking helpers

        // API date string ko DateTime me convert karo — kuchh common
        // API date formats accept karta hai.
        // Returns null agar samajh na aaye (blank ya anjaan format).
        private static DateTime? ParseSourceDate(string s)
        {
            // Blank or whitespace text gives null, which DownloadFromApiAndSave counts as a blank
            // date.
            if (string.IsNullOrWhiteSpace(s)) return null;
            s = s.Trim();

            // Kuchh API "2024-10-24T10:30:45" / "2024-10-24 10:30:45" bhej deti hain —
            // isliye sirf pehle 10 chars "yyyy-MM-dd" ke roop me check karo.
            if (s.Length >= 10 &&
                char.IsDigit(s[0]) && char.IsDigit(s[1]) && char.IsDigit(s[2]) && char.IsDigit(s[3]) &&
                s[4] == '-' && s[7] == '-')
            {
                // Only the first ten characters are parsed, so "2024-10-24T10:30:45" and
                // "2024-10-24 10:30:45" both give 24 October. A head that fails, such as
                // "2024-13-01", falls through to the format list.
                string head = s.Substring(0, 10);
                if (DateTime.TryParseExact(head, "yyyy-MM-dd",
                                           CultureInfo.InvariantCulture, DateTimeStyles.None,
                                           out DateTime y)) return y.Date;
            }

            // Exact formats, tried in order. "5/3/2024" matches d/M/yyyy as 5 March, and
            // "24-10-2024" matches dd-MM-yyyy.
            string[] formats = {
                "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss",
                "dd/MM/yyyy", "d/M/yyyy",
                "dd-MM-yyyy"
            };
            // The time part is dropped, so callers compare whole days only.
            if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out DateTime dt)) return dt.Date;

            // Fallback — InvariantCulture TryParse.
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture,
                                   DateTimeStyles.None, out DateTime ts)) return ts.Date;

            // Reached only when all parses fail, including the invariant fallback, which reads
            // month-first text such as "10/24/2024" as 24 October. The caller counts such a row
            // under blank date.
            return null;
        }

        // ---------------------------------------------------
        // API list (DataTable) → onlinebilty INSERT
        // ---------------------------------------------------
        private void InsertOnlineBilty(
                SqlConnection conn,
                SqlTransaction tx,
                DataRow r,                 // API row
                long lrno,
                string tptid,
                DateTime entryDate)        // selected date
        {
            // ------------------------------
            // INSERT
            // ------------------------------
            using (SqlCommand cmd = new SqlCommand(@"
                INSERT INTO onlinebilty
                (lrno, tptid, egstin, rgstin, ename, rname, weight, dest, pcs, fstation,
                 date, refid, baleno, billno, ewbillno, billamt, qname, qtoken, than,
                 cgst, sgst, igst, taxableamt, tadd, tless, billrate, mval, nsbales,
                 tptname, nettmtr, hsn, rstate, radd1, radd2, shipname, shipgstin,
                 shipstate, freight, press, tptrate, tptsrate, longbaleno, ackno, irn,
                 ENTRYDATE, printed)
                VALUES
                (@lrno, @tptid, @egstin, @rgstin, @ename, @rname, @weight, @dest, @pcs, @fstation,
                 @date, @refid, @baleno, @billno, @ewbillno, @billamt, @qname, @qtoken, @than,
                 @cgst, @sgst, @igst, @taxableamt, @tadd, @tless, @billrate, @mval, @nsbales,
                 @tptname, @nettmtr, @hsn, @rstate, @radd1, @radd2, @shipname, @shipgstin,
                 @shipstate, @freight, @press, @tptrate, @tptsrate, @longbaleno, @ackno, @irn,
                 @ENTRYDATE, 0)", conn, tx))
            {
                // printed is fixed at 0 in the VALUES list, so re-downloading an LR resets its
                // printed flag. Every other field comes through Api, so a column missing from the
                // response is stored as an empty string rather than NULL.
                cmd.Parameters.Add("@lrno", SqlDbType.BigInt).Value = lrno;
                cmd.Parameters.AddWithValue("@tptid", tptid);
                // GSTINs and names are stored trimmed, which is what SavePmasMaster and the PMAS
                // lookups later compare against.
                cmd.Parameters.AddWithValue("@egstin", Api(r, "egstin"));
                cmd.Parameters.AddWithValue("@rgstin", Api(r, "rgstin"));
                cmd.Parameters.AddWithValue("@ename", Api(r, "ename"));
                cmd.Parameters.AddWithValue("@rname", Api(r, "rname"));
                cmd.Parameters.AddWithValue("@weight", Api(r, "weight"));
                cmd.Parameters.AddWithValue("@dest", Api(r, "dest"));
                cmd.Parameters.AddWithValue("@pcs", Api(r, "pcs"));
                cmd.Parameters.AddWithValue("@fstation", Api(r, "fstation"));
                // The API's date text is stored exactly as received. LoadGridData matches it only
                // when that text is exactly dd/MM/yyyy; FetchFullOnlineBilty also matches ENTRYDATE.
                cmd.Parameters.AddWithValue("@date", Api(r, "date"));
                cmd.Parameters.AddWithValue("@refid", Api(r, "refid"));
                cmd.Parameters.AddWithValue("@baleno", Api(r, "baleno"));
                cmd.Parameters.AddWithValue("@billno", Api(r, "billno"));
                cmd.Parameters.AddWithValue("@ewbillno", Api(r, "ewbillno"));
                cmd.Parameters.AddWithValue("@billamt", Api(r, "billamt"));
                cmd.Parameters.AddWithValue("@qname", Api(r, "qname"));
                cmd.Parameters.AddWithValue("@qtoken", Api(r, "qtoken"));
                cmd.Parameters.AddWithValue("@than", Api(r, "than"));
                cmd.Parameters.AddWithValue("@cgst", Api(r, "cgst"));
                cmd.Parameters.AddWithValue("@sgst", Api(r, "sgst"));
                cmd.Parameters.AddWithValue("@igst", Api(r, "igst"));
                cmd.Parameters.AddWithValue("@taxableamt", Api(r, "taxableamt"));
                cmd.Parameters.AddWithValue("@tadd", Api(r, "tadd"));
                cmd.Parameters.AddWithValue("@tless", Api(r, "tless"));
                cmd.Parameters.AddWithValue("@billrate", Api(r, "billrate"));
                cmd.Parameters.AddWithValue("@mval", Api(r, "mval"));
                cmd.Parameters.AddWithValue("@nsbales", Api(r, "nsbales"));
                cmd.Parameters.AddWithValue("@tptname", Api(r, "tptname"));
                cmd.Parameters.AddWithValue("@nettmtr", Api(r, "nettmtr"));
                cmd.Parameters.AddWithValue("@hsn", Api(r, "hsn"));
                cmd.Parameters.AddWithValue("@rstate", Api(r, "rstate"));
                cmd.Parameters.AddWithValue("@radd1", Api(r, "radd1"));
                cmd.Parameters.AddWithValue("@radd2", Api(r, "radd2"));
                cmd.Parameters.AddWithValue("@shipname", Api(r, "shipname"));
                cmd.Parameters.AddWithValue("@shipgstin", Api(r, "shipgstin"));
                cmd.Parameters.AddWithValue("@shipstate", Api(r, "shipstate"));
                cmd.Parameters.AddWithValue("@freight", Api(r, "freight"));
                cmd.Parameters.AddWithValue("@press", Api(r, "press"));
                cmd.Parameters.AddWithValue("@tptrate", Api(r, "tptrate"));
                cmd.Parameters.AddWithValue("@tptsrate", Api(r, "tptsrate"));
                cmd.Parameters.AddWithValue("@longbaleno", Api(r, "longbaleno"));
                cmd.Parameters.AddWithValue("@ackno", Api(r, "ackno"));
                cmd.Parameters.AddWithValue("@irn", Api(r, "irn"));
                // Stored as the selected day with its time dropped. A record whose API date text
                // was "2024-03-05" is still found by SAVE DATA for 05/03/2024 through this column.
                cmd.Parameters.Add("@ENTRYDATE", SqlDbType.Date).Value = entryDate.Date;

                // Runs inside the caller's transaction, so a failure here rolls back the whole
                // download batch.
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Returns the trimmed text of a column, or an empty string when the column is absent. A
        /// DBNull value converts to an empty string too, so callers never get null.
        /// </summary>
        private static string Api(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col)
                   ? (Convert.ToString(r[col])?.Trim() ?? "")
                   : "";
        }
        #endregion
        /// <summary>
        /// Fills the grid from onlinebilty for one day and one tptid, replacing _dtSource.
        /// </summary>
        private void LoadGridData(DateTime date1, string tptid)
        {
            _dtSource = new DataTable();

            // The date is compared as text, so only rows whose stored date text is exactly
            // dd/MM/yyyy match; rows stored as "2024-03-05" are not returned. A NULL printed flag
            // reads as 0.
            string sql = @"
                SELECT 
                    lrno as id,
                    tptid,
                    TRIM(ename)    AS ename,
                    TRIM(rname)    AS rname,
                    TRIM(dest)     AS dest,
                    date,
                    TRIM(ewbillno) AS ewbillno,
                    nsbales        AS bales,
                    ISNULL(printed, 0) AS printed
                FROM onlinebilty
                WHERE date    = @DATE1
                  AND TPTID   = @TPTID
                ORDER BY LRNO";

            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // The day is sent as dd/MM/yyyy text in a varchar parameter, for example
                // "05/03/2024", to match the stored text.
                cmd.Parameters.Add("@DATE1",  SqlDbType.VarChar, 15).Value = date1.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                cmd.Parameters.AddWithValue("@TPTID", tptid);

                // The adapter opens no connection of its own here because the connection is
                // already open, and it adds one row per matching record.
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(_dtSource);
            }

            // Rebinding with the handler detached avoids printed updates caused by the binding
            // itself.
            dataGridView1.CellValueChanged -= DataGridView1_CellValueChanged;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.DataSource = _dtSource;
            dataGridView1.CellValueChanged  += DataGridView1_CellValueChanged;
        }


        // ---- Printed checkbox ki value change hote hi turant DB me save ----
        private void DataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commit checkbox edit taaki CellValueChanged turant fire ho
            if (dataGridView1.CurrentCell is DataGridViewCheckBoxCell)
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }


        /// <summary>
        /// Writes a changed printed checkbox straight to onlinebilty for that row's LR number and
        /// tptid.
        /// </summary>
        private void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row index -1, and before any data is loaded there is no table to
            // read.
            if (e.RowIndex < 0 || _dtSource == null)
                return;

            DataGridViewColumn col = dataGridView1.Columns[e.ColumnIndex];
            // Only the printed column is stored; YN ticks stay in memory and only affect printing.
            if (!string.Equals(col.Name, "printed", StringComparison.OrdinalIgnoreCase))
                return;

            // The row comes from _dtSource at the same index as the grid row.
            DataRow row = _dtSource.Rows[e.RowIndex];
            // A row without an id cannot be matched in the database, so the change is not stored.
            if (row["id"] == DBNull.Value)
                return;

            long   lrno       = Convert.ToInt64(row["id"]);
            string tptid      = Convert.ToString(row["tptid"]);
            // By the time this event fires, the binding has already pushed the new checkbox value
            // into the table row.
            bool   isPrinted  = Convert.ToBoolean(row["printed"]);

            try
            {
                // Each toggle uses its own connection and a single UPDATE without a transaction.
                using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                           "UPDATE onlinebilty SET printed = @PRINTED WHERE lrno = @LRNO AND tptid = @TPTID", conn))
                {
                    cmd.Parameters.Add("@PRINTED", SqlDbType.Bit).Value  = isPrinted;
                    cmd.Parameters.Add("@LRNO",    SqlDbType.BigInt).Value = lrno;
                    cmd.Parameters.AddWithValue("@TPTID", tptid);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // A failed update is only reported; the checkbox keeps its new value on screen.
                MessageBox.Show("Printed update error: " + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticks or unticks every row for printing, in the grid and in _dtSource.
        /// </summary>
        private void checkBoxALL_CheckedChanged(object sender, EventArgs e)
        {
            bool newVal = checkBoxALL.Checked;

            // Detached so the loop does not raise one CellValueChanged call per row.
            dataGridView1.CellValueChanged -= DataGridView1_CellValueChanged;

            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (dr.IsNewRow) continue;
                // Each visible row gets the new value, so a following print includes all rows or
                // none.
                if (dr.Cells["yn"] != null)
                    dr.Cells["yn"].Value = newVal;
            }

            // Underlying DataTable ka column bhi sync rakho.
            if (_dtSource != null && _dtSource.Columns.Contains("yn"))
            {
                // The backing table is set as well, so both views agree whether the grid pushed
                // each cell edit or not.
                foreach (DataRow dr in _dtSource.Rows)
                    dr["yn"] = newVal;
            }

            dataGridView1.CellValueChanged += DataGridView1_CellValueChanged;
            // Forces a repaint so every checkbox shows the new state at once.
            dataGridView1.Invalidate();   // ensure visual refresh
        }



        /// <summary>
        /// Copies the onlinebilty rows of the chosen date into PMAS and BOOKING.
        /// </summary>
        private void buttonSAVE_Click_1(object sender, EventArgs e)
        {
            // ---------- pre-checks ----------
            if (_dtSource == null || _dtSource.Rows.Count == 0)
            {
                // Reached when no download has bound rows yet.
                MessageBox.Show("Pehle data download karein.", "No Data",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The date is read again from the box, so changing it after a download saves that
            // other day's onlinebilty rows, still under the tptid of the last download.
            if (!DateTime.TryParseExact(dtFDATE.Text.Trim(), "dd/MM/yyyy",
                                        CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out DateTime date1))
            {
                MessageBox.Show("Date sahi nahi hai.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // The firm code becomes BOOKING.FIRMCODE and scopes the delete of earlier bookings.
            string firmcode = C_GLOBAL.c_code;
            string tptid = _currentTptid;
            string usergroup = GetUsergroupByTptid(tptid);
            if (string.IsNullOrWhiteSpace(usergroup)) {
                usergroup = vpublic.c_groupcode;
            
            }

            // ---------- ONLINEBILTY se is date ka data save karo ----------
            try
            {
                // The form stays disabled for the whole save; the finally block re-enables it,
                // including after the "no data" return.
                this.Enabled = false;

                // Reads from the database, not from the grid, so unticked or unsaved grid rows
                // make no difference here.
                DataTable dtApiFull = FetchFullOnlineBilty(date1, tptid);
                // Returning inside try still runs the finally block that re-enables the form.
                if (dtApiFull.Rows.Count == 0)
                {
                    MessageBox.Show("Is date ka koi data nahi mila.", "No Data",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // PMAS inserts and BOOKING replacements share one transaction, so either all of
                // them commit or none do.
                using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (SqlTransaction tx = conn.BeginTransaction())
                {
                    try
                    {
                        // PMAS (party master) me consignee (EGSTIN/ENAME), consignor
                        // (RGSTIN/RNAME) aur ship-to (SHIPGSTIN/SHIPNAME) parties add karo,
                        // taaki BOOKING me sahi rcode/ecode mile.
                        SavePmasMaster(conn, tx, dtApiFull,
                                       nameCol: "ename", cityCol: "dest", gstinCol: "egstin",
                                       add1Col: null, add2Col: null);
                        // The consignor pass is the only one that stores address lines, and it
                        // uses fstation as the city. Parties added in an earlier pass are found by
                        // the existence checks, because they run in the same transaction.
                        SavePmasMaster(conn, tx, dtApiFull,
                                       nameCol: "rname", cityCol: "fstation", gstinCol: "rgstin",
                                       add1Col: "radd1", add2Col: "radd2");
                        // Ship-to parties take dest as their city, the same as consignees, and get
                        // no address lines.
                        SavePmasMaster(conn, tx, dtApiFull,
                                       nameCol: "shipname", cityCol: "dest", gstinCol: "shipgstin",
                                       add1Col: null, add2Col: null);

                        // Counts rows with a NULL LR number; they are skipped and reported after
                        // commit.
                        int skippedNullGrno = 0;
                        foreach (DataRow r in dtApiFull.Rows)
                        {
                            // NULL id wali rows skip karo.
                            if (r["id"] == DBNull.Value) { skippedNullGrno++; continue; }
                            // The onlinebilty lrno becomes the BOOKING grno.
                            long grno = Convert.ToInt64(r["id"]);

                            // DBNull.ToString gives an empty string, so absent values become ""
                            // here.
                            string egstin = r["egstin"]?.ToString().Trim() ?? "";
                            string rgstin = r["rgstin"]?.ToString().Trim() ?? "";
                            string shipgstin = r["shipgstin"]?.ToString().Trim() ?? "";
                            string ename = r["ename"]?.ToString().Trim() ?? "";
                            string rname = r["rname"]?.ToString().Trim() ?? "";
                            string shipname = r["shipname"]?.ToString().Trim() ?? "";
                            // A party with a blank GSTIN was inserted by SavePmasMaster under its
                            // name, and its code is found by that name.
                            string ecode = GetPmasCodeByGstinOrName(conn, tx, egstin, ename);
                            // The codes are looked up after the PMAS passes so new parties are
                            // found. An unresolved party gives an empty code, and such a booking
                            // then drops out of FetchCheckedBookingData's inner join on PMAS.
                            string rcode = GetPmasCodeByGstinOrName(conn, tx, rgstin, rname);
                            string shipcode = GetPmasCodeByGstinOrName(conn, tx, shipgstin, shipname);

                            // Pehle wali BOOKING (usi GRNO) ko hata do taaki duplicate GRNO na bane.
                            DeleteBooking(conn, tx, grno, firmcode);

                            // BOOKING ke liye naya unique unq (GENCODE).
                            string newUnq = GENCODE.Generate(10);

                            // Each booking gets a fresh unq, so saving the same date again
                            // replaces the rows with new unq values.
                            InsertBooking(conn, tx, r, grno, newUnq, ecode, rcode, shipcode, firmcode);
                        }

                        // Commit happens only after every row has been processed.
                        tx.Commit();

                        string msg = "Data successfully save ho gaya.";
                        // The skipped count is reported only when non-zero.
                        if (skippedNullGrno > 0)
                            msg += $"\n\n⚠️ {skippedNullGrno} record(s) ka ID/LRNO NULL tha (purana corrupt data), " +
                                   "unhe skip kar diya gaya. Unhe theek karne ke liye is date ko dobara DOWNLOAD karke REPLACE confirm karein.";
                        MessageBox.Show(msg,
                                        "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch
                    {
                        // Rollback undoes the PMAS inserts as well as the BOOKING changes; the
                        // outer catch shows the error.
                        tx.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows any failure from the read, the PMAS work or the booking loop.
                MessageBox.Show("Save error: " + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        // ---- Current company (tptid/GSTIN) ka usergroup company table se lo.
        private string GetUsergroupByTptid(string tptid)
        {
            // Any error gives an empty string instead of throwing.
            try
            {
                using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT TOP 1 usergroup FROM company WHERE TRIM(gstin) = @TPTID", conn))
                {
                    cmd.Parameters.AddWithValue("@TPTID", tptid);
                    object result = cmd.ExecuteScalar();
                    // The first match is used. A DBNull value gives an empty string, and no
                    // matching row also gives an empty string.
                    string grp = result != null ? result.ToString().Trim() : "";
                    // grp is never null here, so this always returns grp.
                    return grp ?? "";
                }
            }
            catch { return ""; }
        }


        // ---- SAVE DATA ke liye — date + tptid ke basis par ONLINEBILTY ka poora data
        //      (saare fields) laao.
        private DataTable FetchFullOnlineBilty(DateTime date1, string tptid)
        {
            // Rows match either by exact dd/MM/yyyy date text or by the ENTRYDATE set at download
            // time, so records whose API date text used another format are still found. Every text
            // field is trimmed and lrno is exposed as id.
            string sql = @"
                SELECT
                    lrno as id, tptid,
                    TRIM(egstin)   AS egstin,
                    TRIM(rgstin)   AS rgstin,
                    TRIM(ename)    AS ename,
                    TRIM(rname)    AS rname,
                    TRIM(weight)   AS weight,
                    TRIM(dest)     AS dest,
                    TRIM(pcs)      AS pcs,
                    TRIM(fstation) AS fstation,
                    date,
                    TRIM(refid)    AS refid,
                    TRIM(baleno)   AS baleno,
                    TRIM(billno)   AS billno,
                    TRIM(ewbillno) AS ewbillno,
                    TRIM(billamt)  AS billamt,
                    TRIM(qname)    AS qname,
                    TRIM(qtoken)   AS qtoken,
                    TRIM(than)     AS than,
                    TRIM(cgst)     AS cgst,
                    TRIM(sgst)     AS sgst,
                    TRIM(igst)     AS igst,
                    TRIM(taxableamt) AS taxableamt,
                    TRIM(tadd)     AS tadd,
                    TRIM(tless)    AS tless,
                    TRIM(billrate) AS billrate,
                    TRIM(mval)     AS mval,
                    TRIM(nsbales)  AS nsbales,
                    TRIM(tptname)  AS tptname,
                    TRIM(nettmtr)  AS nettmtr,
                    TRIM(hsn)      AS hsn,
                    TRIM(rstate)   AS rstate,
                    TRIM(radd1)    AS radd1,
                    TRIM(radd2)    AS radd2,
                    TRIM(shipname) AS shipname,
                    TRIM(shipgstin) AS shipgstin,
                    TRIM(shipstate) AS shipstate,
                    TRIM(freight)  AS freight,
                    TRIM(press)    AS press,
                    TRIM(tptrate)  AS tptrate,
                    TRIM(tptsrate) AS tptsrate,
                    TRIM(longbaleno) AS longbaleno,
                    TRIM(ackno)    AS ackno,
                    TRIM(irn)      AS irn
                FROM onlinebilty
                WHERE (date    = @DATE1 OR ENTRYDATE = @ENTRYDATE)
                  AND TPTID   = @TPTID
                ORDER BY lrno";

            DataTable dt = new DataTable();
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // Same text form as LoadGridData's date parameter, for example "05/03/2024".
                cmd.Parameters.Add("@DATE1", SqlDbType.VarChar, 15).Value = date1.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                // Date-typed parameter compared with ENTRYDATE, the selected day stored by
                // InsertOnlineBilty.
                cmd.Parameters.Add("@ENTRYDATE", SqlDbType.Date).Value = date1.Date;
                cmd.Parameters.AddWithValue("@TPTID", tptid);
                // An empty table is returned when nothing matches; the caller checks the row
                // count.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        // ---------------------------------------------------
        // ONLINEBILTY data → PMAS (party master) insert
        //   - GSTIN (>= 15 chars) ho to GSTIN se, warna (blank GSTIN bhi) NAME se exist check
        //   - Mile to kuchh nahi, na mile to NAYA PMAS row INSERT karo
        // ---------------------------------------------------
        private void SavePmasMaster(SqlConnection conn, SqlTransaction tx, DataTable dtWeb,
                                    string nameCol, string cityCol, string gstinCol,
                                    string add1Col, string add2Col)
        {
            // Per-call and case-insensitive, so the same party is looked up once per pass however
            // many rows name it.
            HashSet<string> seenInRun = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (DataRow r in dtWeb.Rows)
            {
                // The GSTIN and name columns are read without a Contains check, unlike the city
                // and address columns, so they must exist in dtWeb.
                string gstin  = r[gstinCol]?.ToString().Trim() ?? "";
                string name   = r[nameCol]?.ToString().Trim() ?? "";
                string city   = dtWeb.Columns.Contains(cityCol) ? (r[cityCol]?.ToString().Trim() ?? "") : "";

                // Validity is only a length of 15 or more characters. A 14-character or blank
                // GSTIN makes the party keyed by its name.
                bool valid = gstin.Length >= 15;
                string identifier = valid ? gstin : name;
                // A party with neither a usable GSTIN nor a name is not added.
                if (string.IsNullOrWhiteSpace(identifier)) continue;
                // Ten rows naming the same consignee GSTIN cause one existence check and at most
                // one insert.
                if (!seenInRun.Add(identifier)) continue;        // same run me baar baar insert na ho

                // The existence check uses the same key as the identifier, GSTIN or name, matching
                // how GetPmasCodeByGstinOrName later finds the code.
                bool exists = valid
                              ? PmasGstinExists(conn, tx, gstin)
                              : PmasNameExists(conn, tx, name);
                // Existing parties are left untouched; their names and addresses are not updated.
                if (exists) continue;

                // Address lines stay empty unless a column name is given and present in the table.
                string add1 = "";
                string add2 = "";
                if (!string.IsNullOrEmpty(add1Col) && dtWeb.Columns.Contains(add1Col))
                    add1 = r[add1Col]?.ToString().Trim() ?? "";
                if (!string.IsNullOrEmpty(add2Col) && dtWeb.Columns.Contains(add2Col))
                    add2 = r[add2Col]?.ToString().Trim() ?? "";

                // Na mile → NAYA PMAS BANAO
                string newCode = GENCODE.Generate(10);

                // New parties get fixed ACTYPE and SCH values and USERGROUP 'ALL'.
                using (SqlCommand cmd = new SqlCommand(@"
                    INSERT INTO PMAS (CODE, NAME, CITY, GSTIN, ADD1, ADD2, ACTYPE, SCH, USERGROUP)
                    VALUES (@CODE, @NAME, @CITY, @GSTIN, @ADD1, @ADD2, @ACTYPE, @SCH, 'ALL')", conn, tx))
                {
                    cmd.Parameters.AddWithValue("@CODE", newCode);
                    cmd.Parameters.AddWithValue("@NAME", name);
                    cmd.Parameters.AddWithValue("@CITY", city);
                    // The GSTIN is stored even when shorter than 15 characters or blank; such
                    // parties are found later by name.
                    cmd.Parameters.AddWithValue("@GSTIN", gstin);
                    cmd.Parameters.AddWithValue("@ADD1", (object)add1 ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@ADD2", (object)add2 ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@ACTYPE", 1);
                    cmd.Parameters.AddWithValue("@SCH", "BA04");
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // ---- PMAS body: GSTIN se exist check ----
        private bool PmasGstinExists(SqlConnection conn, SqlTransaction tx, string gstin)
        {
            // The stored GSTIN is trimmed before comparing, so padded stored values still match.
            using (SqlCommand cmd = new SqlCommand(@"
                SELECT COUNT(1) FROM PMAS
                WHERE TRIM(GSTIN) = @GSTIN", conn, tx))
            {
                cmd.Parameters.AddWithValue("@GSTIN", gstin);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        // ---- PMAS body: NAME se exist check ----
        private bool PmasNameExists(SqlConnection conn, SqlTransaction tx, string name)
        {
            // A blank name never counts as existing.
            if (string.IsNullOrWhiteSpace(name)) return false;
            using (SqlCommand cmd = new SqlCommand(@"
                SELECT COUNT(1) FROM PMAS WHERE TRIM(NAME) = @NAME", conn, tx))
            {
                cmd.Parameters.AddWithValue("@NAME", name);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        // GSTIN se CODE nikaalo
        private string GetPmasCodeByGstin(SqlConnection conn, SqlTransaction tx, string gstin)
        {
            // A blank GSTIN returns an empty code without querying.
            if (string.IsNullOrWhiteSpace(gstin)) return "";
            using (SqlCommand cmd = new SqlCommand(
                "SELECT TOP 1 CODE FROM PMAS WHERE TRIM(GSTIN) = @GSTIN", conn, tx))
            {
                cmd.Parameters.AddWithValue("@GSTIN", gstin);
                // With several matching rows, TOP 1 without ORDER BY returns any one of their
                // codes. No match gives an empty string.
                return cmd.ExecuteScalar()?.ToString().Trim() ?? "";
            }
        }

        // GSTIN valid hai to usse CODE nikaalo, warna NAME se.
        private string GetPmasCodeByGstinOrName(SqlConnection conn, SqlTransaction tx, string gstin, string name)
        {
            // Uses the same 15-character rule as SavePmasMaster. For GSTIN "" and name "ABC
            // TRADERS" the lookup is by name.
            if (!string.IsNullOrWhiteSpace(gstin) && gstin.Trim().Length >= 15)
                return GetPmasCodeByGstin(conn, tx, gstin);

            // With neither a usable GSTIN nor a name, an empty code is returned.
            if (string.IsNullOrWhiteSpace(name)) return "";

            // GSTIN blank/galat ho to NAME se lookup karo.
            using (SqlCommand cmd = new SqlCommand(
                "SELECT TOP 1 CODE FROM PMAS WHERE TRIM(NAME) = @NAME", conn, tx))
            {
                // The name is trimmed and compared with the trimmed stored NAME, mirroring
                // PmasNameExists.
                cmd.Parameters.AddWithValue("@NAME", name.Trim());
                string code = cmd.ExecuteScalar()?.ToString().Trim() ?? "";
                return code;
            }
        }

        // ---------------------------------------------------
        // ONLINEBILTY data → BOOKING INSERT
        // ---------------------------------------------------
        private string GetBookingChunq(SqlConnection conn, SqlTransaction tx,
                               long grno, string firmcode)
        {
            // Returns the CHUNQ of the booking for this grno and firm, or an empty string when
            // there is no row or the value is NULL.
            using (SqlCommand cmd = new SqlCommand(@"
                SELECT TOP 1 ISNULL(CHUNQ, '') 
                FROM BOOKING 
                WHERE grno     = @GRNO
                  AND firmcode = @FIRMCODE", conn, tx))
            {
                cmd.Parameters.Add("@GRNO", SqlDbType.BigInt).Value = grno;
                cmd.Parameters.AddWithValue("@FIRMCODE", firmcode);
                return cmd.ExecuteScalar()?.ToString().Trim() ?? "";
            }
        }

        private void DeleteBooking(SqlConnection conn, SqlTransaction tx, long grno, string firmcode)
        {
            // Deletes every booking with this grno for the firm, so re-saving a date replaces its
            // rows instead of duplicating them.
            using (SqlCommand cmd = new SqlCommand(@"
                DELETE FROM BOOKING 
                WHERE grno     = @GRNO
                  AND firmcode = @FIRMCODE", conn, tx))
            {
                cmd.Parameters.Add("@GRNO", SqlDbType.BigInt).Value = grno;
                cmd.Parameters.AddWithValue("@FIRMCODE", firmcode);
                cmd.ExecuteNonQuery();
            }
        }

        private void InsertBooking(SqlConnection conn, SqlTransaction tx,
                                   DataRow r, long grno, string unq,
                                   string ecode, string rcode, string shipcode, string firmcode)
        {            
            // qtoken and qname are combined into the contain text.
            string qtoken   = r["qtoken"]?.ToString().Trim() ?? "";
            string qname    = r["qname"]?.ToString().Trim() ?? "";
            // "T1" and "COTTON" give "T1 [COTTON]"; an empty qtoken gives "[COTTON]" after the
            // trim, and both empty gives "[]".
            string contain  = (qtoken + " [" + qname + "]").Trim();

            // Unparseable or blank amounts count as 0, so the net amount never fails.
            decimal tptsrate_v = ToDecStr(r["tptsrate"]?.ToString());
            decimal freight_v  = ToDecStr(r["freight"]?.ToString());
            // For tptsrate "150" and freight "25.5" the net amount is 175.5.
            decimal netamt_v   = tptsrate_v + freight_v;

            using (SqlCommand cmd = new SqlCommand(@"
                INSERT INTO BOOKING
                (grno,  aweight, cweight, 
                 tstation, qty, fstation,
                 unq, date, hsn, pmarka,
                 billno, billamt,
                 contain, ebillno, firmcode, longbaleno,
                 freight, press,
                 shipname, shipgstin,
                 rate, biltychg, netamt,
                 rcode, ecode, weblr)
                VALUES
                (@grno,  @aweight, @cweight, 
                  @tstation, @qty, @fstation,
                 @unq, @date, @hsn, @pmarka, 
                 @billno, @billamt,
                 @contain, @ebillno, @firmcode, @longbaleno,
                 @freight, @press,
                 @shipname, @shipgstin,
                 @rate, @biltychg, @netamt,
                 @rcode, @ecode, @weblr)", conn, tx))
            {
                // The LR number is typed as BigInt; the other fields go in as trimmed strings.
                cmd.Parameters.Add("@grno", SqlDbType.BigInt).Value = grno;
                
                // aweight aur cweight dono me weight hi jaata hai.
                cmd.Parameters.AddWithValue("@aweight", Str(r, "weight"));
                // The same weight text fills both weight columns.
                cmd.Parameters.AddWithValue("@cweight", Str(r, "weight"));
                // The destination text fills the to-station column.
                cmd.Parameters.AddWithValue("@tstation", Str(r, "dest"));
                cmd.Parameters.AddWithValue("@qty", Str(r, "pcs"));
                cmd.Parameters.AddWithValue("@fstation", Str(r, "fstation"));
                
                cmd.Parameters.AddWithValue("@unq", unq);
                // The date text is converted by ParseDate; text it cannot parse is stored as NULL.
                cmd.Parameters.AddWithValue("@date", ParseDate(Str(r, "date")));
                cmd.Parameters.AddWithValue("@hsn", Str(r, "hsn"));
                // The bale number fills pmarka.
                cmd.Parameters.AddWithValue("@pmarka", Str(r, "baleno"));
                cmd.Parameters.AddWithValue("@billno", Str(r, "billno"));
                cmd.Parameters.AddWithValue("@billamt", Str(r, "billamt"));
                cmd.Parameters.AddWithValue("@contain", contain);
                cmd.Parameters.AddWithValue("@ebillno", Str(r, "ewbillno"));
                cmd.Parameters.AddWithValue("@firmcode", firmcode);
                cmd.Parameters.AddWithValue("@longbaleno", Str(r, "longbaleno"));
                cmd.Parameters.AddWithValue("@freight", Str(r, "freight"));
                cmd.Parameters.AddWithValue("@press", Str(r, "press"));
                cmd.Parameters.AddWithValue("@shipname", Str(r, "shipname"));
                cmd.Parameters.AddWithValue("@shipgstin", Str(r, "shipgstin"));
                // tptrate goes to rate and tptsrate to biltychg; tptsrate also feeds netamt above.
                cmd.Parameters.AddWithValue("@rate", Str(r, "tptrate"));
                cmd.Parameters.AddWithValue("@biltychg", Str(r, "tptsrate"));
                // netamt is the only decimal-typed parameter here.
                cmd.Parameters.Add("@netamt", SqlDbType.Decimal).Value = netamt_v;
                cmd.Parameters.AddWithValue("@rcode", rcode);
                cmd.Parameters.AddWithValue("@ecode", ecode);
                // Marks the booking as created by this download and save path.
                cmd.Parameters.Add("@weblr", SqlDbType.Bit).Value = true;
                
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same result as Api: the trimmed text, or an empty string when the column is missing or
        /// null.
        /// </summary>
        private static string Str(DataRow r, string col) =>
            r.Table.Columns.Contains(col) ? (r[col]?.ToString().Trim() ?? "") : "";

        /// <summary>
        /// Parses with the current culture; failure or blank text gives 0 instead of throwing.
        /// </summary>
        private static decimal ToDecStr(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return 0m;
            return decimal.TryParse(s.Trim(), out decimal v) ? v : 0m;
        }

        /// <summary>
        /// Tries dd/MM/yyyy first, then d/M/yyyy, then a current-culture parse. It returns object
        /// so an unparseable date can be sent as DBNull.
        /// </summary>
        private static object ParseDate(string s)
        {
            if (DateTime.TryParseExact(s, "dd/MM/yyyy", CultureInfo.InvariantCulture,
                                       DateTimeStyles.None, out DateTime d))
                return d;
            if (DateTime.TryParseExact(s, "d/M/yyyy", CultureInfo.InvariantCulture,
                                       DateTimeStyles.None, out DateTime d2))
                return d2;
            // This fallback uses the current culture, unlike ParseSourceDate's invariant fallback,
            // so month-first text parses differently on different machines.
            if (DateTime.TryParse(s, out DateTime d3))
                return d3;
            // Becomes SQL NULL when used as a parameter value.
            return DBNull.Value;
        }

        private void dtFDATE_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonPRINTEWAY_Click_1(object sender, EventArgs e)
        {
            RunLrReport("EWAYPRINT");
        }

        // ---------------------------------------------------
        // Common report runner — sirf tick (YN=true) wali rows.
        // ---------------------------------------------------
        private void RunLrReport(string reportName)
        {
            // Shared by the three print buttons; only the report name differs.
            DataTable dtLR = null;
            try
            {
                // Null means a message was already shown, either for no ticked rows or for no
                // matching data.
                dtLR = FetchCheckedBookingData();
                if (dtLR == null) return;   // msg already shown

                // Passes the ticked rows under the LRDATA data source name, plus a callback that
                // fills the report parameters.
                ReportRunner.Run(
                    reportName,
                    dtLR,
                    "LRDATA",
                    null,
                    DateTime.Today,
                    false,
                    rpt =>
                    {
                        // Same firm code that filtered the rows in FetchCheckedBookingData.
                        rpt.SetParameterValue("Firmcode", C_GLOBAL.c_code);
                        rpt.SetParameterValue("PrintDate", DateTime.Today);
                    });
            }
            catch (Exception ex)
            {
                // Report and query failures are shown here and do not propagate.
                MessageBox.Show("Print error: " + ex.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonPRINTBILTY_Click_1(object sender, EventArgs e)
        {
            RunLrReport("BILTYPRINT");
        }


        private void favouriteLabel1_Click(object sender, EventArgs e)
        {

        }

        private void buttonPRINTBILLBILTY_Click(object sender, EventArgs e)
        {
            RunLrReport("BILLBILTYPRINT");
        }

        private void label4_Click(object sender, EventArgs e)   // ▼ label4 – pichhli date
        {
            // Text that does not parse is left alone. "01/03/2024" becomes "29/02/2024".
            if (DateTime.TryParseExact(dtFDATE.Text.Trim(), "dd/MM/yyyy",
                                       CultureInfo.InvariantCulture,
                                       DateTimeStyles.None, out DateTime d))
                dtFDATE.Text = d.AddDays(-1).ToString("dd/MM/yyyy");
        }

        private void label3_Click(object sender, EventArgs e)   // ▲ label3 – aage ki date
        {
            // Text that does not parse is left alone. "31/12/2024" becomes "01/01/2025".
            if (DateTime.TryParseExact(dtFDATE.Text.Trim(), "dd/MM/yyyy",
                                       CultureInfo.InvariantCulture,
                                       DateTimeStyles.None, out DateTime d))
                dtFDATE.Text = d.AddDays(1).ToString("dd/MM/yyyy");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container before the base form disposes its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFDATE = new System.Windows.Forms.TextBox();
            this.buttonDOWNLOAD = new System.Windows.Forms.Button();
            this.checkBoxALL = new System.Windows.Forms.CheckBox();
            this.buttonPRINTBILTY = new System.Windows.Forms.Button();
            this.buttonPRINTEWAY = new System.Windows.Forms.Button();
            this.buttonPRINTBILLBILTY = new System.Windows.Forms.Button();
            this.buttonSAVE = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.richTextDOWNJSON = new System.Windows.Forms.RichTextBox();
            this.YN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BALES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ENAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EWBILLNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRINTED = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LRNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(1080, 54);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(94, 15);
            this.favouriteLabel1.TabIndex = 0;
            this.favouriteLabel1.Text = "LR DOWNLOAD";
            this.favouriteLabel1.Click += new System.EventHandler(this.favouriteLabel1_Click);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.MistyRose;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YN,
            this.id,
            this.BALES,
            this.RNAME,
            this.ENAME,
            this.DEST,
            this.EWBILLNO,
            this.DATE,
            this.UNQ,
            this.PRINTED,
            this.LRNO});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Location = new System.Drawing.Point(11, 114);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.Size = new System.Drawing.Size(1308, 528);
            this.dataGridView1.TabIndex = 5;

            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(52, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 15);
            this.label1.TabIndex = 17;
            this.label1.Text = "ENTER DATE";
            // 
            // dtFDATE
            // 
            this.dtFDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFDATE.Location = new System.Drawing.Point(164, 64);
            this.dtFDATE.Name = "dtFDATE";
            this.dtFDATE.Size = new System.Drawing.Size(92, 22);
            this.dtFDATE.TabIndex = 15;
            this.dtFDATE.TextChanged += new System.EventHandler(this.dtFDATE_TextChanged);
            // 
            // buttonDOWNLOAD
            // 
            this.buttonDOWNLOAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDOWNLOAD.Location = new System.Drawing.Point(310, 63);
            this.buttonDOWNLOAD.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDOWNLOAD.Name = "buttonDOWNLOAD";
            this.buttonDOWNLOAD.Size = new System.Drawing.Size(113, 24);
            this.buttonDOWNLOAD.TabIndex = 18;
            this.buttonDOWNLOAD.Text = "DOWNLOAD";
            this.buttonDOWNLOAD.UseVisualStyleBackColor = true;
            this.buttonDOWNLOAD.Click += new System.EventHandler(this.buttonDOWNLOAD_Click);
            // 
            // checkBoxALL
            // 
            this.checkBoxALL.AutoSize = true;
            this.checkBoxALL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxALL.Location = new System.Drawing.Point(61, 94);
            this.checkBoxALL.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxALL.Name = "checkBoxALL";
            this.checkBoxALL.Size = new System.Drawing.Size(55, 21);
            this.checkBoxALL.TabIndex = 19;
            this.checkBoxALL.Text = "ALL";
            this.checkBoxALL.UseVisualStyleBackColor = true;
            this.checkBoxALL.CheckedChanged += new System.EventHandler(this.checkBoxALL_CheckedChanged);
            // 
            // buttonPRINTBILTY
            // 
            this.buttonPRINTBILTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPRINTBILTY.Location = new System.Drawing.Point(546, 63);
            this.buttonPRINTBILTY.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPRINTBILTY.Name = "buttonPRINTBILTY";
            this.buttonPRINTBILTY.Size = new System.Drawing.Size(113, 24);
            this.buttonPRINTBILTY.TabIndex = 20;
            this.buttonPRINTBILTY.Text = "PRINT BILTY";
            this.buttonPRINTBILTY.UseVisualStyleBackColor = true;
            this.buttonPRINTBILTY.Click += new System.EventHandler(this.buttonPRINTBILTY_Click_1);
            // 
            // buttonPRINTEWAY
            // 
            this.buttonPRINTEWAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPRINTEWAY.Location = new System.Drawing.Point(664, 63);
            this.buttonPRINTEWAY.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPRINTEWAY.Name = "buttonPRINTEWAY";
            this.buttonPRINTEWAY.Size = new System.Drawing.Size(130, 24);
            this.buttonPRINTEWAY.TabIndex = 21;
            this.buttonPRINTEWAY.Text = "PRINT EWAY BILL";
            this.buttonPRINTEWAY.UseVisualStyleBackColor = true;
            this.buttonPRINTEWAY.Click += new System.EventHandler(this.buttonPRINTEWAY_Click_1);
            // 
            // buttonPRINTBILLBILTY
            // 
            this.buttonPRINTBILLBILTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPRINTBILLBILTY.Location = new System.Drawing.Point(798, 63);
            this.buttonPRINTBILLBILTY.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPRINTBILLBILTY.Name = "buttonPRINTBILLBILTY";
            this.buttonPRINTBILLBILTY.Size = new System.Drawing.Size(130, 24);
            this.buttonPRINTBILLBILTY.TabIndex = 22;
            this.buttonPRINTBILLBILTY.Text = "BILTY+BILL";
            this.buttonPRINTBILLBILTY.UseVisualStyleBackColor = true;
            this.buttonPRINTBILLBILTY.Click += new System.EventHandler(this.buttonPRINTBILLBILTY_Click);
            // 
            // buttonSAVE
            // 
            this.buttonSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSAVE.Location = new System.Drawing.Point(428, 63);
            this.buttonSAVE.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSAVE.Name = "buttonSAVE";
            this.buttonSAVE.Size = new System.Drawing.Size(113, 24);
            this.buttonSAVE.TabIndex = 23;
            this.buttonSAVE.Text = "SAVE DATA";
            this.buttonSAVE.UseVisualStyleBackColor = true;
            this.buttonSAVE.Click += new System.EventHandler(this.buttonSAVE_Click_1);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(5, 45);
            this.splitter1.Margin = new System.Windows.Forms.Padding(2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(2, 622);
            this.splitter1.TabIndex = 24;
            this.splitter1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(261, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 20);
            this.label3.TabIndex = 26;
            this.label3.Text = "c";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(261, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 20);
            this.label4.TabIndex = 27;
            this.label4.Text = "c";
            this.label4.Click += new System.EventHandler(this.label4_Click);

            // richTextDOWNJSON — API response ko pretty-printed form me rakhta hai (hidden).
            this.richTextDOWNJSON.Location = new System.Drawing.Point(12, 645);
            this.richTextDOWNJSON.Name = "richTextDOWNJSON";
            this.richTextDOWNJSON.Size = new System.Drawing.Size(595, 18);
            this.richTextDOWNJSON.TabIndex = 28;
            this.richTextDOWNJSON.Text = "";
            this.richTextDOWNJSON.Visible = false;
            // 
            // YN
            // 
            this.YN.DataPropertyName = "YN";
            this.YN.FillWeight = 50F;
            this.YN.HeaderText = "YN";
            this.YN.MinimumWidth = 6;
            this.YN.Name = "YN";
            this.YN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.YN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.YN.Width = 50;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.FillWeight = 120F;
            this.id.HeaderText = "BILTY NO";
            this.id.MinimumWidth = 6;
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 120;
            // 
            // BALES
            // 
            this.BALES.DataPropertyName = "BALES";
            this.BALES.FillWeight = 70F;
            this.BALES.HeaderText = "BALES";
            this.BALES.MinimumWidth = 6;
            this.BALES.Name = "BALES";
            this.BALES.ReadOnly = true;
            this.BALES.Width = 70;
            // 
            // RNAME
            // 
            this.RNAME.DataPropertyName = "RNAME";
            this.RNAME.FillWeight = 200F;
            this.RNAME.HeaderText = "CONSIGNOR";
            this.RNAME.MinimumWidth = 6;
            this.RNAME.Name = "RNAME";
            this.RNAME.ReadOnly = true;
            this.RNAME.Width = 200;
            // 
            // ENAME
            // 
            this.ENAME.DataPropertyName = "ENAME";
            this.ENAME.FillWeight = 200F;
            this.ENAME.HeaderText = "CONSIGNEE";
            this.ENAME.MinimumWidth = 6;
            this.ENAME.Name = "ENAME";
            this.ENAME.ReadOnly = true;
            this.ENAME.Width = 200;
            // 
            // DEST
            // 
            this.DEST.DataPropertyName = "DEST";
            this.DEST.FillWeight = 130F;
            this.DEST.HeaderText = "DESTINATION";
            this.DEST.MinimumWidth = 6;
            this.DEST.Name = "DEST";
            this.DEST.ReadOnly = true;
            this.DEST.Width = 130;
            // 
            // EWBILLNO
            // 
            this.EWBILLNO.DataPropertyName = "EWBILLNO";
            this.EWBILLNO.FillWeight = 180F;
            this.EWBILLNO.HeaderText = "EWAY BILL No";
            this.EWBILLNO.MinimumWidth = 6;
            this.EWBILLNO.Name = "EWBILLNO";
            this.EWBILLNO.ReadOnly = true;
            this.EWBILLNO.Width = 180;
            // 
            // DATE
            // 
            this.DATE.DataPropertyName = "DATE";
            this.DATE.FillWeight = 125F;
            this.DATE.HeaderText = "DATE";
            this.DATE.MinimumWidth = 6;
            this.DATE.Name = "DATE";
            this.DATE.ReadOnly = true;
            this.DATE.Width = 125;
            // 
            // UNQ
            // 
            this.UNQ.DataPropertyName = "UNQ";
            this.UNQ.HeaderText = "UNQ";
            this.UNQ.MinimumWidth = 6;
            this.UNQ.Name = "UNQ";
            this.UNQ.ReadOnly = true;
            this.UNQ.Visible = false;
            this.UNQ.Width = 125;
            // 
            // PRINTED
            // 
            this.PRINTED.DataPropertyName = "PRINTED";
            this.PRINTED.FillWeight = 50F;
            this.PRINTED.HeaderText = "PRINTED";
            this.PRINTED.MinimumWidth = 6;
            this.PRINTED.Name = "PRINTED";
            this.PRINTED.ReadOnly = true;
            this.PRINTED.Width = 50;
            // 
            // LRNO
            // 
            this.LRNO.DataPropertyName = "LRNO";
            this.LRNO.HeaderText = "LRNO";
            this.LRNO.Name = "LRNO";
            // 
            // LRDOWNLOAD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1396, 672);
            this.Controls.Add(this.richTextDOWNJSON);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.buttonSAVE);
            this.Controls.Add(this.buttonPRINTBILLBILTY);
            this.Controls.Add(this.buttonPRINTEWAY);
            this.Controls.Add(this.buttonPRINTBILTY);
            this.Controls.Add(this.checkBoxALL);
            this.Controls.Add(this.buttonDOWNLOAD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFDATE);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.favouriteLabel1);
            this.Name = "LRDOWNLOAD";
            this.Text = "LRDOWNLOAD";
            this.Load += new System.EventHandler(this.LRDOWNLOAD_Load);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.dtFDATE, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.buttonDOWNLOAD, 0);
            this.Controls.SetChildIndex(this.checkBoxALL, 0);
            this.Controls.SetChildIndex(this.buttonPRINTBILTY, 0);
            this.Controls.SetChildIndex(this.buttonPRINTEWAY, 0);
            this.Controls.SetChildIndex(this.buttonPRINTBILLBILTY, 0);
            this.Controls.SetChildIndex(this.buttonSAVE, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.richTextDOWNJSON, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox dtFDATE;
        private System.Windows.Forms.Button buttonDOWNLOAD;
        private System.Windows.Forms.CheckBox checkBoxALL;
        private System.Windows.Forms.Button buttonPRINTBILTY;
        private System.Windows.Forms.Button buttonPRINTEWAY;
        private System.Windows.Forms.Button buttonPRINTBILLBILTY;
        private System.Windows.Forms.Button buttonSAVE;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox richTextDOWNJSON;
        private System.Windows.Forms.DataGridViewCheckBoxColumn YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn BALES;
        private System.Windows.Forms.DataGridViewTextBoxColumn RNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ENAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEST;
        private System.Windows.Forms.DataGridViewTextBoxColumn EWBILLNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNQ;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PRINTED;
        private System.Windows.Forms.DataGridViewTextBoxColumn LRNO;
        private System.ComponentModel.IContainer components = null;
    }
}
