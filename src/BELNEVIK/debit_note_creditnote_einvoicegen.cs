/*
 * Loads one kind of GST document into the grid, builds an e-invoice JSON payload for each checked
 * row, posts it to a web endpoint, and stores the returned IRN and acknowledgement. The checked
 * radio button picks the source: credit or debit notes from GSTDNOTE, sales returns from
 * JBILL_RETURN, or other sales from JBILL rows with BILLFORM 'OSL'. The normal order is: obtain an
 * access token, press OK to load a bill-number range, then press E INVOICE GEN. The token is saved
 * in APP_SETTINGS and reloaded when the form opens. Loading, building and saving each read the
 * radio state again. Each result is upserted into EINVOICE_RES_DNCN, keyed by firm and document
 * number, and the grid loaders LEFT JOIN that table on the same key, so a generated document shows
 * up green after the reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class debit_note_creditnote_einvoicegen : BaseForm
    {
        /// <summary>
        /// Token shared by the token button, the form's Load handler and E INVOICE GEN. It starts
        /// empty, gets filled from APP_SETTINGS on load or from a fresh token response, and is
        /// injected as the first property of every e-invoice request. While it is blank, generation
        /// is refused before any request is sent.
        /// </summary>
        private string _accessToken = string.Empty;

        // API credentials and endpoints: App.config appSettings (GspConfig); the addresses here are the defaults
        private static string API_USERNAME => GspConfig.ApiUsername;
        /// <summary>
        /// These are expression-bodied properties, so GspConfig is asked again on each access
        /// rather than once when the type loads. The values go only into the token request body.
        /// </summary>
        private static string API_PASSWORD => GspConfig.ApiPassword;
            private static string API_CLIENT_ID => GspConfig.ClientId;
            private static string API_CLIENT_SECRET => GspConfig.ClientSecret;

            /// <summary>
            /// GspConfig.Url receives the literal address as its argument; the comment above says
            /// that literal is the default when no setting is present.
            /// </summary>
            private static string TOKEN_URL => GspConfig.Url("https://pro.mastersindia.co/oauth/access_token");
            // E-invoice generate endpoint
            private static string BULK_EINV_URL => GspConfig.Url("https://pro.mastersindia.co/generateEinvoice");

        // Shared HttpClient — one per process (best practice)
        private static readonly HttpClient _http = new HttpClient
        {
            Timeout = TimeSpan.FromSeconds(90)
        };

        /// <summary>
        /// InitializeComponent must run before anything else touches a control. Every IsXxx
        /// property and every handler reads controls that the designer creates there.
        /// </summary>
        public debit_note_creditnote_einvoicegen()
        {
            // This also wires the Load event that restores the saved token. Until it runs, none of
            // the radio, grid or button handlers are attached.
            InitializeComponent();
        }

        /// <summary>
        /// These four wrappers read the radio buttons live. The buttons share one parent, so at
        /// most one of them is true, and all of them can be false when nothing has been picked yet.
        /// </summary>
        private bool IsCreditNote => radioButton1CREDITNOTE.Checked;
        private bool IsDebitNote => radioButton1DEBITNOTE.Checked;
        private bool IsSalesReturn => radioButton1SALESRETURN.Checked;
        private bool IsOtherSales => radioButton1OTHERSALES.Checked;

        // ---------------------------------------------------------------
        // LOAD
        // ---------------------------------------------------------------
        private void debit_note_creditnote_einvoicegen_Load(object sender, EventArgs e)
        {
            // Load saved token from DB
            LoadSavedToken();
        }

        private void radioButton1SALESRETURN_CheckedChanged(object sender, EventArgs e)
        {
            // This only sets a provisional title. The loader overwrites it with a record count
            // after OK is pressed.
            if (radioButton1SALESRETURN.Checked) this.Text = "E-Invoice (Sales Return)";
        }

        private void radioButton1DEBITNOTE_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton1CREDITNOTE_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton1OTHERSALES_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1OTHERSALES.Checked) this.Text = "E-Invoice (Other Sales)";
        }
        private void TXTFBILNO_TextChanged(object sender, EventArgs e) { }
        private void TXTTBILLNO_TextChanged(object sender, EventArgs e) { }

        // ---------------------------------------------------------------
        // OK — LOAD NOTES GRID (by range)
        // ---------------------------------------------------------------
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Sales return and other sales each have their own loader, and those filter by the
            // financial-year date window instead of vnyear. Returning here keeps the note-specific
            // logic below from running for them.
            if (IsSalesReturn) { LoadSalesReturnGrid(); return; }
            if (IsOtherSales)  { LoadOtherSalesGrid();  return; }

            // type filters GSTDNOTE.TYPE. partyFld names the party column that the SQL joins PMAS
            // on.
            string type;        // 'C' or 'D' in GSTDNOTE.TYPE
            // partyFld is interpolated straight into the SQL text because a column name cannot be
            // a parameter. Only the two literals assigned below can ever reach it.
            string partyFld;    // crcode or drcode

            // Because of the early returns above, the else branch can only mean that no radio is
            // checked at all.
            if (radioButton1CREDITNOTE.Checked) { type = "C"; partyFld = "crcode"; }
            else if (radioButton1DEBITNOTE.Checked) { type = "D"; partyFld = "drcode"; }
            else
            {
                // The function returns without touching the grid, so whatever was loaded before
                // stays visible.
                MessageBox.Show("Abhi sirf Credit Note / Debit Note ready hai. Radio select karo.");
                return;
            }

            // Both bounds must parse as whole numbers; blank or non-numeric text stops here before
            // any query runs. A From value greater than To is not rejected, and it simply produces
            // zero rows.
            if (!int.TryParse(TXTFBILNO.Text.Trim(), out int fVn))
            {
                MessageBox.Show("From No. sahi number daalo.");
                return;
            }
            // This is the same validation for the upper bound. Both bounds are inclusive in the
            // query.
            if (!int.TryParse(TXTTBILLNO.Text.Trim(), out int tVn))
            {
                MessageBox.Show("To No. sahi number daalo.");
                return;
            }

            // The try block covers opening the connection, running the query and binding the grid,
            // and any failure ends in the single message below.
            try
            {
                // CAST(1 AS BIT) pre-checks every row. The LEFT JOIN keeps notes that have no
                // stored response, and ISNULL turns their ACKNO and IRN into '' so the colouring
                // and skip checks see a blank. PIN and VN come back in the DataTable, but no grid
                // column is bound to them.
                string sql = $@"
                    SELECT
                        CAST(1 AS BIT)                 AS YN,
                        GSTDNOTE.GSTBILLNO             AS BILLNO,
                        ISNULL(ER.ACKNO,'')            AS ACKNO,
                        ISNULL(ER.IRN,'')              AS IRN,
                        GSTDNOTE.DATE,
                        TRIM(PMAS.NAME)                AS PARTYNAME,
                        TRIM(PMAS.CITY)                AS CITY,
                        PMAS.GSTIN, PMAS.STATECODE, PMAS.PIN,
                        GSTDNOTE.VN,
                        GSTDNOTE.UNQ
                    FROM GSTDNOTE
                    INNER JOIN PMAS ON GSTDNOTE.{partyFld} = PMAS.CODE
                    LEFT  JOIN EINVOICE_RES_DNCN ER
                           ON GSTDNOTE.GSTBILLNO = ER.DOCNO AND ER.FIRMCODE = @FIRMCODE
                    WHERE GSTDNOTE.FIRMCODE = @FIRMCODE
                      AND GSTDNOTE.TYPE     = @TYPE
                      AND GSTDNOTE.vnyear   = @VNYEAR
                      AND GSTDNOTE.VN      >= @FVN
                      AND GSTDNOTE.VN      <= @TVN
                      AND GSTDNOTE.VTYPE  ='S'
                      AND ISNULL(GSTDNOTE.DELETED,0) = 0
                    ORDER BY GSTDNOTE.VN";

                // The connection and command are disposed at the end of the using blocks,
                // including when the query throws.
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(sql, con))
                {
                    // @FIRMCODE appears twice in the SQL, in the join and in the WHERE clause, and
                    // this one parameter serves both.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@TYPE", type);
                    // The voucher-year filter uses COMPSELECT.shortydesc1 as it stands. Notes from
                    // other years with the same VN therefore fall outside the range.
                    cmd.Parameters.AddWithValue("@VNYEAR", COMPSELECT.shortydesc1);
                    cmd.Parameters.AddWithValue("@FVN", fVn);
                    cmd.Parameters.AddWithValue("@TVN", tVn);

                    DataTable dt = new DataTable();
                    // Fill opens nothing new here because the connection is already open, and it
                    // adds one DataRow per note in VN order.
                    using (var da = new SqlDataAdapter(cmd)) { da.Fill(dt); }

                    // This must be false so that only the designer columns appear, each bound by
                    // DataPropertyName. Otherwise the grid would add extra columns for PIN, VN and
                    // any other field in the table.
                    dataGridView1.AutoGenerateColumns = false;
                    // Binding a new table replaces the previous result completely and resets every
                    // YN checkbox to checked.
                    dataGridView1.DataSource = dt;

                    // Color rows: green = already IRN generated, white = pending
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // This skips the grid's placeholder row for new entries, whose cells hold
                        // no values.
                        if (row.IsNewRow) continue;
                        // A row counts as generated when its ACKNO is non-blank. Because of the
                        // ISNULL in the query, an unmatched note yields '' and stays uncoloured.
                        bool done = !string.IsNullOrWhiteSpace(row.Cells["ACKNO"]?.Value?.ToString());
                        if (done)
                            row.DefaultCellStyle.BackColor = Color.LightGreen;
                    }

                    // The title shows the type and the row count, so 12 loaded credit notes give
                    // "E-Invoice (Credit Note)  [12 records]".
                    string typeName = type == "C" ? "Credit Note" : "Debit Note";
                    this.Text = $"E-Invoice ({typeName})  [{dt.Rows.Count} records]";
                }
            }
            catch (Exception ex)
            {
                // Any SQL or connection error lands here, and the grid keeps its previous data
                // source.
                MessageBox.Show("Error loading data\n" + ex.Message);
            }
        }

        // ---------------------------------------------------------------
        // SALES RETURN — grid load (range by BILLNO, stored in JBILL_RETURN)
        // ---------------------------------------------------------------
        private void LoadSalesReturnGrid()
        {
            // This is the same numeric range check as the note loader, applied to
            // JBILL_RETURN.BILLNO.
            if (!int.TryParse(TXTFBILNO.Text.Trim(), out int fBill))
            {
                MessageBox.Show("From Bill No. sahi number daalo.");
                return;
            }
            if (!int.TryParse(TXTTBILLNO.Text.Trim(), out int tBill))
            {
                MessageBox.Show("To Bill No. sahi number daalo.");
                return;
            }

            try
            {
                // R.BILLNO is aliased as VN so that the three loaders return the same column set.
                // The date window bounds the bill numbers to FYSDATE1..FYEDATE1, both inclusive,
                // and the LEFT JOIN matches stored responses on GSTBILLNO exactly as the note
                // loader does.
                const string sql = @"
            SELECT
                CAST(1 AS BIT)            AS YN,
                R.GSTBILLNO              AS BILLNO,
                ISNULL(ER.ACKNO,'')      AS ACKNO,
                ISNULL(ER.IRN,'')        AS IRN,
                R.DATE,
                TRIM(PMAS.NAME)          AS PARTYNAME,
                TRIM(PMAS.CITY)          AS CITY,
                PMAS.GSTIN, PMAS.STATECODE, PMAS.PIN,
                R.BILLNO                 AS VN,
                R.UNQ
            FROM JBILL_RETURN R
            INNER JOIN PMAS ON R.PCODE = PMAS.CODE
            LEFT  JOIN EINVOICE_RES_DNCN ER
                   ON ER.DOCNO = R.GSTBILLNO AND ER.FIRMCODE = @FIRMCODE
            WHERE R.FIRMCODE = @FIRMCODE
              AND R.[DATE] >= @FYS AND R.[DATE] <= @FYE
              AND R.BILLNO >= @FBILL
              AND R.BILLNO <= @TBILL
              AND ISNULL(R.DELETED,0) = 0
            ORDER BY R.BILLNO";

                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    // Both date bounds are passed as the values those fields hold, so the window
                    // is only as wide as they are.
                    cmd.Parameters.AddWithValue("@FYS", FYSDATE1);
                    cmd.Parameters.AddWithValue("@FYE", FYEDATE1);
                    cmd.Parameters.AddWithValue("@FBILL", fBill);
                    cmd.Parameters.AddWithValue("@TBILL", tBill);

                    DataTable dt = new DataTable();
                    using (var da = new SqlDataAdapter(cmd)) { da.Fill(dt); }

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dt;

                    // The colouring rule is the same as in the note loader: a non-blank ACKNO
                    // turns the row light green.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        bool done = !string.IsNullOrWhiteSpace(row.Cells["ACKNO"]?.Value?.ToString());
                        if (done) row.DefaultCellStyle.BackColor = Color.LightGreen;
                    }

                    // Overwriting the title here also replaces the provisional text set by the
                    // radio handler.
                    this.Text = $"E-Invoice (Sales Return)  [{dt.Rows.Count} records]";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading Sales Return\n" + ex.Message);
            }
        }

        // ---------------------------------------------------------------
        // OTHER SALES — grid load (range by BILLNO, JBILL with BILLFORM='OSL')
        // ---------------------------------------------------------------
        private void LoadOtherSalesGrid()
        {
            // Other sales uses the same integer range validation, applied to JBILL.BILLNO.
            if (!int.TryParse(TXTFBILNO.Text.Trim(), out int fBill))
            {
                MessageBox.Show("From Bill No. sahi number daalo.");
                return;
            }
            if (!int.TryParse(TXTTBILLNO.Text.Trim(), out int tBill))
            {
                MessageBox.Show("To Bill No. sahi number daalo.");
                return;
            }

            try
            {
                // The 'OSL' filter is a literal in the SQL. SaveEInvoiceToDB and
                // BuildEInvoiceOtherSales repeat it, so all three must agree when it changes.
                const string sql = @"
            SELECT
                CAST(1 AS BIT)            AS YN,
                J.GSTBILLNO              AS BILLNO,
                ISNULL(ER.ACKNO,'')      AS ACKNO,
                ISNULL(ER.IRN,'')        AS IRN,
                J.[DATE],
                TRIM(PMAS.NAME)          AS PARTYNAME,
                TRIM(PMAS.CITY)          AS CITY,
                PMAS.GSTIN, PMAS.STATECODE, PMAS.PIN,
                J.BILLNO                 AS VN,
                J.UNQ
            FROM JBILL J
            INNER JOIN PMAS ON J.PCODE = PMAS.CODE
            LEFT  JOIN EINVOICE_RES_DNCN ER
                   ON ER.DOCNO = J.GSTBILLNO AND ER.FIRMCODE = @FIRMCODE
            WHERE J.FIRMCODE = @FIRMCODE
              AND J.BILLFORM = 'OSL'
              AND J.[DATE] >= @FYS AND J.[DATE] <= @FYE
              AND J.BILLNO >= @FBILL
              AND J.BILLNO <= @TBILL
              AND ISNULL(J.DELETED,0) = 0
            ORDER BY J.BILLNO";

                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(sql, con))
                {
                    // The parameters mirror the sales-return loader: firm, date window and an
                    // inclusive bill-number range.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@FYS", FYSDATE1);
                    cmd.Parameters.AddWithValue("@FYE", FYEDATE1);
                    cmd.Parameters.AddWithValue("@FBILL", fBill);
                    cmd.Parameters.AddWithValue("@TBILL", tBill);

                    DataTable dt = new DataTable();
                    using (var da = new SqlDataAdapter(cmd)) { da.Fill(dt); }

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dt;

                    // The row colouring again keys only on ACKNO.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        bool done = !string.IsNullOrWhiteSpace(row.Cells["ACKNO"]?.Value?.ToString());
                        if (done) row.DefaultCellStyle.BackColor = Color.LightGreen;
                    }

                    this.Text = $"E-Invoice (Other Sales)  [{dt.Rows.Count} records]";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading Other Sales\n" + ex.Message);
            }
        }

        // ---------------------------------------------------------------
        // TOKEN GENERATE — POST token request
        // ---------------------------------------------------------------
        private async void button4_Click(object sender, EventArgs e)
        {
            // ------ UI state ------
            button4.Enabled = false;

            // The button is disabled before the await so that a second click cannot start a
            // parallel token request. The finally block re-enables it whatever happens.
            try
            {
                // This anonymous object is serialized with its member names as JSON keys, so the
                // spelling of each member is part of the request contract.
                var tokenPayload = new
                {
                    username      = API_USERNAME,
                    password      = API_PASSWORD,
                    client_id     = API_CLIENT_ID,
                    client_secret = API_CLIENT_SECRET,
                    grant_type    = "password"
                };

                // Serialize request body
                string tokenJson = Newtonsoft.Json.JsonConvert.SerializeObject(tokenPayload);

                // ------------------ 1️⃣ API Call ------------------
                string resp = await PostJsonAsync(TOKEN_URL, tokenJson);

                // Parse JSON
                dynamic result = Newtonsoft.Json.JsonConvert.DeserializeObject(resp);
                // The response is parsed as dynamic JSON. A body without access_token, such as an
                // error object, goes to the else branch, and a body that is not JSON throws into
                // the catch block.
                if (result != null && result.access_token != null)
                {
                    // The token is kept in memory first, so it works for this session even if the
                    // database save below fails, because SaveTokenToDB swallows its errors.
                    _accessToken = result.access_token.ToString();

                    // Save token to DB
                    SaveTokenToDB(_accessToken);

                    MessageBox.Show(
                        "Token generated successfully.\nValid for 1 hour.",
                        "Success",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
                else
                {
                    // The error text falls back from error_description to error to a fixed
                    // "Unknown error", so some message is always shown.
                    string err = result?.error_description?.ToString()
                              ?? result?.error?.ToString()
                              ?? "Unknown error";

                    MessageBox.Show(
                        $"Token failed:\n{err}",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
            }
            catch (Exception ex)
            {
                // Network failures, timeouts from the shared client and JSON parse errors all end
                // up here.
                MessageBox.Show(
                    "Token generation error:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            finally
            {
                // Re-enabling in finally keeps the button usable after both success and failure.
                button4.Enabled = true;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Close only ends this form; static state such as the shared HttpClient outlives it.
            Close();
        }

        // ---------------------------------------------------------------
        // E INVOICE GEN — per-invoice API call (ek-ek karke generate)
        // ---------------------------------------------------------------
        private async void buttonEINVOICE_Click(object sender, EventArgs e)
        {
            // Token must exist
            if (string.IsNullOrWhiteSpace(_accessToken))
            {
                // Only presence is checked here. Whether the endpoint still accepts the token is
                // only learned from each bill's response, through ProcessSingleEInvoiceResponse.
                MessageBox.Show("Please Generate Token.", "Token Missing",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Generation needs one of the four radios, because the builder and the save lookup are
            // both chosen from it.
            if (!IsCreditNote && !IsDebitNote && !IsSalesReturn && !IsOtherSales)
            {
                MessageBox.Show("Credit Note / Debit Note / Sales Return / Other Sales radio select karo.");
                return;
            }

            // The UNQs come back in grid row order, and only rows with YN checked and a non-blank
            // UNQ are included.
            var unqs = GetSelectedUNQs();
            if (unqs.Count == 0)
            {
                MessageBox.Show("Please select invoice (YN column check).");
                return;
            }

            // The button stays disabled for the whole sequential run. The finally block below
            // restores it, and so does the early credentials exit.
            buttonEINVOICE.Enabled = false;

            // ok counts saved IRNs and fail counts build or response failures. errs collects
            // messages for both failures and skips, skipped holds the UNQs that already had an
            // IRN, and sentLog keeps a masked copy of each request.
            int ok = 0, fail = 0;
            var errs = new List<string>();
            var skipped = new List<string>();
            var sentLog = new List<string>();

            // Credentials ONCE (are invoices me sab same company token hai)
            LoadPortalCredentials(out string einvUser, out string einvPass);
            // LoadPortalCredentials returns blanks both when the fields are empty and when its
            // query fails. The run stops before any request, and the button is re-enabled by hand
            // because the finally block has not been entered yet.
            if (string.IsNullOrWhiteSpace(einvUser) || string.IsNullOrWhiteSpace(einvPass))
            {
                MessageBox.Show("COMPANY me eway username/password blank hai (ewayusername/ewaypassword bharo).",
                    "Credentials Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                buttonEINVOICE.Enabled = true;
                return;
            }

            try
            {
                // Invoices are posted one at a time, awaiting each response. An exception on any
                // bill leaves the loop and jumps to the catch block, so the bills after it are not
                // attempted.
                foreach (string unq in unqs)
                {
                    // ---- already-generated guard: grid IRN column ----
                    string billNoChk = "";
                    // The IRN comes from the grid as it was last loaded, not from the database. A
                    // response saved by another session after loading is therefore not seen here.
                    string existingIrn = "";
                    // This is a linear scan for the first row whose trimmed UNQ matches. Its
                    // BILLNO labels every message for this invoice.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.IsNewRow) continue;
                        if ((Convert.ToString(row.Cells["UNQ"].Value) ?? "").Trim() != unq) continue;
                        billNoChk = Convert.ToString(row.Cells["BILLNO"].Value ?? "").Trim();
                        existingIrn = Convert.ToString(row.Cells["IRN"].Value ?? "").Trim();
                        break;
                    }
                    // A bill that already has an IRN is counted under skipped rather than failed,
                    // though its note still appears in the error list.
                    if (!string.IsNullOrWhiteSpace(existingIrn))
                    {
                        errs.Add($"Bill {billNoChk}: already IRN hai (skip).");
                        skipped.Add(unq);
                        continue;
                    }

                    // Credit and debit notes share BuildEInvoiceDNCN, which reads IsCreditNote
                    // itself to choose CRN or DBN.
                    object payload = IsSalesReturn
                        ? BuildEInvoiceSalesReturn(unq)
                        : IsOtherSales
                            ? BuildEInvoiceOtherSales(unq)
                            : BuildEInvoiceDNCN(unq);
                    // A null payload means a missing row or a build exception. The builders have
                    // usually already shown their own message box by this point.
                    if (payload == null)
                    {
                        errs.Add($"Bill {billNoChk} (UNQ={unq}): JSON build fail.");
                        fail++;
                        continue;
                    }

                    // The anonymous payload is turned into a JObject so that fields can be added
                    // to it. The two indexer assignments append the portal credentials at the end.
                    var jo = Newtonsoft.Json.Linq.JObject.FromObject(payload);
                    jo["einvoice_username"] = einvUser;
                    jo["einvoice_password"] = einvPass;
                    // AddFirst places access_token ahead of every other property in the serialized
                    // body.
                    jo.AddFirst(new Newtonsoft.Json.Linq.JProperty("access_token", _accessToken));
                    // The compact form is what is sent, while the indented form below is only for
                    // the on-screen log.
                    string reqJson = jo.ToString(Newtonsoft.Json.Formatting.None);

                    // MaskToken blanks the token and password values in the logged copy. The
                    // request itself is posted unmasked.
                    sentLog.Add("===== Bill " + billNoChk + " — SENT JSON =====\r\n" + MaskToken(jo.ToString(Newtonsoft.Json.Formatting.Indented)));

                    // Timeouts and network failures throw here, and non-success HTTP statuses
                    // still return their body for parsing.
                    string response = await PostJsonAsync(BULK_EINV_URL, reqJson);

                    // A null return means the IRN was saved. Any string is counted as a failure
                    // with that text.
                    string err = ProcessSingleEInvoiceResponse(response, unq, billNoChk);
                    if (err == null) ok++; else { errs.Add($"Bill {billNoChk}: {err}"); fail++; }
                }

                // The summary is written only when the loop finishes without throwing.
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("E-Invoice Result:");
                sb.AppendLine($"Success : {ok}");
                sb.AppendLine($"Failed  : {fail}");
                if (skipped.Count > 0) sb.AppendLine($"Skipped : {skipped.Count}");
                if (errs.Count > 0)
                {
                    sb.AppendLine("\r\nErrors:");
                    // Only the first 15 messages are listed, so a run with 20 errors shows 15 of
                    // them. The counts above still reflect all 20.
                    foreach (var e1 in errs.Take(15)) sb.AppendLine("  " + e1);
                }
                if (sentLog.Count > 0)
                {
                    sb.AppendLine("\r\n\r\n========== SENT JSON (debug) ==========");
                    foreach (var l in sentLog) sb.AppendLine("\r\n" + l);
                }
                // Once the summary is shown, buttonOK_Click reloads the grid. It dispatches on the
                // current radio again, so bills with a new ACKNO turn green, and every YN box is
                // checked once more.
                richTextRESPONSE.Text = sb.ToString();

                // Refresh grid after generate
                buttonOK_Click(buttonOK, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // The full exception text replaces the summary. Bills saved before the failure
                // remain in EINVOICE_RES_DNCN.
                richTextRESPONSE.Text = "=== E-INVOICE EXCEPTION ===\r\n" + ex.ToString();
            }
            finally
            {
                // The button is re-enabled in all cases, including after the early loop exit.
                buttonEINVOICE.Enabled = true;
            }
        }

        // ---------------------------------------------------------------
        // BUILD EINVOICE JSON — Credit Note (CRN) ya Debit Note (DBN)
        // ---------------------------------------------------------------
        private object BuildEInvoiceDNCN(string unq)
        {
            // The whole build sits in one try block, so any conversion or query error becomes a
            // message box plus a null, and the caller counts that as a build failure.
            try
            {
                // The type is read from the radio at build time; a debit note is assumed whenever
                // credit is not checked.
                bool isCR = IsCreditNote;
                string partyFld = isCR ? "crcode" : "drcode";
                string nicType  = isCR ? "CRN"    : "DBN";

                DataRow r;
                // Both joins are INNER. A note whose party or company row is missing returns no
                // row and is treated like an unknown UNQ.
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand($@"
                    SELECT
                        G.GSTBILLNO, G.DATE,
                        ISNULL(G.gstrate,0)    AS GSTRATE,
                        ISNULL(G.cgst,0)       AS CGST,
                        ISNULL(G.sgst,0)       AS SGST,
                        ISNULL(G.igst,0)       AS IGST,
                        ISNULL(G.taxableamt,0) AS TAXABLEAMT,
                        ISNULL(G.newround,0)   AS NEWROUND,
                        ISNULL(G.amt,0)        AS AMT,
                        ISNULL(G.hsn,'')       AS HSN,
                        ISNULL(G.notea,'')     AS NOTEA,
                        -- Company (seller)
                        COMPANY.GSTIN AS C_GSTIN, COMPANY.NAME AS C_NAME,
                        COMPANY.ADD1 AS C_ADD1, ISNULL(COMPANY.ADD2,'') AS C_ADD2,
                        COMPANY.CITY AS C_CITY, COMPANY.STATE AS C_STATE,
                        COMPANY.PIN AS C_PIN, COMPANY.STATECODE AS C_STATECODE,
                        ISNULL(COMPANY.PHONEA,'') AS C_PHONE,
                        -- Party (buyer)
                        PMAS.GSTIN AS P_GSTIN, PMAS.NAME AS P_NAME,
                        PMAS.ADD1 AS P_ADD1, ISNULL(PMAS.ADD2,'') AS P_ADD2,
                        PMAS.CITY AS P_CITY, PMAS.STATE AS P_STATE,
                        PMAS.PIN AS P_PIN, PMAS.STATECODE AS P_STATECODE,
                        ISNULL(PMAS.PHONEA,'') AS P_PHONE
                    FROM GSTDNOTE G
                    INNER JOIN PMAS    ON G.{partyFld} = PMAS.CODE
                    INNER JOIN COMPANY ON G.FIRMCODE      = COMPANY.CODE
                    WHERE G.UNQ = @UNQ", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    var dt = new DataTable();
                    // The connection is already open, so Fill only runs the command and copies the
                    // result set.
                    new SqlDataAdapter(cmd).Fill(dt);
                    // A missing row returns null without a message, and the caller then logs "JSON
                    // build fail" for this bill.
                    if (dt.Rows.Count == 0) return null;
                    r = dt.Rows[0];
                }

                // The date is formatted as day/month/four-digit year with the invariant culture,
                // so the output does not depend on the machine's regional settings.
                string docDt   = Convert.ToDateTime(r["DATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // Dec turns NULL or unparsable values into 0, although the ISNULLs in the query
                // already cover NULL.
                decimal taxAmt = Dec(r["TAXABLEAMT"]);
                decimal cgstA  = Dec(r["CGST"]);
                decimal sgstA  = Dec(r["SGST"]);
                decimal igstA  = Dec(r["IGST"]);
                decimal rndA   = Dec(r["NEWROUND"]);
                decimal rate   = Dec(r["GSTRATE"]);
                // The invoice total is taxable plus all three taxes plus round-off. For example,
                // 1000 + 25 + 25 + 0 + 0.40 gives 1050.40. It is rounded only when D2 writes it
                // into ValDtls.
                decimal totalV = taxAmt + cgstA + sgstA + igstA + rndA;

                // The buyer's normalized state code doubles as the place of supply.
                string placeOfSupply = NrmState(Str(r["P_STATECODE"], ""));

                // A note is sent as one line item carrying the whole taxable value with quantity 1
                // and unit OTH. The description is NOTEA, or "GOODS" when that is blank.
                // TotItemVal leaves out the round-off, which appears only in ValDtls.
                var itemList = new List<object>
                {
                    new
                    {
                        SlNo = "1", PrdDesc = string.IsNullOrWhiteSpace(Str(r["NOTEA"], "")) ? "GOODS" : Str(r["NOTEA"], ""),
                        IsServc = "N", HsnCd = Str(r["HSN"], ""), Barcde = "",
                        Qty = 1, FreeQty = 0, Unit = "OTH",
                        UnitPrice = D2(taxAmt), TotAmt = D2(taxAmt), PreTaxVal = 0, Discount = 0, OthChrg = 0,
                        AssAmt = D2(taxAmt), GstRt = D2(rate), IgstAmt = D2(igstA), CgstAmt = D2(cgstA), SgstAmt = D2(sgstA),
                        CesRt = 0, CesAmt = 0, CesNonAdvlAmt = 0, StateCesRt = 0,
                        StateCesAmt = 0, StateCesNonAdvlAmt = 0,
                        TotItemVal = D2(taxAmt + cgstA + sgstA + igstA),
                        OrdLineRef = "", OrgCntry = "", PrdSlNo = ""
                    }
                };

                // The seller GSTIN and UserGstin both come from C_GLOBAL.c_gstin. Missing address
                // lines fall back to "NA", a blank buyer GSTIN becomes "URP", and a PIN that
                // cannot be parsed becomes 0.
                return new
                {
                    UserGstin = C_GLOBAL.c_gstin,
                    ignore_empty_irn = "erp",
                    TransactionDetails = new
                    {
                        Type = "B2B", DiffPercent = "N", SupplyType = "N", EcommerceGstin = ""
                    },
                    DocumentDetails = new
                    {
                        Type  = nicType,
                        No    = Str(r["GSTBILLNO"], ""),
                        Date  = docDt
                    },
                    SellerDetails = new
                    {
                        Gstin      = C_GLOBAL.c_gstin,
                        LegalName  = Str(r["C_NAME"], ""),
                        TrdName    = Str(r["C_NAME"], ""),
                        AddrBno    = Str(r["C_ADD1"], "NA"),
                        AddrBnm    = Str(r["C_ADD2"], ""),
                        AddrFlno   = Str(r["C_CITY"], "NA"),
                        Pin        = IntPin(r["C_PIN"]),
                        Stcd       = NrmState(Str(r["C_STATECODE"], "")),
                        Ph         = Str(r["C_PHONE"], ""),
                        Em = ""
                    },
                    BuyerDetails = new
                    {
                        Gstin      = string.IsNullOrWhiteSpace(Str(r["P_GSTIN"],"")) ? "URP" : Str(r["P_GSTIN"],""),
                        LegalName  = Str(r["P_NAME"], ""),
                        TrdName    = Str(r["P_NAME"], ""),
                        AddrBno   = Str(r["P_ADD1"], "NA"),
                        AddrBnm    = Str(r["P_ADD2"], ""),
                        AddrFlno  = Str(r["P_CITY"], "NA"),
                        Pin        = IntPin(r["P_PIN"]),
                        PlaceOfSupply = placeOfSupply,
                        Stcd       = NrmState(Str(r["P_STATECODE"], "")),
                        Ph         = Str(r["P_PHONE"], ""),
                        Em = ""
                    },
                    ValDtls = new
                    {
                        AssVal   = D2(taxAmt),
                        CgstVal  = D2(cgstA),
                        SgstVal  = D2(sgstA),
                        IgstVal  = D2(igstA),
                        CesVal   = 0,
                        StCesVal = 0,
                        Discount = 0,
                        OthChrg  = 0,
                        TotInvVal = D2(totalV),
                        RndOffAmt = D2(rndA),
                        AdvAdjAmt = 0
                    },
                    ItemList = itemList
                };
            }
            catch (Exception ex)
            {
                // The message names the UNQ so the failing note can be traced, and the null return
                // makes the caller count it as failed.
                MessageBox.Show("JSON build error (UNQ=" + unq + "):\n" + ex.Message);
                return null;
            }
        }

        // ---------------------------------------------------------------
        // PARSE RESPONSE & SAVE IRN/ACK to EINVOICE_RES_DNCN
        // ---------------------------------------------------------------
        private string ProcessSingleEInvoiceResponse(string json, string unq, string billNo)
        {
            // Returns null only after a non-blank Irn was saved; otherwise it returns the best
            // error text the response offers.
            try
            {
                // Mastersindia response ({"results":{...}})
                var outer = Newtonsoft.Json.Linq.JObject.Parse(json);
                // A response without a top-level "results" object is reported with at most its
                // first 300 characters.
                var res = outer["results"];
                if (res == null)
                    return "Unexpected response: " + Truncate(json, 300);

                // status is only used as a last-resort error text.
                string status = res["status"]?.ToString() ?? "";
                // message can be an object, which is the success shape, or a plain string carrying
                // an error.
                var msgTok = res["message"];
                // Success: message is a JSON object with Irn/AckNo/EwbNo
                if (msgTok != null && msgTok.Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    // An object message without an Irn is not treated as success, and it falls
                    // through to the error handling below.
                    string irn = msgTok["Irn"]?.ToString() ?? "";
                    if (!string.IsNullOrWhiteSpace(irn))
                    {
                        // A database exception thrown while saving is caught by the outer catch
                        // and reported as a parse error. That bill is then counted as failed even
                        // though the response carried an Irn.
                        SaveEInvoiceToDB(unq,
                            ackNo:     msgTok["AckNo"]?.ToString() ?? "",
                            ackDt:     msgTok["AckDt"]?.ToString() ?? "",
                            irn:       irn,
                            signedQr:  msgTok["SignedQRCode"]?.ToString() ?? "",
                            ewbNo:     msgTok["EwbNo"]?.ToString() ?? "",
                            einvPdf:   msgTok["EinvoicePdf"]?.ToString() ?? "");
                        return null;
                    }
                }
                // errorMessage wins over the other sources. Without it, a string message is used,
                // and failing that "status=" followed by the status value.
                string err = res["errorMessage"]?.ToString();
                if (string.IsNullOrWhiteSpace(err))
                    err = (msgTok != null && msgTok.Type == Newtonsoft.Json.Linq.JTokenType.String) ? msgTok.ToString() : ("status=" + status);
                return err;
            }
            catch (Exception ex)
            {
                // This covers invalid JSON, such as an HTML error page, and any save failure. It
                // adds a 300-character excerpt of the body.
                return "Parse error: " + ex.Message + " | " + Truncate(json, 300);
            }
        }

        /// <summary>
        /// Looks up the document number and buyer GSTIN from the table chosen by the current radio,
        /// then upserts the result keyed by FIRMCODE and DOCNO. If the UNQ has no row, docno and
        /// gstin both stay "".
        /// </summary>
        private void SaveEInvoiceToDB(string unq, string ackNo, string ackDt, string irn,
                                       string signedQr, string ewbNo, string einvPdf)
        {
            string docno = "", gstin = "";

            // The branch must match the radio used when the payload was built, because the
            // document number is looked up by UNQ in that table only.
            if (IsSalesReturn)
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
            SELECT TOP 1 R.GSTBILLNO, ISNULL(PMAS.GSTIN,'') AS GSTIN
            FROM JBILL_RETURN R INNER JOIN PMAS ON R.PCODE = PMAS.CODE
            WHERE R.UNQ = @UNQ", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        // With no matching row the reader returns nothing, and docno and gstin
                        // keep their initial empty strings.
                        if (rdr.Read())
                        {
                            docno = Convert.ToString(rdr["GSTBILLNO"]).Trim();
                            gstin = Convert.ToString(rdr["GSTIN"]).Trim();
                        }
                    }
                }
            }
            else if (IsOtherSales)
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
            SELECT TOP 1 J.GSTBILLNO, ISNULL(PMAS.GSTIN,'') AS GSTIN
            FROM JBILL J INNER JOIN PMAS ON J.PCODE = PMAS.CODE
            WHERE J.UNQ = @UNQ AND J.BILLFORM = 'OSL'", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            docno = Convert.ToString(rdr["GSTBILLNO"]).Trim();
                            gstin = Convert.ToString(rdr["GSTIN"]).Trim();
                        }
                    }
                }
            }
            else
            {
                // Debit notes are assumed whenever credit is not checked, as in BuildEInvoiceDNCN.
                string partyFld = IsCreditNote ? "crcode" : "drcode";
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand($@"
            SELECT TOP 1 G.GSTBILLNO, ISNULL(PMAS.GSTIN,'') AS GSTIN
            FROM GSTDNOTE G INNER JOIN PMAS ON G.{partyFld} = PMAS.CODE
            WHERE G.UNQ = @UNQ", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            docno = Convert.ToString(rdr["GSTBILLNO"]).Trim();
                            gstin = Convert.ToString(rdr["GSTIN"]).Trim();
                        }
                    }
                }
            }

            // IF EXISTS chooses UPDATE or INSERT, so a regenerated document overwrites its earlier
            // row instead of duplicating it. IMPORTDATE is set only on the first insert. STATUS is
            // written as 'ACT' on both paths.
            using (var con = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(@"
        IF EXISTS (SELECT 1 FROM EINVOICE_RES_DNCN WHERE FIRMCODE=@FIRMCODE AND DOCNO=@DOCNO)
            UPDATE EINVOICE_RES_DNCN SET
                IRN=@IRN, ACKNO=@ACKNO, ACKDATE=@ACKDT, SIGNEDQRCODE=@SQR,
                EWAYBILLNO=@EWBNO, RECIPIENTGSTIN=@RECGSTIN, STATUS='ACT',
                BILLUNQ=@UNQ, EINVPDF=@EINVPDF
            WHERE FIRMCODE=@FIRMCODE AND DOCNO=@DOCNO
        ELSE
            INSERT INTO EINVOICE_RES_DNCN
                (FIRMCODE,DOCNO,RECIPIENTGSTIN,STATUS,IRN,ACKNO,ACKDATE,SIGNEDQRCODE,EWAYBILLNO,BILLUNQ,IMPORTDATE,EINVPDF)
            VALUES
                (@FIRMCODE,@DOCNO,@RECGSTIN,'ACT',@IRN,@ACKNO,@ACKDT,@SQR,@EWBNO,@UNQ,GETDATE(),@EINVPDF)", con))
            {
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                // The document number parameter is declared with a fixed VarChar type and a size
                // of 20, unlike the other parameters, whose types are inferred.
                cmd.Parameters.Add("@DOCNO", SqlDbType.VarChar, 20).Value = (object)docno    ?? DBNull.Value;
                cmd.Parameters.AddWithValue("@RECGSTIN", (object)gstin    ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@IRN",      (object)irn      ?? DBNull.Value);
                // A non-numeric or blank AckNo is stored as NULL instead of failing the insert.
                cmd.Parameters.Add("@ACKNO", SqlDbType.BigInt).Value  = long.TryParse(ackNo, out long a) ? (object)a : DBNull.Value;
                // The acknowledgement date is parsed with the current culture by TryDt. Text that
                // cannot be parsed is stored as NULL.
                cmd.Parameters.Add("@ACKDT", SqlDbType.DateTime).Value = TryDt(ackDt) ?? (object)DBNull.Value;
                cmd.Parameters.AddWithValue("@SQR",    (object)signedQr ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@EWBNO",  (object)ewbNo    ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@UNQ",    (object)unq      ?? DBNull.Value);
                // An empty or whitespace PDF value is stored as NULL rather than as an empty
                // string.
                cmd.Parameters.AddWithValue("@EINVPDF", string.IsNullOrWhiteSpace(einvPdf) ? (object)DBNull.Value : einvPdf);
                cmd.ExecuteNonQuery();
            }
        }

        // ---------------------------------------------------------------
        // SELECTED UNQs FROM GRID
        // ---------------------------------------------------------------
        private List<string> GetSelectedUNQs()
        {
            // The list follows the current display order of the grid rows, and it can be empty
            // when every box is unchecked.
            var list = new List<string>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                // A null cell counts as unchecked; otherwise the cell's bool decides.
                if (!Convert.ToBoolean(row.Cells["YN"].Value ?? false)) continue;
                string u = Convert.ToString(row.Cells["UNQ"].Value ?? "");
                // A blank UNQ is dropped silently, so that row is never posted.
                if (!string.IsNullOrWhiteSpace(u)) list.Add(u);
            }
            return list;
        }

        // ---------------------------------------------------------------
        // HELPERS
        // ---------------------------------------------------------------
        private void SaveTokenToDB(string token)
        {
            // Upserts the single EINVOICE_TOKEN row. Every error is swallowed, so a failed save
            // only shows up the next time the form opens without a token.
            try
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(
                    "IF EXISTS(SELECT 1 FROM APP_SETTINGS WHERE SETTINGKEY='EINVOICE_TOKEN')" +
                    " UPDATE APP_SETTINGS SET SETTINGVALUE=@V,UPDDT=GETDATE() WHERE SETTINGKEY='EINVOICE_TOKEN'" +
                    " ELSE INSERT INTO APP_SETTINGS(SETTINGKEY,SETTINGVALUE,UPDDT) VALUES('EINVOICE_TOKEN',@V,GETDATE())", con))
                { cmd.Parameters.AddWithValue("@V", token); cmd.ExecuteNonQuery(); }
            }
            catch { }
        }

        /// <summary>
        /// ExecuteScalar returns null when the key row is absent, and then the field stays empty. A
        /// NULL SETTINGVALUE comes back as DBNull, whose text is "". Errors are swallowed the same
        /// way.
        /// </summary>
        private void LoadSavedToken()
        {
            try
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(
                    "SELECT TOP 1 SETTINGVALUE FROM APP_SETTINGS WHERE SETTINGKEY='EINVOICE_TOKEN'", con))
                { var v = cmd.ExecuteScalar(); if (v != null) _accessToken = v.ToString(); }
            }
            catch { }
        }

        /// <summary>
        /// The body is returned whatever the HTTP status, so callers must judge success from its
        /// content. Transport errors and the 90-second timeout surface as exceptions.
        /// </summary>
        private async Task<string> PostJsonAsync(string url, string json)
        {
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            var response = await _http.PostAsync(url, content);
            return await response.Content.ReadAsStringAsync();
        }

        // Token/password mask — log me full token ya password mat dikhao
        private static string MaskToken(string json)
        {
            // The regex keeps the key and both quotes and replaces only the value. For example,
            // "access_token":"abc" becomes "access_token":"****MASKED****". Only the access_token
            // and einvoice_password values are replaced, and every other field appears as sent.
            if (string.IsNullOrEmpty(json)) return "";
            return System.Text.RegularExpressions.Regex.Replace(
                json,
                "(\"(?:access_token|einvoice_password)\"\\s*:\\s*\")[^\"]*(\")",
                "$1****MASKED****$2");
        }

        /// <summary>
        /// This keeps at most max characters and marks any cut, so a 500-character body with max
        /// 300 gives its first 300 characters plus "...". Null or empty input gives "".
        /// </summary>
        private static string Truncate(string s, int max)
            => string.IsNullOrEmpty(s) ? "" : (s.Length <= max ? s : s.Substring(0, max) + "...");

        // Null-safe conversion helpers
        private static decimal Dec(object v)
        {
            // NULL and DBNull become 0, and a bool becomes 1 or 0, which is how a BIT column such
            // as ISSERVICE reaches 1m. Anything else is parsed from its text with the current
            // culture, and text that cannot be parsed also gives 0.
            if (v == null || v == DBNull.Value) return 0m;
            if (v is bool) return (bool)v ? 1m : 0m;
            return decimal.TryParse(v.ToString(), out decimal d) ? d : 0m;
        }
        /// <summary>
        /// The value is trimmed first, so text of only whitespace also gets the fallback. For
        /// example, Str("  ", "NA") gives "NA".
        /// </summary>
        private static string Str(object v, string fallback = "")
        {
            if (v == null || v == DBNull.Value) return fallback;
            string s = v.ToString().Trim();
            return string.IsNullOrWhiteSpace(s) ? fallback : s;
        }
        /// <summary>
        /// Anything that is not a plain integer after trimming gives 0. That includes a value with
        /// an internal space such as "12 34".
        /// </summary>
        private static int IntPin(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            return int.TryParse(v.ToString().Trim(), out int n) ? n : 0;
        }
        /// <summary>
        /// Blank or unparsable text gives null, and the caller turns that null into a database
        /// NULL.
        /// </summary>
        private static DateTime? TryDt(string s)
            => string.IsNullOrWhiteSpace(s) ? null : (DateTime.TryParse(s, out var d) ? (DateTime?)d : null);
        // Round to 2 decimal places and normalise to the same culture-invariant string
        private static decimal D2(decimal value)
        {
            // Math.Round with AwayFromZero turns 2.345 into 2.35 instead of the banker's 2.34.
            // Parsing the "0.00" text gives every result exactly two decimal places of scale, so 5
            // becomes 5.00.
            return decimal.Parse(
                Math.Round(value, 2, MidpointRounding.AwayFromZero)
                    .ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                System.Globalization.CultureInfo.InvariantCulture);
        }

        // State code normalizer → digits only, leading zeros removed ("09" → "9")
        private static string NrmState(string s)
        {
            // Every non-digit is stripped before the leading zeros are trimmed. An all-zero code
            // such as "00" therefore becomes "", and so does blank input.
            if (string.IsNullOrWhiteSpace(s)) return "";
            return System.Text.RegularExpressions.Regex.Replace(s, @"\D", "").TrimStart('0');
        }

        // PER code → NIC unit code
        private static string MapPerToNicUnit(string per)
        {
            // Case is ignored and null is treated as empty, so "kgs" maps to KGS. Any code not
            // listed falls through to OTH. Only the other-sales builder calls this mapping.
            switch ((per ?? "").Trim().ToUpper())
            {
                case "P":
                case "PCS":
                    return "PCS";
                case "K":
                case "KGS":
                    return "KGS";
                case "M":
                case "MTR":
                    return "MTR";
                case "L":
                case "LTR":
                    return "LTR";
                default:
                    return "OTH";
            }
        }

        // ---------------------------------------------------------------
        // PENDING buttons
        // ---------------------------------------------------------------
        private void buttonPENDINGEINVOICE_Click(object sender, EventArgs e) { }
        private void buttonPENDIGEWAY_Click(object sender, EventArgs e) { }

        // ---------------------------------------------------------------
        // SALES RETURN — BUILD JSON from JBILL_RETURN (YO = Sales Return)
        // ---------------------------------------------------------------
        private object BuildEInvoiceSalesReturn(string unq)
        {
            // Builds a credit-note payload from a sales return. Item values are scaled so that
            // their assessable amounts and taxes add up exactly to the header totals, and any
            // failure shows a message and returns null.
            try
            {
                // ---- Header ----
                DataRow h;
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
            SELECT
                R.BILLNO, R.GSTBILLNO, R.[DATE],
                ISNULL(R.ttaxableamt,0) AS TAXABLEAMT,
                ISNULL(R.tcgst,0)       AS CGST,
                ISNULL(R.tsgst,0)       AS SGST,
                ISNULL(R.tigst,0)       AS IGST,
                ISNULL(R.newround,0)    AS NEWROUND,
                ISNULL(R.[add],0)       AS ADDAMT,
                ISNULL(R.less,0)        AS LESSAMT,
                COMPANY.GSTIN AS C_GSTIN, COMPANY.NAME AS C_NAME,
                COMPANY.ADD1 AS C_ADD1, ISNULL(COMPANY.ADD2,'') AS C_ADD2,
                COMPANY.CITY AS C_CITY, COMPANY.STATE AS C_STATE,
                COMPANY.PIN AS C_PIN, COMPANY.STATECODE AS C_STATECODE,
                ISNULL(COMPANY.PHONEA,'') AS C_PHONE,
                PMAS.GSTIN AS P_GSTIN, PMAS.NAME AS P_NAME,
                PMAS.ADD1 AS P_ADD1, ISNULL(PMAS.ADD2,'') AS P_ADD2,
                PMAS.CITY AS P_CITY, PMAS.STATE AS P_STATE,
                PMAS.PIN AS P_PIN, PMAS.STATECODE AS P_STATECODE,
                ISNULL(PMAS.PHONEA,'') AS P_PHONE
            FROM JBILL_RETURN R
            INNER JOIN PMAS    ON R.PCODE    = PMAS.CODE
            INNER JOIN COMPANY ON R.FIRMCODE = COMPANY.CODE
            WHERE R.UNQ = @UNQ", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    var dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    // A missing header, or a missing party or company row under the INNER JOINs,
                    // stops the build with a message before the items are read.
                    if (dt.Rows.Count == 0) { MessageBox.Show("JBILL_RETURN header nahi mila (UNQ=" + unq + ")"); return null; }
                    h = dt.Rows[0];
                }

                // ---- Items ----
                var items = new DataTable();
                // The item query filters only on UNQ and the deleted flag, and PER defaults to 'P'
                // when it is NULL.
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
            SELECT
                ISNULL(than,0)        AS THAN,
                ISNULL(mtr,0)         AS MTR,
                ISNULL(rate,0)        AS RATE,
                ISNULL(mval,0)        AS MVAL,
                ISNULL(per,'P')       AS PER,
                ISNULL(hsn,'')        AS HSN,
                ISNULL(gstrate,0)     AS GSTRATE,
                ISNULL(farmaname,'')  AS DESCR
            FROM DTBILL_RETURN
            WHERE UNQ = @UNQ AND ISNULL(DELETED,0) = 0", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    new SqlDataAdapter(cmd).Fill(items);
                }
                // A return with no live item rows cannot be itemised, so the build stops here.
                if (items.Rows.Count == 0) { MessageBox.Show("DTBILL_RETURN item nahi mila (UNQ=" + unq + ")"); return null; }

                // ---- Header computed fields ----
                decimal taxAmt = Dec(h["TAXABLEAMT"]);
                // These header totals are the targets that the per-row split below must add up to.
                decimal cgstA  = Dec(h["CGST"]);
                decimal sgstA  = Dec(h["SGST"]);
                decimal igstA  = Dec(h["IGST"]);
                decimal rndA   = Dec(h["NEWROUND"]);
                string docDt   = Convert.ToDateTime(h["DATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string docNo   = Str(h["GSTBILLNO"], "");
                string placeOfSupply = NrmState(Str(h["P_STATECODE"], ""));
                // The tax kind is decided by the header alone: any IGST at all means every row
                // gets IGST only, and otherwise every row gets the CGST/SGST split.
                bool isInterState  = igstA > 0m;

                // Per-item base rate (first row picks it)
                decimal headerRate = Dec(items.Rows[0]["GSTRATE"]);
                // The first item's GST rate is applied to every row. A zero or negative value
                // falls back to 5, so a return whose rows carry no rate is still taxed at 5
                // percent on every row but the last.
                if (headerRate <= 0m) headerRate = 5m;

                // ---- Detail-level rows (value-type tuple) ----
                var rowsRaw = new List<(decimal qty, decimal rateVal, decimal mval, string unit, string hsnCd, string descr)>();
                // sumMval accumulates the recomputed item values and is later compared with the
                // header taxable amount.
                decimal sumMval = 0m;

                foreach (DataRow di in items.Rows)
                {
                    // Only the single letters M and K are recognised. Any other PER, including P,
                    // takes THAN as the quantity with unit PCS.
                    string per  = Str(di["PER"], "P").ToUpper();
                    decimal than = Dec(di["THAN"]);
                    decimal mtr  = Dec(di["MTR"]);
                    decimal rt   = Dec(di["RATE"]);

                    decimal qty; string unit;
                    if (per == "M")       { qty = mtr;  unit = "MTR"; }
                    else if (per == "K")  { qty = than; unit = "KGS"; }
                    else                  { qty = than; unit = "PCS"; }

                    // The value is rate times quantity rounded to two places, so a rate of 120 on
                    // a quantity of 10.5 gives 1260.00. A zero or negative product falls back to
                    // the stored MVAL.
                    decimal mval = D2(rt * qty);
                    if (mval <= 0m) mval = D2(Dec(di["MVAL"]));

                    sumMval += mval;
                    rowsRaw.Add((qty, rt, mval, unit,
                        Str(di["HSN"], ""),
                        string.IsNullOrWhiteSpace(Str(di["DESCR"],"")) ? "GOODS" : Str(di["DESCR"],"")));
                }
                // The sum is rounded once more so that the difference below is exactly
                // two-decimal.
                sumMval = D2(sumMval);

                // ---- Per-row APPORTIONMENT of add/less ----
                decimal adjTotal = D2(sumMval - taxAmt);
                // A positive difference means the items exceed the header taxable value and the
                // gap is treated as a discount. A negative difference is treated as an extra
                // charge. For example, items totalling 1050 against a taxable value of 1000 give a
                // 50 discount.
                decimal discTotal = adjTotal > 0m ? adjTotal : 0m;
                decimal chargeTotal = adjTotal < 0m ? -adjTotal : 0m;

                var itemList = new List<object>();
                decimal apDisc = 0m, apCharge = 0m, apAss = 0m, apCgst = 0m, apSgst = 0m, apIgst = 0m;
                int itemCount = rowsRaw.Count;

                // Shares are proportional to each row's mval, and the last row takes whatever
                // remains so that the totals match the header. With rows of 600 and 450 and a 50
                // discount: row 1 gets 28.57 and an assessable 571.43, and row 2 gets 21.43 and an
                // assessable 428.57. At a rate of 5, row 1's CGST is 14.29, and row 2 gets the
                // header CGST minus 14.29.
                for (int ri = 0; ri < itemCount; ri++)
                {
                    bool isLast = ri == itemCount - 1;
                    var item = rowsRaw[ri];

                    // When sumMval is 0, non-last rows get no share and the last row takes the
                    // whole discount.
                    decimal discR = discTotal <= 0m ? 0m :
                        isLast ? D2(discTotal - apDisc) :
                        sumMval > 0m ? D2(discTotal * item.mval / sumMval) : 0m;
                    decimal chargeR = chargeTotal <= 0m ? 0m :
                        isLast ? D2(chargeTotal - apCharge) :
                        sumMval > 0m ? D2(chargeTotal * item.mval / sumMval) : 0m;

                    // The running totals feed the last row's remainder. They must be updated
                    // before the next iteration.
                    apDisc += discR; apCharge += chargeR;

                    decimal rowAss = D2(item.mval - discR + chargeR);
                    // The last row's assessable value is forced to taxable minus the earlier rows.
                    // Its Discount and OthChrg fields can therefore differ slightly from mval
                    // minus the assessable value.
                    if (isLast) rowAss = D2(taxAmt - apAss);
                    apAss += rowAss;

                    decimal rowCgst = 0m, rowSgst = 0m, rowIgst = 0m;
                    if (isInterState)
                    {
                        // Earlier rows get the rate applied to their own assessable value. The
                        // last row absorbs the difference from the header IGST, which keeps the
                        // IGST total equal to the header.
                        rowIgst = isLast ? D2(igstA - apIgst) : D2(rowAss * headerRate / 100m);
                        apIgst += rowIgst;
                    }
                    else
                    {
                        // Each half uses half the rate, so a 5 percent rate gives 2.5 percent CGST
                        // and 2.5 percent SGST. CGST and SGST are balanced separately against
                        // their own header totals.
                        rowCgst = isLast ? D2(cgstA - apCgst) : D2(rowAss * (headerRate / 2m) / 100m);
                        rowSgst = isLast ? D2(sgstA - apSgst) : D2(rowAss * (headerRate / 2m) / 100m);
                        apCgst += rowCgst; apSgst += rowSgst;
                    }

                    // Qty goes out unrounded, exactly as read, while every money field passes
                    // through D2. GstRt carries the rate chosen from the first row for every line.
                    itemList.Add(new
                    {
                        SlNo         = (ri + 1).ToString(),
                        PrdDesc      = item.descr,
                        IsServc      = "N",
                        HsnCd        = item.hsnCd,
                        Barcde       = "",
                        Qty          = item.qty,
                        FreeQty      = 0,
                        Unit         = item.unit,
                        UnitPrice    = D2(item.rateVal),
                        TotAmt       = D2(item.mval),
                        PreTaxVal    = 0,
                        Discount     = D2(discR),
                        OthChrg      = D2(chargeR),
                        AssAmt       = D2(rowAss),
                        GstRt        = D2(headerRate),
                        IgstAmt      = D2(rowIgst),
                        CgstAmt      = D2(rowCgst),
                        SgstAmt      = D2(rowSgst),
                        CesRt        = 0,
                        CesAmt       = 0,
                        CesNonAdvlAmt= 0,
                        StateCesRt   = 0,
                        StateCesAmt  = 0,
                        StateCesNonAdvlAmt = 0,
                        TotItemVal   = D2(rowAss + rowCgst + rowSgst + rowIgst),
                        OrdLineRef   = "",
                        OrgCntry     = "",
                        PrdSlNo      = ""
                    });
                }

                // The invoice total uses the header figures plus round-off, not the sum of the
                // items.
                decimal totalV = D2(taxAmt + cgstA + sgstA + igstA + rndA);

                // A sales return is reported with document type CRN. A blank buyer GSTIN becomes
                // "URP" through Str's fallback.
                return new
                {
                    UserGstin        = C_GLOBAL.c_gstin,
                    ignore_empty_irn = "erp",
                    TransactionDetails = new
                    {
                        Type         = "B2B",
                        DiffPercent  = "N",
                        SupplyType   = "N",
                        EcommerceGstin = ""
                    },
                    DocumentDetails = new
                    {
                        Type = "CRN",
                        No   = docNo,
                        Date = docDt
                    },
                    SellerDetails = new
                    {
                        Gstin     = C_GLOBAL.c_gstin,
                        LegalName = Str(h["C_NAME"],  ""),
                        TrdName   = Str(h["C_NAME"],  ""),
                        AddrBno   = Str(h["C_ADD1"],  "NA"),
                        AddrBnm   = Str(h["C_ADD2"],  ""),
                        AddrFlno  = Str(h["C_CITY"],  "NA"),
                        Pin       = IntPin(h["C_PIN"]),
                        Stcd      = NrmState(Str(h["C_STATECODE"], "")),
                        Ph        = Str(h["C_PHONE"], ""),
                        Em        = ""
                    },
                    BuyerDetails = new
                    {
                        Gstin         = Str(h["P_GSTIN"], "URP"),
                        LegalName     = Str(h["P_NAME"],  ""),
                        TrdName       = Str(h["P_NAME"],  ""),
                        AddrBno       = Str(h["P_ADD1"],  "NA"),
                        AddrBnm       = Str(h["P_ADD2"],  ""),
                        AddrFlno      = Str(h["P_CITY"],  "NA"),
                        Pin           = IntPin(h["P_PIN"]),
                        PlaceOfSupply = placeOfSupply,
                        Stcd          = NrmState(Str(h["P_STATECODE"], "")),
                        Ph            = Str(h["P_PHONE"], ""),
                        Em            = ""
                    },
                    ValDtls = new
                    {
                        AssVal   = D2(taxAmt),
                        CgstVal  = D2(cgstA),
                        SgstVal  = D2(sgstA),
                        IgstVal  = D2(igstA),
                        CesVal   = 0,
                        StCesVal = 0,
                        Discount = 0,
                        OthChrg  = 0,
                        TotInvVal= totalV,
                        RndOffAmt= D2(rndA),
                        AdvAdjAmt= 0
                    },
                    ItemList = itemList
                };
            }
            catch (Exception ex)
            {
                // Any exception in either query or in the apportioning ends here, and the caller
                // counts that bill as a build failure.
                MessageBox.Show("SR JSON build error (UNQ=" + unq + "):\n" + ex.Message);
                return null;
            }
        }

        // ---------------------------------------------------------------
        // OTHER SALES — BUILD JSON from JBILL (`BILLFORM`='OSL')
        // DocType=INV; item's own HSN, slab from first DTBILL row GSTRATE
        //   INTRA : CGST+SGST (split of slab/2)   INTER : IGST (full slab)
        // ---------------------------------------------------------------
        private object BuildEInvoiceOtherSales(string unq)
        {
            // Builds an INV payload for an other-sales bill. It uses the same proportional
            // add/less apportioning and last-row balancing as the sales-return builder, but marks
            // services and maps units through MapPerToNicUnit.
            try
            {
                DataRow h;
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
            SELECT
                J.BILLNO, J.GSTBILLNO, J.[DATE],
                ISNULL(J.ttaxableamt,0) AS TAXABLEAMT,
                ISNULL(J.tcgst,0)       AS CGST,
                ISNULL(J.tsgst,0)       AS SGST,
                ISNULL(J.tigst,0)       AS IGST,
                ISNULL(J.newround,0)    AS NEWROUND,
                ISNULL(J.isservice,0)   AS ISSERVICE,
                COMPANY.GSTIN AS C_GSTIN, COMPANY.NAME AS C_NAME,
                COMPANY.ADD1 AS C_ADD1, ISNULL(COMPANY.ADD2,'') AS C_ADD2,
                COMPANY.CITY AS C_CITY, COMPANY.STATE AS C_STATE,
                COMPANY.PIN AS C_PIN, COMPANY.STATECODE AS C_STATECODE,
                ISNULL(COMPANY.PHONEA,'') AS C_PHONE,
                PMAS.GSTIN AS P_GSTIN, PMAS.NAME AS P_NAME,
                PMAS.ADD1 AS P_ADD1, ISNULL(PMAS.ADD2,'') AS P_ADD2,
                PMAS.CITY AS P_CITY, PMAS.STATE AS P_STATE,
                PMAS.PIN AS P_PIN, PMAS.STATECODE AS P_STATECODE,
                ISNULL(PMAS.PHONEA,'') AS P_PHONE
            FROM JBILL J
            INNER JOIN PMAS    ON J.PCODE    = PMAS.CODE
            INNER JOIN COMPANY ON J.FIRMCODE = COMPANY.CODE
            WHERE J.UNQ = @UNQ AND J.BILLFORM = 'OSL'", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    var dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    // The header query repeats the 'OSL' filter, so a UNQ belonging to another
                    // bill form is rejected here.
                    if (dt.Rows.Count == 0) { MessageBox.Show("JBILL (OSL) header nahi mila (UNQ=" + unq + ")"); return null; }
                    h = dt.Rows[0];
                }

                // DTBILL's mtr column is read as the quantity for every row, whatever its PER.
                var items = new DataTable();
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
            SELECT
                ISNULL(mtr,0)         AS QTY,
                ISNULL(rate,0)        AS RATE,
                ISNULL(mval,0)        AS MVAL,
                ISNULL(per,'')        AS PER,
                ISNULL(hsn,'')        AS HSN,
                ISNULL(gstrate,0)     AS GSTRATE,
                ISNULL(des,'')        AS DESCR
            FROM DTBILL
            WHERE UNQ = @UNQ AND ISNULL(DELETED,0) = 0", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", unq);
                    new SqlDataAdapter(cmd).Fill(items);
                }
                // No live items means nothing to apportion, so the build stops here.
                if (items.Rows.Count == 0) { MessageBox.Show("DTBILL item nahi mila (UNQ=" + unq + ")"); return null; }

                decimal taxAmt = Dec(h["TAXABLEAMT"]);
                decimal cgstA  = Dec(h["CGST"]);
                decimal sgstA  = Dec(h["SGST"]);
                decimal igstA  = Dec(h["IGST"]);
                decimal rndA   = Dec(h["NEWROUND"]);
                string  docDt  = Convert.ToDateTime(h["DATE"]).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string  docNo  = Str(h["GSTBILLNO"], "");

                // State normalize (digits only, no leading zero)
                string placeOfSupply = NrmState(Str(h["P_STATECODE"], ""));
                // Dec maps a true BIT to 1, so only a flag equal to 1 marks the bill as a service.
                // The service flag then sets IsServc to Y and forces the unit to OTH on every row.
                bool isService = Dec(h["ISSERVICE"]) == 1m;
                string srFlag = isService ? "Y" : "N";
                // As in the sales-return builder, any header IGST switches every row to IGST.
                bool isInterState = igstA > 0m;
                // There is no fallback rate here. A zero rate gives zero tax on every row but the
                // last, which then carries the whole header tax.
                decimal slabRate = Dec(items.Rows[0]["GSTRATE"]);

                // ---- Compute per-item rows (unrounded intermediates) ----
                var itemRows = new List<(decimal qty, decimal rateVal, decimal mval, string unit, string hsnCd, string descr)>();
                // These rows keep mval rounded and qty as read, adjusted only by the check below.
                decimal sumMval = 0m;

                foreach (DataRow di in items.Rows)
                {
                    decimal qty = Dec(di["QTY"]);
                    decimal rt  = Dec(di["RATE"]);
                    string per  = MapPerToNicUnit(Str(di["PER"], ""));

                    decimal mval = D2(rt * qty);
                    if (mval <= 0m) mval = D2(Dec(di["MVAL"]));

                    // This runs after mval is computed, so a zero quantity first sends mval to the
                    // stored MVAL and is then reported as quantity 1.
                    if (qty <= 0m) qty = 1m;
                    sumMval += mval;
                    itemRows.Add((qty, rt, mval, per, Str(di["HSN"], ""),
                        string.IsNullOrWhiteSpace(Str(di["DESCR"],"")) ? "GOODS" : Str(di["DESCR"],"")));
                }
                sumMval = D2(sumMval);

                // ---- Add/Less = item total vs header taxable (apportioned per row) ----
                decimal adjTotal = D2(sumMval - taxAmt);
                // A discount and a charge are never both non-zero, because only one side of the
                // difference is kept.
                decimal discTotal = adjTotal > 0m ?  adjTotal : 0m;
                decimal chargeTotal = adjTotal < 0m ? -adjTotal : 0m;

                var itemList = new List<object>();
                decimal apDisc = 0m, apCharge = 0m, apAss = 0m, apCgst = 0m, apSgst = 0m, apIgst = 0m;
                int itemCount = itemRows.Count;

                // For the split and the last-row balancing, follow the worked example in the
                // sales-return builder; the code matches it step for step.
                for (int ri = 0; ri < itemCount; ri++)
                {
                    bool isLast = ri == itemCount - 1;
                    var item = itemRows[ri];

                    // Apportion Add/Less proportional to item's value share
                    decimal discR = discTotal <= 0m ? 0m :
                        isLast ? D2(discTotal - apDisc) :
                        sumMval > 0m ? D2(discTotal * item.mval / sumMval) : 0m;
                    // A charge is apportioned exactly like a discount, again with the remainder
                    // going to the last row.
                    decimal chargeR = chargeTotal <= 0m ? 0m :
                        isLast ? D2(chargeTotal - apCharge) :
                        sumMval > 0m ? D2(chargeTotal * item.mval / sumMval) : 0m;

                    apDisc += discR; apCharge += chargeR;

                    // compute from mval +/- own add/less
                    decimal rowAss = D2(item.mval - discR + chargeR);
                    // The override makes the assessable values add up exactly to the header
                    // taxable amount.
                    if (isLast) rowAss = D2(taxAmt - apAss);  // last row balance
                    apAss += rowAss;

                    decimal rowCgst = 0m, rowSgst = 0m, rowIgst = 0m;
                    if (isInterState)
                    {
                        // Row taxes are balanced the same way, so the IGST total matches the
                        // header.
                        rowIgst = isLast ? D2(igstA - apIgst) : D2(rowAss * slabRate / 100m);
                        apIgst += rowIgst;
                    }
                    else
                    {
                        // CGST and SGST each use half the slab, and each is balanced separately on
                        // the last row.
                        rowCgst = isLast ? D2(cgstA - apCgst) : D2(rowAss * (slabRate / 2m) / 100m);
                        rowSgst = isLast ? D2(sgstA - apSgst) : D2(rowAss * (slabRate / 2m) / 100m);
                        apCgst += rowCgst; apSgst += rowSgst;
                    }

                    itemList.Add(new
                    {
                        SlNo         = (ri + 1).ToString(),
                        PrdDesc      = item.descr,
                        IsServc      = srFlag,
                        HsnCd        = item.hsnCd,
                        Barcde       = "",
                        Qty          = item.qty,
                        FreeQty      = 0,
                        Unit         = isService ? "OTH" : item.unit,
                        UnitPrice    = D2(item.rateVal),
                        TotAmt       = D2(item.mval),
                        PreTaxVal    = 0,
                        Discount     = D2(discR),
                        OthChrg      = D2(chargeR),
                        AssAmt       = D2(rowAss),
                        GstRt        = D2(slabRate),
                        IgstAmt      = D2(rowIgst),
                        CgstAmt      = D2(rowCgst),
                        SgstAmt      = D2(rowSgst),
                        CesRt        = 0,
                        CesAmt       = 0,
                        CesNonAdvlAmt= 0,
                        StateCesRt   = 0,
                        StateCesAmt  = 0,
                        StateCesNonAdvlAmt = 0,
                        TotItemVal   = D2(rowAss + rowCgst + rowSgst + rowIgst),
                        OrdLineRef   = "",
                        OrgCntry     = "",
                        PrdSlNo      = ""
                    });
                }

                // The total comes from the header amounts plus round-off, rounded once.
                decimal totalV = D2(taxAmt + cgstA + sgstA + igstA + rndA);

                // Other sales go out as INV, with the same seller, buyer and fallback rules as the
                // other builders.
                return new
                {
                    UserGstin        = C_GLOBAL.c_gstin,
                    ignore_empty_irn = "erp",
                    TransactionDetails = new
                    {
                        Type         = "B2B",
                        DiffPercent  = "N",
                        SupplyType   = "N",
                        EcommerceGstin = ""
                    },
                    DocumentDetails = new
                    {
                        Type = "INV",
                        No   = docNo,
                        Date = docDt
                    },
                    SellerDetails = new
                    {
                        Gstin     = C_GLOBAL.c_gstin,
                        LegalName = Str(h["C_NAME"],  ""),
                        TrdName   = Str(h["C_NAME"],  ""),
                        AddrBno   = Str(h["C_ADD1"],  "NA"),
                        AddrBnm   = Str(h["C_ADD2"],  ""),
                        AddrFlno  = Str(h["C_CITY"],  "NA"),
                        Pin       = IntPin(h["C_PIN"]),
                        Stcd      = NrmState(Str(h["C_STATECODE"], "")),
                        Ph        = Str(h["C_PHONE"], ""),
                        Em        = ""
                    },
                    BuyerDetails = new
                    {
                        Gstin         = Str(h["P_GSTIN"], "URP"),
                        LegalName     = Str(h["P_NAME"],  ""),
                        TrdName       = Str(h["P_NAME"],  ""),
                        AddrBno       = Str(h["P_ADD1"],  "NA"),
                        AddrBnm       = Str(h["P_ADD2"],  ""),
                        AddrFlno      = Str(h["P_CITY"],  "NA"),
                        Pin           = IntPin(h["P_PIN"]),
                        PlaceOfSupply = placeOfSupply,
                        Stcd          = NrmState(Str(h["P_STATECODE"], "")),
                        Ph            = Str(h["P_PHONE"], ""),
                        Em            = ""
                    },
                    ValDtls = new
                    {
                        AssVal   = D2(taxAmt),
                        CgstVal  = D2(cgstA),
                        SgstVal  = D2(sgstA),
                        IgstVal  = D2(igstA),
                        CesVal   = 0,
                        StCesVal = 0,
                        Discount = 0,
                        OthChrg  = 0,
                        TotInvVal= totalV,
                        RndOffAmt= D2(rndA),
                        AdvAdjAmt= 0
                    },
                    ItemList = itemList
                };
            }
            catch (Exception ex)
            {
                // The message names the UNQ. Returning null makes the caller log a build failure.
                MessageBox.Show("Other Sales JSON build error (UNQ=" + unq + "):\n" + ex.Message);
                return null;
            }
        }

        // ---------------------------------------------------------------
        // PORTAL CREDENTIALS — COMPANY table se eway username/password load karo.
        // ---------------------------------------------------------------
        private void LoadPortalCredentials(out string portalUser, out string portalPass)
        {
            // Both outputs start blank, so a missing company row or a query error returns empty
            // strings. E INVOICE GEN then stops before posting anything.
            portalUser = ""; portalPass = "";
            try
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(
                    "SELECT ISNULL(ewayusername,'') AS U, ISNULL(ewaypassword,'') AS P " +
                    "FROM COMPANY WHERE CODE=@FIRMCODE", con))
                {
                    // The lookup is keyed on the current firm code only, so every invoice in a run
                    // uses the same portal login.
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            portalUser = Convert.ToString(rdr["U"]).Trim();
                            portalPass = Convert.ToString(rdr["P"]).Trim();
                        }
                    }
                }
            }
            catch { /* agar error aaye to caller ke paas credential blank aayega — message clear hoga */ }
        }
    }
}
