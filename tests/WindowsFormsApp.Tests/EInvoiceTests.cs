// Tests of the GST jobs: E WAY / E INVOICE GENERATE and D NOTE/C NOTE/SLS RET/O SLS EINV GEN,
// driven through the forms against the GSP stand-in (stubs/GspService) started in-process on a free port.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BELNEVIK;
using GspService;
using Newtonsoft.Json.Linq;
using WindowsFormsApp;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// In the "ui" collection these tests run one at a time, since each swaps the global
    /// SynchronizationContext and points GspConfig.BaseUrl at its own server.
    /// </summary>
    [Collection("ui")]
    public class EInvoiceTests : IDisposable
    {
        private readonly GspServer _gsp;
        /// <summary>
        /// The context current when the test class is built is kept so that Dispose can restore it.
        /// </summary>
        private readonly SynchronizationContext _oldContext = SynchronizationContext.Current;

        public EInvoiceTests()
        {
            TestDb.Fresh();
            // Binding to port 0 makes the OS pick a free loopback port; the listener is stopped at
            // once so that the GSP server can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            GspConfig.BaseUrl = "http://localhost:" + port;
            _gsp = new GspServer(GspConfig.BaseUrl, GspConfig.ApiUsername, GspConfig.ApiPassword, GspConfig.ClientId, GspConfig.ClientSecret);
            _gsp.Start();
            // The forms' awaits come back through the WinForms message loop, which Ui.WaitFor runs.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            // Company 01 gets a PIN, phone and e-way login before any job runs; P001 is a buyer
            // with a GSTIN, P002 has an empty GSTIN for the URP case, and T001 is the transporter
            // named on every seeded bill.
            TestDb.Exec("UPDATE COMPANY SET PIN='395002', PHONEA='9800000000', ewayusername='demo_ewb', ewaypassword='demo_pass' WHERE CODE='01'");
            TestDb.Exec("INSERT INTO PMAS (CODE,NAME,ADD1,CITY,STATE,PIN,STATECODE,GSTIN,KMS) VALUES ('P001','SHREE FABRICS','MG ROAD','MUMBAI','MAHARASHTRA','400001','27','27AAPFU0939F1ZV',300)");
            TestDb.Exec("INSERT INTO PMAS (CODE,NAME,ADD1,CITY,STATE,PIN,STATECODE,GSTIN,KMS) VALUES ('P002','RAMESH KUMAR','STATION ROAD','VAPI','GUJARAT','396191','24','',120)");
            TestDb.Exec("INSERT INTO TPT (CODE,NAME,GSTIN) VALUES ('T001','FAST ROADWAYS','24ABCDE1234F1Z6')");
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList because closing a form removes it from that
            // collection during the loop; the old context is restored before the server is
            // disposed.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            SynchronizationContext.SetSynchronizationContext(_oldContext);
            _gsp.Dispose();
        }

        private static void SeedBill(string unq, int billNo, string party)
        {
            // Bill numbers become GST numbers such as 1 → "01/26-27", and 'LR' || @B is SQLite
            // concatenation giving LR1; the header carries taxable 1000, IGST 50 and distance 450,
            // with the party as both buyer and ship-to.
            TestDb.Exec(@"INSERT INTO JBILL (UNQ,FIRMCODE,BILLNO,GSTBILLNO,DATE,SLSTYPE,BILLFORM,PCODE,SHIPCODE,DEST,TPT,LR,LRDATE,STATECODE,
                TTAXABLEAMT,TCGST,TSGST,TIGST,NEWROUND,DISTANCE) VALUES (@U,'01',@B,@G,'2026-04-05 00:00:00','SALES1','SLS_A',@P,@P,'MUMBAI','T001',
                'LR' || @B,'2026-04-05 00:00:00','27',1000,0,0,50,0,450)", ("@U", unq), ("@B", billNo), ("@G", billNo.ToString("00") + "/26-27"), ("@P", party));
            // The single line agrees with the header: 100 m at rate 10 is 1000, and 5% IGST on it
            // is 50.
            TestDb.Exec(@"INSERT INTO DTBILL (UNQ,FARMANAME,HSN,PER,THAN,MTR,RATE,MVAL,GSTRATE,MTAXABLEAMT,DIGST)
                VALUES (@U,'COTTON POPLIN','5208','M',2,100,10,1000,5,1000,50)", ("@U", unq));
        }

        // Clicks an async button and pumps until its handler has re-enabled it.
        private static void ClickAndWait(Form f, string button)
        {
            var b = Ui.Find<Button>(f, button);
            b.PerformClick();
            // A button still disabled when the wait ends fails the test with "job did not finish".
            Assert.True(Ui.WaitFor(() => b.Enabled, 20), "job did not finish");
        }

        private static EWAY_EINVOICE_GEN OpenEwayForm(string from, string to, bool token = true)
        {
            var f = new EWAY_EINVOICE_GEN();
            // FormOpener shows the form, and DoEvents lets its load finish before the bill range
            // is typed.
            FormOpener.OpenForm(null, f);
            Application.DoEvents();
            Ui.Find<TextBox>(f, "TXTFBILNO").Text = from;
            Ui.Find<TextBox>(f, "TXTTBILLNO").Text = to;
            // button4 is clicked and awaited only when token is true, which
            // RefusedTokenSavesNothing relies on to keep the token seeded in APP_SETTINGS;
            // buttonOK then loads bills from..to into dataGridView1.
            if (token) ClickAndWait(f, "button4");
            Ui.Find<Button>(f, "buttonOK").PerformClick();
            return f;
        }

        private static string Irn(string gstin, string type, string docNo) =>
            BitConverter.ToString(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(gstin + type + docNo + "2026-27"))).Replace("-", "").ToLowerInvariant();

        [Fact]
        public void IrnAckAndEwayBillAreStoredForSavedBill()
        {
            SeedBill("U1", 1, "P001");
            using (var boxes = new MessageBoxAnswerer())
            {
                var f = OpenEwayForm("1", "1");
                // The IRN must be stored against both the GST bill number and the bill's UNQ, with
                // a positive acknowledgement number beside it.
                ClickAndWait(f, "buttonEINVOICE");
                Assert.Equal(Irn("24AAAAA0000A1Z8", "INV", "01/26-27"), TestDb.Scalar("SELECT IRN FROM EINVOICE_RESPONSE WHERE DOCNO='01/26-27' AND BILLUNQ='U1'"));
                Assert.True(Convert.ToInt64(TestDb.Scalar("SELECT ACKNO FROM EINVOICE_RESPONSE WHERE DOCNO='01/26-27'")) > 0);

                // The e-way bill is generated after the IRN, and its number must be 12 digits.
                ClickAndWait(f, "buttonEWAYGEN");
                Assert.Contains("Success : 1", Ui.Find<RichTextBox>(f, "richTextRESPONSE").Text);
                Assert.Matches("^[0-9]{12}$", Convert.ToString(TestDb.Scalar("SELECT EWBNO FROM EWAYRESPONSE WHERE DOCNO='01/26-27'")));
                // 450 km: three days of validity
                Assert.Equal(DateTime.Today.AddDays(3), Convert.ToDateTime(TestDb.Scalar("SELECT VALIDTILL FROM EWAYRESPONSE WHERE DOCNO='01/26-27'")).Date);
            }
        }

        [Fact]
        public void OnlyTheTickedBillsGetAnIrn()
        {
            SeedBill("U1", 1, "P001");
            SeedBill("U2", 2, "P001");
            using (var boxes = new MessageBoxAnswerer())
            {
                var f = OpenEwayForm("1", "2");
                var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                // Every bill in the range starts ticked; the click on row 0 goes through
                // OnContentClick as a mouse click would, and EndEdit commits the unticked value
                // before the job reads the grid.
                Assert.All(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow), r => Assert.Equal(true, r.Cells["YN"].FormattedValue));
                // the user clicks bill 1's box
                grid.CurrentCell = grid.Rows[0].Cells["YN"];
                Ui.Call(grid.CurrentCell, "OnContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
                grid.EndEdit();
                ClickAndWait(f, "buttonEINVOICE");
                // GROUP_CONCAT over all response rows returning just U2 proves that bill 1 got
                // none.
                Assert.Equal("U2", TestDb.Scalar("SELECT GROUP_CONCAT(BILLUNQ) FROM EINVOICE_RESPONSE"));

                // Pending e-invoices of bills 2 to 2: none, bill 1 being outside the range.
                Ui.Find<TextBox>(f, "TXTFBILNO").Text = "2";
                Ui.Find<TextBox>(f, "TXTTBILLNO").Text = "2";
                Ui.Click(f, "buttonPENDINGEINVOICE");
                // The form title reports the count; bill 2 already has its IRN, so the range 2..2
                // has 0 pending.
                Assert.Equal("Pending E-Invoice  [0 records]", f.Text);
            }
        }

        [Fact]
        public void UrpEwayBillIsGeneratedForUnregisteredBuyer()
        {
            SeedBill("U2", 2, "P002");
            using (var boxes = new MessageBoxAnswerer())
            {
                // P002 has no GSTIN, so its bill goes through the URP button, run here without
                // clicking button4.
                var f = OpenEwayForm("2", "2", token: false);
                ClickAndWait(f, "button5_URP_EWAY_GENERATE");
                Assert.Contains("Success : 1", Ui.Find<RichTextBox>(f, "richTextRESPONSE").Text);
                Assert.Matches("^[0-9]{12}$", Convert.ToString(TestDb.Scalar("SELECT EWBNO FROM EWAYRESPONSE WHERE DOCNO='02/26-27'")));
            }
        }

        [Fact]
        public void BusinessRegisterChecksCompanyGstin()
        {
            using (var boxes = new MessageBoxAnswerer())
            {
                // No bill is seeded, because the check is made on the company's own GSTIN.
                var f = OpenEwayForm("1", "1");
                var label = Ui.Find<Label>(f, "label_BUSINESS_REGISTER");
                // A Label has no PerformClick, so its protected OnClick is called; the label is
                // disabled while the job runs and enabled again when it ends.
                Ui.Call(label, "OnClick", EventArgs.Empty);
                Assert.True(Ui.WaitFor(() => label.Enabled, 20), "job did not finish");
                string text = Ui.Find<RichTextBox>(f, "richTextRESPONSE").Text;
                Assert.Contains("\"status\": \"Registered\"", text);
                Assert.Contains("\"pan\": \"AAAAA0000A\"", text);
                // The token must appear only masked in the response text, and the form's private
                // _accessToken value must appear nowhere in it.
                Assert.Contains("\"Accesstoken\":\"****MASKED****\"", text);
                Assert.DoesNotContain(Ui.Field<string>(f, "_accessToken"), text);
            }
        }

        [Fact]
        public void EwayJsonIsExportedUnderTheNameGiven()
        {
            SeedBill("U1", 1, "P001");
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The Desktop folder may not exist for the test account; it is created here, and
            // deleted in finally only if this test made it.
            bool made = !Directory.Exists(desktop);
            Directory.CreateDirectory(desktop);
            string name = "EwayTest_" + Guid.NewGuid().ToString("N");
            // A WinForms timer still ticks while the modal file-name dialog runs its own message
            // loop; the first tick that finds the dialog types the name and sets DialogResult OK,
            // which closes it.
            var dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
            dialogTimer.Tick += (s, e) =>
            {
                var d = Application.OpenForms.OfType<EInvFileNameDialog>().FirstOrDefault();
                if (d == null) return;
                Ui.Find<Control>(d, "txtFileName").Text = name;
                d.DialogResult = DialogResult.OK;
            };
            try
            {
                using (var boxes = new MessageBoxAnswerer())
                {
                    var f = OpenEwayForm("1", "1", token: false);
                    dialogTimer.Start();
                    // PerformClick returns only after the dialog has closed and the file is
                    // written, so the file can be read at once.
                    Ui.Find<Button>(f, "buttonEWAYJSON").PerformClick();
                    var json = JObject.Parse(File.ReadAllText(Path.Combine(desktop, name + ".json")));
                    Assert.Equal("01/26-27", (string)json["BillList"][0]["docNo"]);
                    // transDistance is written as the string "450", while hsnCode is the number
                    // 5208.
                    Assert.Equal("450", (string)json["BillList"][0]["transDistance"]);
                    Assert.Equal(5208, (int)json["BillList"][0]["itemList"][0]["hsnCode"]);
                }
            }
            finally
            {
                dialogTimer.Dispose();
                File.Delete(Path.Combine(desktop, name + ".json"));
                if (made) Directory.Delete(desktop);
            }
        }

        [Fact]
        public void EInvoiceJsonCarriesTheInvoiceValue()
        {
            SeedBill("U1", 1, "P001");
            // A round-off of 0.40 is set so that the invoice value can be checked with it.
            TestDb.Exec("UPDATE JBILL SET NEWROUND = 0.4");
            var dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
            // Both dialogs open in turn inside the same click, so on each tick one timer answers
            // whichever is open, matching the folder form by its type name and its button by the
            // text OK.
            dialogTimer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (d is EInvFileNameDialog) d.DialogResult = DialogResult.OK;   // the default name
                    else if (d.GetType().Name == "DialogForm") d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();   // the folder offered
                }
            };
            using (var boxes = new MessageBoxAnswerer())
            {
                var f = OpenEwayForm("1", "1", token: false);
                dialogTimer.Start();
                Ui.Find<Button>(f, "buttonEINVJSON").PerformClick();
                // The timer is disposed as soon as the click returns, by which time both dialogs
                // are closed.
                dialogTimer.Dispose();
                // The saved file's path is taken from the message reading "Path : ..."; exactly
                // one shown message may carry a non-empty path.
                string path = boxes.Texts.Select(t => System.Text.RegularExpressions.Regex.Match(t ?? "", @"Path : (.*)").Groups[1].Value.Trim()).Single(p => p != "");
                var valDtls = JArray.Parse(File.ReadAllText(path))[0]["ValDtls"];
                File.Delete(path);
                // 1000 taxable + 50 IGST + 0.40 round off
                Assert.Equal("1050.4|0.4|0", (decimal)valDtls["TotInvVal"] + "|" + (decimal)valDtls["RndOffAmt"] + "|" + (decimal)valDtls["TotInvValFc"]);
            }
        }

        [Fact]
        public void CreditNoteIrnIsStored()
        {
            // Credit note N1 is taxable 100 with IGST 5 at 5%, 105 in all, and is numbered
            // CN/01/26-27.
            TestDb.Exec(@"INSERT INTO GSTDNOTE (UNQ,FIRMCODE,TYPE,VTYPE,VN,VNYEAR,GSTBILLNO,DATE,CRCODE,HSN,NOTEA,GSTRATE,TAXABLEAMT,IGST,AMT)
                VALUES ('N1','01','C','S',1,'26-27','CN/01/26-27','2026-04-10 00:00:00','P001','5208','RATE DIFFERENCE',5,100,5,105)");
            using (var boxes = new MessageBoxAnswerer())
            {
                var f = new debit_note_creditnote_einvoicegen();
                FormOpener.OpenForm(null, f);
                Application.DoEvents();
                // With the credit-note radio checked, the IRN is expected under type CRN and
                // stored in EINVOICE_RES_DNCN.
                Ui.Find<RadioButton>(f, "radioButton1CREDITNOTE").Checked = true;
                Ui.Find<TextBox>(f, "TXTFBILNO").Text = "1";
                Ui.Find<TextBox>(f, "TXTTBILLNO").Text = "1";
                ClickAndWait(f, "button4");
                Ui.Find<Button>(f, "buttonOK").PerformClick();
                ClickAndWait(f, "buttonEINVOICE");
                Assert.Equal(Irn("24AAAAA0000A1Z8", "CRN", "CN/01/26-27"), TestDb.Scalar("SELECT IRN FROM EINVOICE_RES_DNCN WHERE DOCNO='CN/01/26-27' AND BILLUNQ='N1'"));
            }
        }

        [Fact]
        public void RefusedTokenSavesNothing()
        {
            SeedBill("U1", 1, "P001");
            // The token from an earlier session stays in APP_SETTINGS and no new one is fetched,
            // so the server refuses the request.
            TestDb.Exec("INSERT INTO APP_SETTINGS (SETTINGKEY,SETTINGVALUE) VALUES ('EINVOICE_TOKEN','token-of-an-earlier-session')");
            using (var boxes = new MessageBoxAnswerer())
            {
                var f = OpenEwayForm("1", "1", token: false);
                ClickAndWait(f, "buttonEINVOICE");
                Assert.Contains("Invalid access token", Ui.Find<RichTextBox>(f, "richTextRESPONSE").Text);
                // A refused request must leave EINVOICE_RESPONSE empty.
                Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM EINVOICE_RESPONSE"));
            }
        }

        [Fact]
        public void ServiceErrorIsShownForDocumentAlreadyHavingIrn()
        {
            SeedBill("U1", 1, "P001");
            using (var boxes = new MessageBoxAnswerer())
            {
                var f = OpenEwayForm("1", "1");
                ClickAndWait(f, "buttonEINVOICE");
                // The response row is lost here; the service still holds the IRN of the document.
                TestDb.Exec("DELETE FROM EINVOICE_RESPONSE");
                // buttonOK reloads the range; the second submission of the same document is
                // refused with 2150, which is shown and not saved.
                Ui.Find<Button>(f, "buttonOK").PerformClick();
                ClickAndWait(f, "buttonEINVOICE");
                Assert.Contains("2150: Duplicate IRN", Ui.Find<RichTextBox>(f, "richTextRESPONSE").Text);
                Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM EINVOICE_RESPONSE"));
            }
        }

        [Fact]
        public void AlreadyGeneratedEwayBill4026IsSavedFromTheError()
        {
            SeedBill("U1", 1, "P001");
            using (var boxes = new MessageBoxAnswerer())
            {
                var f = OpenEwayForm("1", "1");
                ClickAndWait(f, "buttonEINVOICE");
                ClickAndWait(f, "buttonEWAYGEN");
                string ewb = Convert.ToString(TestDb.Scalar("SELECT EWBNO FROM EWAYRESPONSE"));
                // Deleting the saved row and generating again makes the service report 4026; the
                // form must save the row from that error with the same EWBNO and an ALERTS text
                // that starts with the duplicate note.
                TestDb.Exec("DELETE FROM EWAYRESPONSE");
                Ui.Find<Button>(f, "buttonOK").PerformClick();
                ClickAndWait(f, "buttonEWAYGEN");
                Assert.Equal(ewb, Convert.ToString(TestDb.Scalar("SELECT EWBNO FROM EWAYRESPONSE WHERE DOCNO='01/26-27'")));
                Assert.StartsWith("Duplicate (portal): 4026", Convert.ToString(TestDb.Scalar("SELECT ALERTS FROM EWAYRESPONSE")));
            }
        }
    }
}
