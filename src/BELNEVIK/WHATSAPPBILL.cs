/*
 * Lists sales bills for a date range in a checkbox grid and sends each ticked bill as a PDF over
 * WhatsApp to the party number, the agent number or both. LoadGrid loads the current firm's bills
 * into a DataTable bound to the grid. The select-all, clear, invert and cell-click handlers only
 * change the YN column. button5_Click walks the ticked rows, builds a message text, renders the
 * bill PDF through BuildPrintData and GenerateBillPdf, passes it to WhatsAppSender, and records a
 * per-bill status through UpdateWhatsAppRef in both JBILL and the grid. Both date boxes share one
 * key mask and TryParseBillDate, which LoadGrid also uses to check its range.
 */
using FastReport;
using FastReport.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class WHATSAPPBILL : WindowsFormsApp.BaseForm2
    {
        public WHATSAPPBILL()
        {
            InitializeComponent();

            // ============ SETTINGS ============
            if (dataGridView1 != null)
            {
                // With auto-generation off, only the designer's columns appear, so extra fields
                // the query returns stay hidden unless a column is declared for them.
                dataGridView1.AutoGenerateColumns = false;

                // MOBILENO binding (safe)
                dataGridView1.Columns["MOBILENO"].DataPropertyName = "mobileno";

                // DoubleBuffered is a protected property of Control, so it can only be switched on
                // from outside through reflection.
                EnableDoubleBuffer(dataGridView1);
                dataGridView1.AllowUserToAddRows = false;
                dataGridView1.MultiSelect = false;   // IMPORTANT (fast)
                dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // EditOnEnter puts a cell into edit mode as soon as it gets focus, so one click on
                // a YN checkbox is enough to toggle it.
                dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            }

            // Both receivers are on by default; unticking one limits sending to the other.
            checkBoxPARTY.Checked = true;
            checkBoxAGENT.Checked = true;

            // ============ DATE MASK ============
            FROMDATE.KeyPress += DateBox_KeyPress;
            TODATE.KeyPress += DateBox_KeyPress;

            FROMDATE.KeyDown += DateBox_KeyDown;
            TODATE.KeyDown += DateBox_KeyDown;

            FROMDATE.Leave += DateBox_Leave;
            TODATE.Leave += DateBox_Leave;
        }

        /// <summary>
        /// Looks up the non-public DoubleBuffered property on DataGridView and sets it to true on
        /// the given grid instance.
        /// </summary>
        private static void EnableDoubleBuffer(DataGridView dgv)
        {
            typeof(DataGridView)
                .GetProperty("DoubleBuffered",
                    BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(dgv, true, null);
        }

        private void WHATSAPPBILL_Load(object sender, EventArgs e)
        {
            // The range starts at the fiscal year start held in BaseForm and ends today, both in
            // the dd/MM/yyyy layout that TryParseBillDate reads back.
            FROMDATE.Text = Convert.ToDateTime(BaseForm.FYSDATE1).ToString("dd/MM/yyyy");
            TODATE.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }

        // =====================================================
        // HELPERS
        // =====================================================

        private bool HasCol(string name) => dataGridView1.Columns.Contains(name);

        private void BTNSELECTALL_Click(object sender, EventArgs e)
        {
            if (!HasCol("YN")) return;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.IsNewRow) continue;
                r.Cells["YN"].Value = true;
            }
        }

        private void BTNCLEAR_Click(object sender, EventArgs e)
        {
            if (!HasCol("YN")) return;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.IsNewRow) continue;
                r.Cells["YN"].Value = false;
            }
        }

        private void BTNINVERT_Click(object sender, EventArgs e)
        {
            if (!HasCol("YN")) return;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.IsNewRow) continue;
                // A null or non-bool cell counts as unticked, so an untouched row becomes ticked.
                bool v = r.Cells["YN"].Value is bool b && b;
                r.Cells["YN"].Value = !v;
            }
        }

        /// <summary>
        /// Validates both date boxes, rewrites them in canonical form, and rebinds the grid to the
        /// SALES1 bills of the current firm in that range. A blank box returns silently; an
        /// unparsable one shows a message and takes focus.
        /// </summary>
        private void LoadGrid()
        {
            if (string.IsNullOrWhiteSpace(FROMDATE.Text) ||
                string.IsNullOrWhiteSpace(TODATE.Text))
                return;

            if (!TryParseBillDate(FROMDATE.Text, out DateTime fromDate))
            {
                MessageBox.Show("FROM Date sahi nahi hai (dd/MM/yyyy)");
                FROMDATE.Focus();
                return;
            }

            if (!TryParseBillDate(TODATE.Text, out DateTime toDate))
            {
                MessageBox.Show("TO Date sahi nahi hai (dd/MM/yyyy)");
                TODATE.Focus();
                return;
            }

            FROMDATE.Text = fromDate.ToString("dd/MM/yyyy");
            TODATE.Text = toDate.ToString("dd/MM/yyyy");

            // TO date is widened to the last instant SQL datetime can hold (23:59:59.997) so BETWEEN
            // still catches bills stamped later on that day; e.g. a TO of 31/03/2024 becomes
            // 31/03/2024 23:59:59.997. Passing toDate alone would drop every bill after midnight of
            // the last day.
            DateTime toDateInclusive = toDate.Date.AddDays(1).AddMilliseconds(-3);

            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
SELECT
 JBILL.BILLNO,
 JBILL.[DATE]                          AS BILLDATE,
 trim(PMAS.NAME)                             AS [PNAME],
 pmas.phoneB as mobileno ,
 trim(agt.name) as agentname,
 agt.phone as agtmobileno ,
 jbill.note as extranote ,
 trim(PMAS.CITY)                             AS [CITY],
 JBILL.UNQ                             AS [UNQ],
 trim(JBILL.LR)                              AS [BILTYNO],
 CONVERT(VARCHAR(10),JBILL.LRDATE,103) AS [BILTYDATE],jbill.whatsappref 
FROM JBILL
INNER JOIN PMAS ON JBILL.PCODE = PMAS.CODE
LEFT OUTER JOIN agt ON jbill.agt = agt.code
WHERE JBILL.[DATE] BETWEEN @FDATE1 AND @TDATE1
  AND JBILL.FIRMCODE = @FIRMCODE1
  AND JBILL.SLSTYPE='SALES1'
ORDER BY JBILL.[DATE], JBILL.BILLNO", con))
            {
                // Only the date part of FROM is sent, so the range starts at midnight of that day.
                cmd.Parameters.Add("@FDATE1", SqlDbType.DateTime).Value = fromDate.Date;
                cmd.Parameters.Add("@TDATE1", SqlDbType.DateTime).Value = toDateInclusive;
                // C_GLOBAL.c_code limits the list to the firm currently open; BuildPrintData
                // filters on the same value.
                cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);

                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());

                // Add YN column
                dt.Columns.Add(new DataColumn("yn", typeof(bool))
                {
                    DefaultValue = false
                });

                // Setting DataSource to null first detaches the previous table before the new one
                // is bound.
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = dt;
            }
        }

        /// <summary>
        /// Collects the UNQ of every ticked row in grid order, and expects each ticked row to carry
        /// a UNQ value.
        /// </summary>
        private List<string> GetSelectedUNQs()
        {
            List<string> list = new List<string>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.IsNewRow) continue;
                bool yn = r.Cells["YN"].Value is bool b && b;
                if (yn) list.Add(r.Cells["UNQ"].Value.ToString());
            }
            return list;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex or ColumnIndex is -1 when a header is clicked, and there is no row to
            // toggle.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Clicks on YN are left to the checkbox's own toggle; flipping the value here as well
            // would cancel it out.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "YN")
                return;

            DataGridViewRow r = dataGridView1.Rows[e.RowIndex];
            bool yn = r.Cells["YN"].Value is bool b && b;
            r.Cells["YN"].Value = !yn;
        }

        /// <summary>
        /// async void so the form stays responsive while awaiting each send; the button is disabled
        /// until the finally block so a second click cannot start a parallel run over the same
        /// rows.
        /// </summary>
        private async void button5_Click(object sender, EventArgs e)
        {
            var btn = sender as Button;

            try
            {
                if (btn != null) btn.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // 1) CONFIG LOAD
                var cfg = GetWhatsAppConfig();   // (mobileno, authtoken)
                // cfg.Item2 is the authtoken and cfg.Item1 the sender number; any exception thrown
                // here ends in the outer catch, so nothing is sent.
                if (string.IsNullOrWhiteSpace(cfg.Item2))
                    throw new Exception("WHATSAPPCONFIG.authtoken khali hai. Whats91 ka w91_live_ token daalo.");

                string senderNo = WhatsAppSender.NormalizeMsisdn(cfg.Item1);
                if (string.IsNullOrEmpty(senderNo))
                    throw new Exception("WHATSAPPCONFIG.MOBILENO galat hai. 919812345678 format me hona chahiye.");

                // sent and failed count individual messages per receiver, while skipped counts
                // whole bills that had no usable number.
                int sent = 0, failed = 0, skipped = 0;
                var sb = new StringBuilder();

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.IsNewRow) continue;

                    // checkbox value
                    object ynVal = row.Cells["YN"].Value;
                    bool yn = ynVal is bool b && b;
                    if (!yn) continue;

                    // 2) BILL DETAILS
                    string unq = row.Cells["UNQ"].Value?.ToString();
                    string billNo = row.Cells["BILLNO"].Value?.ToString();
                    string party = row.Cells["PNAME"].Value?.ToString();
                    string city = row.Cells["CITY"].Value?.ToString();
                    string extranote = row.Cells["extranote"].Value?.ToString() ?? "";
                    // Message text is built from bill number, party, city and, when present, the
                    // extra note; if sanitizing leaves it blank it falls back to the bill number
                    // alone.
                    string bodyParam =
                        $"Bill no.: {billNo}, Party: {party}, {city}";
                    if (!string.IsNullOrWhiteSpace(extranote))
                        bodyParam += $" - {extranote}";
                    bodyParam = WhatsAppSender.SanitizeParam(bodyParam);
                    if (string.IsNullOrWhiteSpace(bodyParam))
                        bodyParam = $"Bill no.: {billNo}";

                    // 3) RECEIVERS
                    var receivers = new List<string>();

                    if (checkBoxPARTY.Checked)
                    {
                        string p = WhatsAppSender.NormalizeMsisdn(row.Cells["mobileno"].Value?.ToString());
                        if (!string.IsNullOrEmpty(p)) receivers.Add(p);
                    }
                    if (checkBoxAGENT.Checked)
                    {
                        string a = WhatsAppSender.NormalizeMsisdn(row.Cells["agtmobileno"].Value?.ToString());
                        if (!string.IsNullOrEmpty(a)) receivers.Add(a);
                    }

                    // Distinct keeps a bill from going twice to the same number when the party and
                    // agent share one.
                    receivers = receivers.Distinct().ToList();
                    if (receivers.Count == 0)
                    {
                        skipped++;
                        // A bill with no valid number is marked NO MOBILE, so the grid shows why
                        // it was passed over.
                        UpdateWhatsAppRef(unq, "NO MOBILE");
                        continue;
                    }

                    // 4) PDF GENERATE (original bill)
                    string pdfPath = null;
                    try
                    {
                        // The PDF is created once per bill and reused for every receiver of that
                        // bill.
                        pdfPath = GenerateBillPdf(unq);

                        var refs = new List<string>();
                        foreach (var rmob in receivers)
                        {
                            var res = await WhatsAppSender.SendTemplateAsync(
                                senderNo,
                                cfg.Item2,
                                rmob,
                                "sales_bill",
                                bodyParam,
                                pdfPath);

                            if (res.success)
                            {
                                sent++;
                                // An empty status from the sender is recorded as the word sent.
                                refs.Add(string.IsNullOrEmpty(res.status) ? "sent" : res.status);
                            }
                            else
                            {
                                failed++;
                                refs.Add("FAILED");
                                // Full diagnostics per failed receiver go into the summary shown
                                // at the end and into the debug output.
                                string diag =
                                    $"Bill {billNo} -> {rmob}\n" +
                                    $"  code : {res.errorCode}\n" +
                                    $"  msg  : {res.message}\n" +
                                    $"  req  : {res.requestId}\n" +
                                    $"  raw  : {res.rawJson}\n";
                                sb.AppendLine(diag);
                                System.Diagnostics.Debug.WriteLine(diag);
                            }
                        }

                        // 5) STATUS DB (distinct statuses, 50 char limit)
                        UpdateWhatsAppRef(unq, string.Join("/", refs.Distinct()));
                    }
                    catch (Exception exBill)
                    {
                        // An exception while building the PDF or sending adds one to failed and
                        // marks the whole bill FAILED, but sends already counted for that bill
                        // stay counted and the loop goes on with the next row.
                        failed++;
                        UpdateWhatsAppRef(unq, "FAILED");
                        sb.AppendLine($"Bill {billNo} : {exBill.Message}");
                    }
                    finally
                    {
                        if (!string.IsNullOrEmpty(pdfPath) && File.Exists(pdfPath))
                        {
                            // The temporary PDF is removed whether or not sending worked; a delete
                            // error is ignored so it cannot hide the real result.
                            try { File.Delete(pdfPath); } catch { }
                        }
                    }
                }

                string msg =
                    $"WhatsApp sending completed\n\nSent    : {sent}\nFailed  : {failed}\nSkipped : {skipped}";
                if (sb.Length > 0) msg += "\n\n--- Errors ---\n" + sb.ToString();
                MessageBox.Show(msg);
            }
            catch (Exception ex)
            {
                MessageBox.Show("WhatsApp Error: " + ex.Message);
            }
            finally
            {
                if (btn != null) btn.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Reads the first WHATSAPPCONFIG row for the user group in C_GLOBAL.c_usergroup, with the
        /// token trimmed on both sides in SQL. Throws when no row exists.
        /// </summary>
        private (string mobileno, string authtoken) GetWhatsAppConfig()
        {
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(
                "SELECT TOP 1 MOBILENO, RTRIM(LTRIM(authtoken)) authtoken FROM WHATSAPPCONFIG WHERE usergroup=@ug", con))
            {
                cmd.Parameters.AddWithValue("@ug", C_GLOBAL.c_usergroup);

                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        throw new Exception("WhatsApp config not found");

                    return (r["MOBILENO"].ToString(),
                            r["authtoken"].ToString());
                }
            }
        }

        /// <summary>
        /// Renders the SALESBILL report for one bill to BILL_&lt;UNQ&gt;.pdf in the temp folder and
        /// returns that path; a later call for the same UNQ overwrites the file.
        /// </summary>
        private string GenerateBillPdf(string unq)
        {
            DataTable dt1 = BuildPrintData(unq);
            // BuildPrintData returns null for a blank UNQ and an empty table when no row matches;
            // both are turned into an exception here.
            if (dt1 == null || dt1.Rows.Count == 0)
                throw new Exception("No data for PDF (UNQ: " + unq + ")");

            string path1 = Path.Combine(Path.GetTempPath(),
                "BILL_" + unq + ".pdf");

            // The callback sets three report parameters before export; the data table is
            // registered under the BillData name and the fiscal year bounds are passed along.
            ReportRunner.ExportToPdf("SALESBILL", dt1, "BillData", path1,
                BaseForm.FYSDATE1, BaseForm.FYEDATE1,
                true, rpt =>
                {
                    rpt.SetParameterValue("FromVN", 0);
                    rpt.SetParameterValue("ToVN", 0);
                    rpt.SetParameterValue("PrintOption",
                        "Receipient Copy Original");
                });

            // The file is checked before it is returned, so the send loop gets either a path that
            // passed WhatsAppSender.ValidatePdf or an exception.
            WhatsAppSender.ValidatePdf(path1, "UNQ: " + unq);
            return path1;
        }

        /// <summary>
        /// Returns the stored report file bytes for a report name and throws when the name has no
        /// row or a null value; the cast expects a binary column.
        /// </summary>
        private byte[] LoadReportFromDatabase(string reportName)
        {
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(
                @"SELECT ReportFile FROM REPORTS WHERE ReportName = @NAME", con))
            {
                cmd.Parameters.AddWithValue("@NAME", reportName);

                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value)
                    throw new Exception("Report not found in database: " + reportName);

                return (byte[])result;
            }
        }

        /// <summary>
        /// Returns one row per DTBILL line of the bill, joined with party, company, agent,
        /// transporter, ship-to, e-invoice and e-way data. A bill listed in the grid but marked
        /// deleted, dated outside the fiscal year, or without DTBILL lines gives zero rows here,
        /// which GenerateBillPdf turns into an exception that the send loop records as FAILED.
        /// </summary>
        private DataTable BuildPrintData(string unq)
        {
            if (string.IsNullOrWhiteSpace(unq))
                return null;

            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
SELECT 
    JBILL.*,
    DTBILL.*,
    PMAS.*,
    COMPANY.INVOICEHEADER_IMG, COMPANY.INVOICEFOOTER_IMG, COMPANY.SIGN_IMG,
    COMPANY.PMTQRCODE,
    COMPANY.LOGO,
    COMPANY.NAME     AS CNAME,
    COMPANY.PIN      AS CPIN,
    COMPANY.CITY     AS CCITY,
    COMPANY.STATE    AS CSTATE,
    COMPANY.ADD1     AS CADD1,
    COMPANY.ADD2     AS CADD2,
    COMPANY.ADD3     AS CADD3,
    COMPANY.PAN      AS CPAN,
    COMPANY.PHONEA   AS CPHONEA,
    COMPANY.PHONEB   AS CPHONEB,
    COMPANY.PHONEC   AS CPHONEC,
    COMPANY.DIST     AS CDIST,
    COMPANY.STATECODE AS CSTATECODE,
    COMPANY.GSTIN    AS CGSTIN,
    COMPANY.BANKACCTA  AS CBANKACCTA,
    COMPANY.BANKACCTB  AS CBANKACCTB,
    COMPANY.BANKACCTC  AS CBANKACCTC,

    AGT.NAME   AS AGTNAME,agt.city as agtcity ,
    TPT.NAME   AS TPTNAME,

    SHIP.NAME  AS SHIPNAME,
    SHIP.GSTIN AS SHIPGSTIN,
    SHIP.ADD1  AS SHIPADD1,
    SHIP.ADD2  AS SHIPADD2,
    SHIP.CITY  AS SHIPCITY,
    SHIP.STATE AS SHIPSTATE,

    EWAYRESPONSE.EWBNO, EWAYRESPONSE.EWDDATE, EWAYRESPONSE.VALIDTILL,
    EINVOICE_RESPONSE.ACKNO,
    EINVOICE_RESPONSE.ACKDATE,
    EINVOICE_RESPONSE.IRN,
    EINVOICE_RESPONSE.SIGNEDQRCODE

FROM JBILL
INNER JOIN DTBILL   ON JBILL.UNQ      = DTBILL.UNQ
INNER JOIN PMAS     ON JBILL.PCODE    = PMAS.CODE
INNER JOIN COMPANY  ON JBILL.FIRMCODE = COMPANY.CODE
LEFT  JOIN AGT      ON JBILL.AGT      = AGT.CODE
LEFT  JOIN TPT      ON JBILL.TPT      = TPT.CODE
LEFT  JOIN PMAS AS SHIP ON JBILL.SHIPCODE = SHIP.CODE
LEFT  JOIN EINVOICE_RESPONSE
        ON JBILL.GSTBILLNO = EINVOICE_RESPONSE.DOCNO
       AND JBILL.FIRMCODE  = EINVOICE_RESPONSE.FIRMCODE
LEFT  JOIN EWAYRESPONSE
        ON JBILL.GSTBILLNO = EWAYRESPONSE.DOCNO
       AND JBILL.FIRMCODE  = EWAYRESPONSE.FIRMCODE

WHERE JBILL.DELETED   = 0
  AND JBILL.FIRMCODE  = @FIRMCODE1
  AND JBILL.[DATE]   >= @FYSDATE1
  AND JBILL.[DATE]   <= @FYEDATE1
  AND JBILL.UNQ       = @UNQ
ORDER BY JBILL.BILLNO, DTBILL.BALENO
", con))
            {
                cmd.Parameters.AddWithValue("@FIRMCODE1", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@FYSDATE1", BaseForm.FYSDATE1);
                cmd.Parameters.AddWithValue("@FYEDATE1", BaseForm.FYEDATE1);
                cmd.Parameters.AddWithValue("@UNQ", unq);

                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                return dt;
            }
        }

        /// <summary>
        /// Writes a status to JBILL.WHATSAPPREF for one bill and mirrors it into the first grid row
        /// with the same UNQ. A blank UNQ does nothing, and a null status is stored as an empty
        /// string.
        /// </summary>
        private void UpdateWhatsAppRef(string unq, string status)
        {
            if (string.IsNullOrWhiteSpace(unq)) return;
            // WHATSAPPREF column 50 char kaat leta hai
            if (!string.IsNullOrEmpty(status) && status.Length > 50)
                status = status.Substring(0, 50);

            // A new connection is opened for each update, so each bill's status is saved as soon
            // as it is known, even if a later bill fails.
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(
                @"UPDATE JBILL SET WHATSAPPREF=@ref WHERE UNQ=@unq", con))
            {
                cmd.Parameters.AddWithValue("@ref", status ?? "");
                cmd.Parameters.AddWithValue("@unq", unq);
                cmd.ExecuteNonQuery();
            }

            // grid bhi turant refresh
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.IsNewRow) continue;
                if (r.Cells["UNQ"].Value?.ToString() == unq)
                {
                    if (dataGridView1.Columns.Contains("WHATSAPPREF"))
                        r.Cells["WHATSAPPREF"].Value = status;
                    break;
                }
            }
        }

 

        /// <summary>
        /// Digit-only mask that inserts slashes: KeyPress runs before the typed digit is added, so
        /// when the box already holds 2 or 5 characters a slash is appended first and the digit
        /// lands after it. Typing 12345678 gives 12/34/5678.
        /// </summary>
        private void DateBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // ---- BACKSPACE ko IGNORE karo ----
            if (e.KeyChar == (char)Keys.Back)
                return;   // koi mask/formatting nahi

            // ---- sirf numbers allow ----
            if (!char.IsDigit(e.KeyChar))
            {
                // Any other non-digit is swallowed, including a typed slash; slashes come only
                // from the automatic insertion.
                e.Handled = true;
                return;
            }

            // ---- auto "/" insert ----
            if (tb.Text.Length == 2 || tb.Text.Length == 5)
            {
                tb.AppendText("/");
                // Moving the caret to the end makes the pending digit go after the new slash.
                tb.SelectionStart = tb.Text.Length;
            }
        }



        /// <summary>
        /// Enter normalizes the box, suppresses the key so no other handler acts on it, and moves
        /// focus to the next tab stop, wrapping around.
        /// </summary>
        private void DateBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NormalizeDateBox((TextBox)sender);
                e.SuppressKeyPress = true;

                // next control
                this.SelectNextControl((Control)sender,
                    true, true, true, true);
            }
        }

        private void DateBox_Leave(object sender, EventArgs e)
        {
            NormalizeDateBox((TextBox)sender);
        }

        /// <summary>
        /// Rewrites the box in dd/MM/yyyy only when it parses; text that does not parse is left for
        /// LoadGrid to reject.
        /// </summary>
        private void NormalizeDateBox(TextBox tb)
        {
            if (TryParseBillDate(tb.Text, out DateTime dt))
            {
                tb.Text = dt.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Accepts day/month with or without a year, using one or two digits for day and month and
        /// two or four for the year. Input with no slash, or with more than three parts, fails.
        /// </summary>
        private bool TryParseBillDate(string input, out DateTime dt)
        {
            dt = default(DateTime);
            if (string.IsNullOrWhiteSpace(input))
                return false;

            input = input.Trim();

            // d/M or dd/MM  => add year
            var parts = input.Split('/');
            // Two parts mean no year was typed, so the current year is added; 5/4 becomes 5/4/
            // followed by this year.
            if (parts.Length == 2)
                input = input + "/" + DateTime.Now.Year;

            string[] formats = { "d/M/yyyy", "dd/MM/yyyy", "d/M/yy", "dd/MM/yy" };

            // Exact parsing with the invariant culture fixes the order as day, month, year
            // whatever the machine's regional settings are.
            return DateTime.TryParseExact(
                input,
                formats,
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out dt);
        }
           
    }
}
