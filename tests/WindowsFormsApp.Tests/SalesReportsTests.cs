// Issue 8: payment register, covering letter, packing wages entry and the sales bill on WhatsApp,
// each driven through its form as the menu opens it, plus the checks WhatsAppSender makes.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BELNEVIK;
using WhatsAppService;
using Xunit;

namespace WindowsFormsApp.Tests
{
    [Collection("ui")]
    public class SalesReportsTests
    {
        /// <summary>Two parties of one agent, bills 101 and 102 of RAMESH and 103 of GOPAL, in May 2026.</summary>
        private static void SeedBills()
        {
            TestDb.Fresh();
            TestDb.Exec(@"INSERT INTO AGT (CODE, NAME, CITY, PHONE) VALUES ('A1', 'MOHAN AGENCY', 'SURAT', '91234 56789');
INSERT INTO PMAS (CODE, NAME, CITY, AGT, PHONEB) VALUES ('P1', 'RAMESH TEXTILES', 'DELHI', 'A1', '+91 98765-43210'), ('P2', 'GOPAL SAREES', 'JAIPUR', 'A1', ''), ('BK', 'HDFC BANK', 'SURAT', '', '');
INSERT INTO JBILL (UNQ, FIRMCODE, SLSTYPE, BILLNO, DATE, PCODE, AGT, AMT, NSBALES, LR, NOTE, DELETED) VALUES
 ('U1', '01', 'SALES1', 101, '2026-05-10 00:00:00', 'P1', 'A1', 10000, 2, 'LR7', 'urgent', 0),
 ('U2', '01', 'SALES1', 102, '2026-05-12 00:00:00', 'P1', 'A1', 5000, 1, 'LR8', '', 0),
 ('U3', '01', 'SALES1', 103, '2026-05-15 00:00:00', 'P2', '', 8000, 1, 'LR9', '', 0);
INSERT INTO DTBILL (UNQ, BALENO, BALES, FARMANAME, DES, FOLDTYPE, PER, THAN, MTR, RATE) VALUES
 ('U1', '7001', 1, 'SILK', 'SAREE', 'BOOK', 'MTR', 10, 100, 50), ('U1', '7002', 1, 'SILK', 'DUPATTA', 'ROLL', 'MTR', 5, 50, 100),
 ('U2', '7003', 1, 'SILK', 'SAREE', 'BOOK', 'MTR', 10, 100, 50), ('U3', '7004', 1, 'SILK', 'SAREE', 'BOOK', 'MTR', 10, 100, 80);");
        }

        private static string PreviewText()
        {
            Application.DoEvents();
            string Texts(Control c) => c.Text + "\n" + string.Join("\n", c.Controls.Cast<Control>().Select(Texts));
            return string.Join("\n", Application.OpenForms.Cast<Form>().ToList()
                .Where(f => f.GetType().Name == "CustomPreviewForm").Select(f => { string t = Texts(f); f.Close(); return t; }));
        }

        [Fact]
        public void PaymentRegister_ShowsThePartysBillsWithReceiptsAndOpenCredits()
        {
            SeedBills();
            TestDb.Exec(@"INSERT INTO CBOOK (UNQ, FIRMCODE, DATE, CODE, OCODE, CREDIT, DELETED) VALUES ('C1', '01', '2026-05-20 00:00:00', 'P1', 'BK', 10000, 0);
INSERT INTO PMTADJ (ENTUNQ, BILLUNQ, RECDAMT, TADDLESS) VALUES ('C1', 'U1', 4000, 0), ('C1', 'U1', 3000, 500);");
            using (var answers = new MessageBoxAnswerer())
            using (var f = new PAYMENTREGISTER())
            {
                f.Show();
                f.PCODE1 = "P1";
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                string text = PreviewText();
                Assert.Empty(answers.Texts);
                Assert.Contains("101", text);
                Assert.Contains("102", text);
                Assert.DoesNotContain("GOPAL", text);
                Assert.Contains("पार्ट जमा", text);   // 10000 less 7000 received less 500
                Assert.Contains("बिल बाकि", text);    // nothing received on 102
                Assert.Contains("BANK ENTRY 10000", text);   // 3000 of the receipt still unadjusted
                Assert.Contains("SAREE BOOK  10 100 Rate: 50 , DUPATTA ROLL  5 50 Rate: 100", text.Replace("\r", "").Replace("\n", ""));   // the page wraps long lines
            }
        }

        [Fact]
        public void CoveringLetter_PrintsTheTickedAgentsBillsInTheRange()
        {
            SeedBills();
            using (var answers = new MessageBoxAnswerer())
            using (var f = new covering_letter())
            {
                f.Show();
                Application.DoEvents();
                f.Controls.Find("dtFROMDATE", true)[0].Text = "01/05/2026";
                f.Controls.Find("dtTODATE", true)[0].Text = "13/05/2026";
                var grid = (DataGridView)f.Controls.Find("dataGridView1", true)[0];
                Assert.Equal(new[] { "MOHAN AGENCY" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["ACCTNAME"].Value.ToString()));
                ((Button)f.Controls.Find("buttonALL", true)[0]).PerformClick();
                ((Button)f.Controls.Find("buttonOK", true)[0]).PerformClick();
                string text = PreviewText();
                Assert.Empty(answers.Texts);
                Assert.Contains("RAMESH TEXTILES", text);
                Assert.Contains("102", text);
                Assert.DoesNotContain("103", text);   // 15/05 is past the range
            }
        }

        /// <summary>Answers the next search dialog that opens with the row whose first column is <paramref name="name"/>.</summary>
        private static System.Windows.Forms.Timer Pick(string name)
        {
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            int ticks = 0;
            t.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<SearchDialog>().FirstOrDefault();
                var grid = (DataGridView)dlg?.Controls["grid"];
                var row = grid?.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == name);
                if (row == null) { if (++ticks > 100) dlg?.Close(); return; }   // not listed: cancel, not hang
                grid.CurrentCell = row.Cells[0];
                typeof(SearchDialog).GetMethod("Choose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, null);
                t.Stop();
            };
            t.Start();
            return t;
        }

        private static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        [Fact]
        public void PackingWages_SavesContractorAndPackingOfABaleAndReadsThemBack()
        {
            SeedBills();
            TestDb.Exec("INSERT INTO PACKCONT (CODE, NAME) VALUES ('PC1', 'SURESH PACKERS'), ('PC2', 'VIJAY PACKERS'); INSERT INTO PACKTYPE (CODE, NAME) VALUES ('PT1', 'BALE PACKING'), ('PT2', 'CARTON')");
            using (var answers = new MessageBoxAnswerer())
            {
                using (var f = new packing_wages_entry())
                {
                    f.Show();
                    Application.DoEvents();
                    ((RadioButton)f.Controls.Find("radioBILLNO", true)[0]).Checked = true;
                    f.Controls.Find("textENTERNo", true)[0].Text = "101";
                    Call(f, "TextENTERNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                    var grid = (DataGridView)f.Controls.Find("dataGridView1", true)[0];
                    Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !string.IsNullOrEmpty(r.Cells["baleno"].Value as string)));
                    using (Pick("VIJAY PACKERS"))
                        Call(f, "DataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["contname"].Index, 1));
                    using (Pick("CARTON"))
                        Call(f, "DataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["packingname"].Index, 1));
                    ((Button)f.Controls.Find("buttonSAVE", true)[0]).PerformClick();
                }
                Assert.Equal("PC2|PT2", TestDb.Scalar("SELECT PACKCONT || '|' || PACKTYPE FROM DTBILL WHERE UNQ = 'U1' AND BALENO = '7002'"));
                Assert.Equal("|", TestDb.Scalar("SELECT IFNULL(PACKCONT, '') || '|' || IFNULL(PACKTYPE, '') FROM DTBILL WHERE UNQ = 'U1' AND BALENO = '7001'"));

                using (var f = new packing_wages_entry())   // found again by its packing slip (bale) no.
                {
                    f.Show();
                    Application.DoEvents();
                    f.Controls.Find("textENTERNo", true)[0].Text = "7002";
                    Call(f, "TextENTERNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                    var row = ((DataGridView)f.Controls.Find("dataGridView1", true)[0]).Rows[1];
                    Assert.Equal("VIJAY PACKERS|CARTON", row.Cells["contname"].Value + "|" + row.Cells["packingname"].Value);
                }
            }
        }

        [Fact]
        public void WhatsAppBill_SendsTheBillPdfToPartyAndAgentAndStoresTheStatus()
        {
            SeedBills();
            TestDb.Exec("INSERT INTO WHATSAPPCONFIG (USERGROUP, MOBILENO, AUTHTOKEN) VALUES ('ADMIN', '98000 00001', ' w91_live_test ')");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            WhatsAppSender.BaseUrl = "http://localhost:" + port + "/";
            var oldContext = SynchronizationContext.Current;
            using (var service = new WhatsAppStandIn(WhatsAppSender.BaseUrl, "w91_live_test", "919800000001"))
            using (var answers = new MessageBoxAnswerer())
            using (var f = new WHATSAPPBILL())
            {
                service.Start();
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    f.Show();
                    Application.DoEvents();
                    f.Controls.Find("FROMDATE", true)[0].Text = "01/05/2026";
                    f.Controls.Find("TODATE", true)[0].Text = "31/05/2026";
                    ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                    ((Button)f.Controls.Find("BTNSELECTALL", true)[0]).PerformClick();
                    ((Button)f.Controls.Find("button5", true)[0]).PerformClick();
                    for (int i = 0; i < 400 && !answers.Texts.Any(); i++) { Application.DoEvents(); Thread.Sleep(25); }
                }
                finally { SynchronizationContext.SetSynchronizationContext(oldContext); }

                Assert.Equal(4, service.Received.Count);   // 101 and 102, each to party and agent; 103 has no number
                var to101 = service.Received.Where(r => (string)r["bodyParams"][0] == "Bill no.: 101, Party: RAMESH TEXTILES, DELHI - urgent");
                Assert.Equal(new[] { "919123456789", "919876543210" }, to101.Select(r => (string)r["to"]).OrderBy(x => x));
                Assert.Equal("accepted", TestDb.Scalar("SELECT WHATSAPPREF FROM JBILL WHERE UNQ = 'U1'"));
                Assert.Equal("NO MOBILE", TestDb.Scalar("SELECT WHATSAPPREF FROM JBILL WHERE UNQ = 'U3'"));
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "BILL_U1.pdf")));
            }
        }

        [Fact]
        public void NormalizeMsisdn_RefusesANumberThatIsNoIndianMobile()
        {
            Assert.Equal("919876543210", WhatsAppSender.NormalizeMsisdn("+91 98765-43210"));
            Assert.Equal("919876543210", WhatsAppSender.NormalizeMsisdn("09876543210"));
            Assert.Equal("", WhatsAppSender.NormalizeMsisdn("12345"));
            Assert.Equal("", WhatsAppSender.NormalizeMsisdn("0261 2345678"));   // a landline
        }

        [Fact]
        public void ValidatePdf_RefusesAMissingOrNonPdfFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "BILL_" + Guid.NewGuid().ToString("N") + ".pdf");
            Assert.Contains("UNQ: X1", Assert.Throws<Exception>(() => WhatsAppSender.ValidatePdf(path, "UNQ: X1")).Message);
            File.WriteAllText(path, "not a pdf");
            try { Assert.Throws<Exception>(() => WhatsAppSender.ValidatePdf(path, "UNQ: X1")); }
            finally { File.Delete(path); }
        }
    }
}
