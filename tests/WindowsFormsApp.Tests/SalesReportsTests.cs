// Tests of the sales reports: payment register, covering letter, packing wages entry and the sales bill on WhatsApp,
// each driven through its form as the menu opens it, plus the checks WhatsAppSender makes.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BELNEVIK;
using WhatsAppService;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// These tests share the "ui" collection, so they do not run alongside the other form tests.
    /// </summary>
    [Collection("ui")]
    public class SalesReportsTests
    {
        /// <summary>Two parties of one agent, bills 101 and 102 of RAMESH and 103 of GOPAL, in May 2026.</summary>
        private static void SeedBills()
        {
            TestDb.Fresh();
            // MOHAN AGENCY's phone and RAMESH's phone are the two numbers the WhatsApp test
            // expects to reach; GOPAL has no phone and bill 103 has no agent; BK is only the other
            // account of the receipt.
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

        [Fact]
        public void PaymentRegister_ShowsThePartysBillsWithReceiptsAndOpenCredits()
        {
            SeedBills();
            // Receipt C1 of 10000 is set against U1 as 4000 and 3000 received plus 500 add/less,
            // which leaves 2500 of the bill open and 3000 of the receipt not set against any bill.
            TestDb.Exec(@"INSERT INTO CBOOK (UNQ, FIRMCODE, DATE, CODE, OCODE, CREDIT, DELETED) VALUES ('C1', '01', '2026-05-20 00:00:00', 'P1', 'BK', 10000, 0);
INSERT INTO PMTADJ (ENTUNQ, BILLUNQ, RECDAMT, TADDLESS) VALUES ('C1', 'U1', 4000, 0), ('C1', 'U1', 3000, 500);");
            // No message box is expected while the register is built; the answerer closes any that
            // shows, so it cannot block the test.
            using (var answers = new MessageBoxAnswerer())
            using (var f = new PAYMENTREGISTER())
            {
                f.Show();
                // The party is given through the public PCODE1 after Show and before button1
                // builds the report.
                f.PCODE1 = "P1";
                Ui.Find<Button>(f, "button1").PerformClick();
                // PreviewText collects the text of every open CustomPreviewForm and closes them.
                string text = Ui.PreviewText();
                Assert.Empty(answers.Texts);
                Assert.Contains("101", text);
                Assert.Contains("102", text);
                // GOPAL's bill 103 must not appear on P1's register.
                Assert.DoesNotContain("GOPAL", text);
                Assert.Contains("पार्ट जमा", text);   // 10000 less 7000 received less 500
                Assert.Contains("बिल बाकि", text);    // nothing received on 102
                Assert.Contains("BANK ENTRY 10000", text);   // 3000 of the receipt still unadjusted
                // Each detail line of U1 is printed as description, fold type, pieces, metres and
                // "Rate:" with the rate, and the lines are joined by " , ".
                Assert.Contains("SAREE BOOK  10 100 Rate: 50 , DUPATTA ROLL  5 50 Rate: 100", text.Replace("\r", "").Replace("\n", ""));   // the page wraps long lines
            }
        }

        [Fact]
        public void CoveringLetter_PrintsTheTickedAgentsBillsInTheRange()
        {
            SeedBills();
            using (var answers = new MessageBoxAnswerer())
            using (var f = Ui.Open<covering_letter>())
            {
                // The range 01/05 to 13/05 takes in bills 101 (10/05) and 102 (12/05).
                Ui.Find<Control>(f, "dtFROMDATE").Text = "01/05/2026";
                Ui.Find<Control>(f, "dtTODATE").Text = "13/05/2026";
                var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                // Only agents are listed in the grid, and only one is seeded; the blank new row
                // for user input is skipped.
                Assert.Equal(new[] { "MOHAN AGENCY" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["ACCTNAME"].Value.ToString()));
                // buttonALL ticks every listed agent, and the letter covers the ticked agents'
                // bills.
                Ui.Find<Button>(f, "buttonALL").PerformClick();
                Ui.Find<Button>(f, "buttonOK").PerformClick();
                string text = Ui.PreviewText();
                Assert.Empty(answers.Texts);
                Assert.Contains("RAMESH TEXTILES", text);
                Assert.Contains("102", text);
                Assert.DoesNotContain("103", text);   // 15/05 is past the range
            }
        }

        [Fact]
        public void PackingWages_SavesContractorAndPackingOfABaleAndReadsThemBack()
        {
            SeedBills();
            // Two contractors and two packing types are seeded, so picking the second of each
            // shows that the chosen row is stored and not just the first.
            TestDb.Exec("INSERT INTO PACKCONT (CODE, NAME) VALUES ('PC1', 'SURESH PACKERS'), ('PC2', 'VIJAY PACKERS'); INSERT INTO PACKTYPE (CODE, NAME) VALUES ('PT1', 'BALE PACKING'), ('PT2', 'CARTON')");
            using (var answers = new MessageBoxAnswerer())
            {
                using (var f = Ui.Open<packing_wages_entry>())
                {
                    // With radioBILLNO checked, the number typed is looked up as a bill number.
                    Ui.Find<RadioButton>(f, "radioBILLNO").Checked = true;
                    Ui.Find<Control>(f, "textENTERNo").Text = "101";
                    // The private KeyDown handler is called directly with Return, as if ENTER had
                    // been pressed in the box.
                    Ui.Call(f, "TextENTERNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                    var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                    // Bill 101 (U1) has the bales 7001 and 7002, so two grid rows carry a bale no.
                    Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !string.IsNullOrEmpty(r.Cells["baleno"].Value as string)));
                    // Double-clicking the contractor and then the packing cell of row 1, which is
                    // bale 7002, opens their finders; the pickers answer them.
                    using (new SearchPicker("VIJAY PACKERS"))
                        Ui.Call(f, "DataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["contname"].Index, 1));
                    using (new SearchPicker("CARTON"))
                        Ui.Call(f, "DataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["packingname"].Index, 1));
                    Ui.Find<Button>(f, "buttonSAVE").PerformClick();
                }
                // The codes PC2 and PT2 are what gets stored, not the names.
                Assert.Equal("PC2|PT2", TestDb.Scalar("SELECT PACKCONT || '|' || PACKTYPE FROM DTBILL WHERE UNQ = 'U1' AND BALENO = '7002'"));
                // IFNULL makes a NULL column and an empty one read alike, so "|" means bale 7001
                // was left without a contractor and a packing type.
                Assert.Equal("|", TestDb.Scalar("SELECT IFNULL(PACKCONT, '') || '|' || IFNULL(PACKTYPE, '') FROM DTBILL WHERE UNQ = 'U1' AND BALENO = '7001'"));

                using (var f = Ui.Open<packing_wages_entry>())   // found again by its packing slip (bale) no.
                {
                    Ui.Find<Control>(f, "textENTERNo").Text = "7002";
                    Ui.Call(f, "TextENTERNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                    var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                    // Looking up bale 7002 loads its whole bill, and 7002 is again in row 1.
                    var row = grid.Rows[1];
                    Assert.Equal("VIJAY PACKERS|CARTON", row.Cells["contname"].Value + "|" + row.Cells["packingname"].Value);
                    // the contractor finder opens on the bale's contractor (its code handed on) and lists it
                    string listed = null;
                    // The finder is modal, so CellDoubleClick does not return until it closes; the
                    // timer runs inside that modal loop, reads the list and then cancels the
                    // finder.
                    using (var look = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        look.Tick += (s, e) =>
                        {
                            // The tick does nothing until a visible PACKCONTSEARCH is open.
                            var d = Application.OpenForms.OfType<PACKCONTSEARCH>().FirstOrDefault(x => x.Visible);
                            if (d == null) return;
                            var list = Ui.Field<DataGridView>(d, "grid");
                            listed = string.Join(",", list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NAME"].Value));
                            d.DialogResult = DialogResult.Cancel;
                        };
                        look.Start();
                        Ui.Call(f, "DataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["contname"].Index, 1));
                    }
                    // Only VIJAY PACKERS is listed, so the finder is limited to the bale's
                    // contractor and not to all contractors.
                    Assert.Equal("VIJAY PACKERS", listed);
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
            // The thread's synchronization context is saved here and put back in the finally
            // block, so later tests run under the one they had before.
            var oldContext = SynchronizationContext.Current;
            using (var service = new WhatsAppStandIn(WhatsAppSender.BaseUrl, "w91_live_test", "919800000001"))
            using (var answers = new MessageBoxAnswerer())
            using (var f = new WHATSAPPBILL())
            {
                service.Start();
                // With a WindowsFormsSynchronizationContext in place, async continuations come
                // back to this thread and run while WaitFor pumps messages.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    f.Show();
                    Application.DoEvents();
                    Ui.Find<Control>(f, "FROMDATE").Text = "01/05/2026";
                    Ui.Find<Control>(f, "TODATE").Text = "31/05/2026";
                    // button1 loads the May bills, BTNSELECTALL selects them all and button5 sends
                    // them; the run is over when a message box shows.
                    Ui.Find<Button>(f, "button1").PerformClick();
                    Ui.Find<Button>(f, "BTNSELECTALL").PerformClick();
                    Ui.Find<Button>(f, "button5").PerformClick();
                    Ui.WaitFor(() => answers.Texts.Any());
                }
                finally { SynchronizationContext.SetSynchronizationContext(oldContext); }

                // Four posts: bill 101 and bill 102, each to the party and to the agent; bill 103
                // has neither a party phone nor an agent.
                Assert.Equal(4, service.Received.Count);   // 101 and 102, each to party and agent; 103 has no number
                // The first body parameter reads "Bill no.: ", then ", Party: " with name and
                // city, then " - " and the bill's NOTE.
                var to101 = service.Received.Where(r => (string)r["bodyParams"][0] == "Bill no.: 101, Party: RAMESH TEXTILES, DELHI - urgent");
                // The numbers are sorted before the comparison, so the order they are sent in does
                // not matter.
                Assert.Equal(new[] { "919123456789", "919876543210" }, to101.Select(r => (string)r["to"]).OrderBy(x => x));
                // The stored status is "accepted" for a bill that was sent and "NO MOBILE" for one
                // that had no number.
                Assert.Equal("accepted", TestDb.Scalar("SELECT WHATSAPPREF FROM JBILL WHERE UNQ = 'U1'"));
                Assert.Equal("NO MOBILE", TestDb.Scalar("SELECT WHATSAPPREF FROM JBILL WHERE UNQ = 'U3'"));
                // The bill's PDF must not be left in the temp folder after sending.
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "BILL_U1.pdf")));
            }
        }

        [Fact]
        public void NormalizeMsisdn_RefusesANumberThatIsNoIndianMobile()
        {
            // "+91 98765-43210" keeps only its digits, giving 919876543210; "09876543210" becomes
            // the same number once its leading 0 is replaced by 91.
            Assert.Equal("919876543210", WhatsAppSender.NormalizeMsisdn("+91 98765-43210"));
            Assert.Equal("919876543210", WhatsAppSender.NormalizeMsisdn("09876543210"));
            // A number too short, or a landline, gives "" rather than a made-up number.
            Assert.Equal("", WhatsAppSender.NormalizeMsisdn("12345"));
            Assert.Equal("", WhatsAppSender.NormalizeMsisdn("0261 2345678"));   // a landline
        }

        [Fact]
        public void ValidatePdf_RefusesAMissingOrNonPdfFile()
        {
            // The GUID in the name makes sure no such file exists when ValidatePdf is first
            // called.
            string path = Path.Combine(Path.GetTempPath(), "BILL_" + Guid.NewGuid().ToString("N") + ".pdf");
            // A missing file throws, and the message carries the label that was passed in.
            Assert.Contains("UNQ: X1", Assert.Throws<Exception>(() => WhatsAppSender.ValidatePdf(path, "UNQ: X1")).Message);
            // A file that exists but holds no PDF also throws; the finally block removes the file
            // either way.
            File.WriteAllText(path, "not a pdf");
            try { Assert.Throws<Exception>(() => WhatsAppSender.ValidatePdf(path, "UNQ: X1")); }
            finally { File.Delete(path); }
        }
    }
}
