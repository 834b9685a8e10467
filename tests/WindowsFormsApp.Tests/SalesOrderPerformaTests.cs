// Tests of PERFORMA INVOICE (PERFORMAINVOICE) and SALES BILL ORDER CONNECTED (SALESBILLORD): a bill
// with two lines entered through the form and read back, the GST split by the party's state and
// the checks the forms refuse a bill with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp.Tests
{
    [Collection("ui")]
    public class SalesOrderPerformaTests
    {
        /// <summary>Parties in the company's state (24) and in another (27), an agent, a transport, two qualities.</summary>
        private static void SeedMasters()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, GSTIN, ADD1, CITY, STATE, STATECODE) VALUES ('P1', 'ALPHA FABRICS', '24AAAAA1111A1Z1', 'RING ROAD', 'SURAT', 'GUJARAT', '24')");
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, GSTIN, ADD1, CITY, STATE, STATECODE) VALUES ('P2', 'BETA TRADERS', '27BBBBB2222B1Z2', 'MG ROAD', 'MUMBAI', 'MAHARASHTRA', '27')");
            TestDb.Exec("INSERT INTO AGT (CODE, NAME, CITY) VALUES ('A1', 'RAMESH AGENCY', 'SURAT')");
            TestDb.Exec("INSERT INTO TPT (CODE, NAME, GSTIN) VALUES ('T1', 'FAST ROADWAYS', '')");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q1', 'COTTON POPLIN', '5208', 'MTR', 50, 5)");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q2', 'SILK SAREE', '5007', 'PCS', 125, 12)");
        }

        private static T Ctl<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).First();

        private static void Click(Form f, string button) { Ctl<Button>(f, button).PerformClick(); Application.DoEvents(); }

        /// <summary>Presses a key on a control as the keyboard would (its KeyDown handlers run).</summary>
        private static void Press(Control c, Keys key) =>
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) });

        /// <summary>ENTER as the form gets it (its ProcessCmdKey), e.g. in the line grid.</summary>
        private static void Enter(Form f)
        {
            var m = new Message();
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { typeof(Message).MakeByRefType(), typeof(Keys) }, null)
                .Invoke(f, new object[] { m, Keys.Enter });
        }

        private static decimal Dec(string sql, params (string, object)[] ps) => Math.Round(Convert.ToDecimal(TestDb.Scalar(sql, ps)), 2);

        private static decimal Box(Form f, string name) => decimal.Parse(Ctl<TextBox>(f, name).Text);

        /// <summary>
        /// Types a line in the grid as the user does: ENTER on the quality cell opens the quality
        /// search (answered by the picker), then quantity and rate; ENTER after the rate adds the
        /// next line.
        /// </summary>
        private static void TypeLine(Form f, int row, string bale, decimal qty, decimal rate)
        {
            var g = Ctl<DataGridView>(f, "dataGridView1");
            g.Rows[row].Cells["baleno"].Value = bale;
            g.Rows[row].Cells["bales"].Value = 1m;
            g.CurrentCell = g.Rows[row].Cells["farmaname"];
            g.BeginEdit(true);
            Enter(f);
            g.EndEdit();
            g.Rows[row].Cells["pcs"].Value = 10m;
            g.Rows[row].Cells["qty"].Value = qty;
            g.Rows[row].Cells["rate"].Value = rate;
            g.CurrentCell = g.Rows[row].Cells["rate"];
            g.BeginEdit(true);
            Enter(f);
            g.EndEdit();
        }

        [Fact]
        public void PerformaInvoice_TwoLinesWithinState_SavedWithCgstSgst_FoundAndDeleted()
        {
            SeedMasters();
            var f = new PERFORMAINVOICE();
            f.Show();
            Application.DoEvents();
            try
            {
                Click(f, "BTNADD");
                Assert.Equal("1", Ctl<TextBox>(f, "txtbillno").Text);
                Ctl<TextBox>(f, "dttxtdate").Text = "10/06/2026";
                using (new SearchPicker("ALPHA", "RAMESH", "FAST", "COTTON", "SILK"))
                {
                    Press(Ctl<TextBox>(f, "chtxtName"), Keys.Enter);
                    Press(Ctl<TextBox>(f, "chtxtagent"), Keys.Enter);
                    Press(Ctl<TextBox>(f, "chtxttpt"), Keys.Enter);
                    TypeLine(f, 0, "B1", 100m, 50m);   // 5000 at 5 %
                    TypeLine(f, 1, "B2", 40m, 125m);   // 5000 at 12 %
                }
                Ctl<TextBox>(f, "nutxtaddb").Text = "120.00"; // spread 60 + 60 over the lines
                Assert.Equal("ALPHA FABRICS", Ctl<TextBox>(f, "chtxtName").Text);
                Assert.Equal(10980m, Box(f, "nunetamt"));

                using (var mb = new MessageBoxAnswerer())
                {
                    Click(f, "BTNSAVE");
                    Assert.Contains("सेव हो गया", Assert.Single(mb.Texts));
                }

                var b = ("@F", (object)"01");
                Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM PJBILL WHERE FIRMCODE=@F AND PCODE='P1' AND AGT='A1' AND TPT='T1' AND BILLNO=1 AND GSTBILLNO='01/26-27'", b));
                Assert.Equal(10120m, Dec("SELECT TTAXABLEAMT FROM PJBILL"));
                Assert.Equal(430.10m, Dec("SELECT TCGST FROM PJBILL"));
                Assert.Equal(430.10m, Dec("SELECT TSGST FROM PJBILL"));
                Assert.Equal(0m, Dec("SELECT TIGST FROM PJBILL"));
                Assert.Equal(-0.20m, Dec("SELECT NEWROUND FROM PJBILL"));
                Assert.Equal(10980m, Dec("SELECT AMT FROM PJBILL"));
                Assert.Equal(2, TestDb.Scalar("SELECT COUNT(*) FROM PDTBILL"));
                Assert.Equal(5000m, Dec("SELECT MVAL FROM PDTBILL WHERE BALENO='B2' AND FARMACODE='Q2' AND GSTRATE=12 AND MTR=40"));
            }
            finally { f.Close(); }

            // Found again through the search, then deleted.
            var g2 = new PERFORMAINVOICE();
            g2.Show();
            Application.DoEvents();
            try
            {
                using (new SearchPicker("ALPHA"))
                    Click(g2, "BTNSEARCH");
                Assert.Equal("ALPHA FABRICS", Ctl<TextBox>(g2, "chtxtName").Text);
                Assert.Equal(2, Ctl<DataGridView>(g2, "dataGridView1").Rows.Count);
                Assert.Equal(430.10m, Box(g2, "TCGST"));
                Assert.Equal(10980m, Box(g2, "nunetamt"));
                using (new MessageBoxAnswerer(DialogResult.Yes))
                    Click(g2, "BTNDELETE");
                Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM PJBILL"));
                Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM PDTBILL"));
            }
            finally { g2.Close(); }
        }

        [Fact]
        public void SalesBillOrd_TwoLinesAcrossStates_SavedWithIgst_EditedFoundAndDeleted()
        {
            SeedMasters();
            var f = new SALESBILLORD();
            f.Show();
            Application.DoEvents();
            try
            {
                Click(f, "BTNADD");
                Assert.Equal("1", Ctl<TextBox>(f, "txtbillno").Text);
                Ctl<TextBox>(f, "dttxtdate").Text = "12/06/2026";
                using (new SearchPicker("BETA", "RAMESH", "FAST", "COTTON", "SILK"))
                {
                    Press(Ctl<TextBox>(f, "chtxtName"), Keys.Enter);
                    Press(Ctl<TextBox>(f, "chtxtagent"), Keys.Enter);
                    Press(Ctl<TextBox>(f, "txttpt"), Keys.Enter);
                    TypeLine(f, 0, "B1", 100m, 50m);   // 5000 at 5 %
                    TypeLine(f, 1, "B2", 40m, 125m);   // 5000 at 12 %
                }
                Ctl<TextBox>(f, "nutxtlessb").Text = "110.00"; // 55 off each line
                using (var mb = new MessageBoxAnswerer())
                {
                    Click(f, "BTNSAVE");
                    Assert.Contains("सेव हो गया", Assert.Single(mb.Texts));
                }

                Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM JBILL WHERE PCODE='P2' AND AGT='A1' AND TPT='T1' AND SLSTYPE='SALES1' AND BILLFORM='SLS_ORD' AND BILLNO=1"));
                Assert.Equal(9890m, Dec("SELECT TTAXABLEAMT FROM JBILL"));
                Assert.Equal(0m, Dec("SELECT TCGST + TSGST FROM JBILL"));
                Assert.Equal(840.65m, Dec("SELECT TIGST FROM JBILL"));
                Assert.Equal(10731m, Dec("SELECT AMT FROM JBILL"));
                Assert.Equal(593.40m, Dec("SELECT DIGST FROM DTBILL WHERE BALENO='B2'"));
                Assert.Equal(4945m, Dec("SELECT MTAXABLEAMT FROM DTBILL WHERE BALENO='B1'"));

                // Edit: a third of the first line's quantity goes; the bill is rewritten in place.
                Click(f, "BTNEDIT");
                Ctl<DataGridView>(f, "dataGridView1").Rows[0].Cells["qty"].Value = 70m;
                using (new MessageBoxAnswerer())
                    Click(f, "BTNSAVE");
                Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM JBILL"));
                Assert.Equal(3500m, Dec("SELECT MVAL FROM DTBILL WHERE BALENO='B1'"));
            }
            finally { f.Close(); }

            var g2 = new SALESBILLORD();
            g2.Show();
            Application.DoEvents();
            try
            {
                Ctl<TextBox>(g2, "txtbillno").Text = "2";
                using (var mb = new MessageBoxAnswerer())
                {
                    Click(g2, "BTNPREV");
                    Assert.Empty(mb.Texts);
                }
                Assert.Equal("BETA TRADERS", Ctl<TextBox>(g2, "chtxtName").Text);
                Assert.Equal("FAST ROADWAYS", Ctl<TextBox>(g2, "txttpt").Text);
                Assert.Equal(Dec("SELECT TIGST FROM JBILL"), Box(g2, "TIGST"));
                Assert.Equal(Dec("SELECT AMT FROM JBILL"), Box(g2, "nunetamt"));
                using (new MessageBoxAnswerer(DialogResult.Yes))
                    Click(g2, "BTNDELETE");
                Assert.Equal(0, TestDb.Scalar("SELECT (SELECT COUNT(*) FROM JBILL) + (SELECT COUNT(*) FROM DTBILL)"));
            }
            finally { g2.Close(); }
        }

        [Fact]
        public void GstSplit_FollowsThePartyState_BlankStateCountsAcross()
        {
            SeedMasters();
            var f = new SALESBILLORD();
            f.Show();
            Application.DoEvents();
            try
            {
                Click(f, "BTNADD");
                var g = Ctl<DataGridView>(f, "dataGridView1");
                g.Rows[0].Cells["gstrate"].Value = 5m;
                g.Rows[0].Cells["qty"].Value = 10m;
                g.Rows[0].Cells["rate"].Value = 101m; // 1010 at 5 %: 50.50 in all
                var state = Ctl<TextBox>(f, "txtstatecode");

                state.Text = "24";
                Assert.Equal(25.25m, Box(f, "TCGST"));
                Assert.Equal(25.25m, Box(f, "TSGST"));
                Assert.Equal(0m, Box(f, "TIGST"));

                state.Text = "27";
                Assert.Equal(0m, Box(f, "TCGST") + Box(f, "TSGST"));
                Assert.Equal(50.50m, Box(f, "TIGST"));

                state.Text = "";
                Assert.Equal(50.50m, Box(f, "TIGST"));
                Assert.Equal(1060m, Box(f, "nunetamt"));
                Assert.Equal(-0.50m, Box(f, "nunewround"));
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Save_RefusesBlankParty_DateOutsideYear_ZeroValue()
        {
            SeedMasters();
            foreach (Form f in new Form[] { new PERFORMAINVOICE(), new SALESBILLORD() })
            {
                f.Show();
                Application.DoEvents();
                try
                {
                    Click(f, "BTNADD");
                    var mb = new MessageBoxAnswerer();
                    Ctl<TextBox>(f, "dttxtdate").Text = "10/06/2026";
                    Click(f, "BTNSAVE");
                    using (new SearchPicker("ALPHA"))
                        Press(Ctl<TextBox>(f, "chtxtName"), Keys.Enter);
                    Click(f, "BTNSAVE");
                    Ctl<DataGridView>(f, "dataGridView1").Rows[0].Cells["qty"].Value = 10m;
                    Ctl<DataGridView>(f, "dataGridView1").Rows[0].Cells["rate"].Value = 10m;
                    Ctl<TextBox>(f, "dttxtdate").Text = "10/06/2025";
                    Click(f, "BTNSAVE");
                    WaitFor(() => mb.Texts.Count >= 3);
                    mb.Dispose();
                    Assert.Contains("पार्टी का नाम खाली", mb.Texts[0]);
                    Assert.Contains("जीरो वैल्यू", mb.Texts[1]);
                    Assert.Contains("फाइनेंसियल वर्ष से बाहर", mb.Texts[2]);
                }
                finally { f.Close(); }
            }
            Assert.Equal(0, TestDb.Scalar("SELECT (SELECT COUNT(*) FROM PJBILL) + (SELECT COUNT(*) FROM JBILL)"));
        }

        [Fact]
        public void SalesBillOrd_ConfNo_TakesTheOrder_UnknownIsRefused()
        {
            SeedMasters();
            TestDb.Exec("INSERT INTO \"order\" (UNQ, VNY, USERGROUP, DATE, PCODE, AGT, TPT) VALUES ('O1', '15/26-27', 'ADMIN', '2026-05-20 00:00:00', 'P2', 'A1', 'T1')");
            var f = new SALESBILLORD();
            f.Show();
            Application.DoEvents();
            try
            {
                Click(f, "BTNADD");
                var conf = Ctl<TextBox>(f, "txtconfno");
                using (var mb = new MessageBoxAnswerer())
                {
                    conf.Text = "16";
                    Press(conf, Keys.Enter);
                    WaitFor(() => mb.Texts.Count >= 1);
                    Assert.Contains("16/26-27", mb.Texts[0]);
                }
                Assert.Equal("", Ctl<TextBox>(f, "chtxtName").Text);

                conf.Text = "15";
                Press(conf, Keys.Enter);
                Assert.Equal("20/05/2026", Ctl<TextBox>(f, "confdate").Text);
                Assert.Equal("BETA TRADERS", Ctl<TextBox>(f, "chtxtName").Text);
                Assert.Equal("RAMESH AGENCY", Ctl<TextBox>(f, "chtxtagent").Text);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void PerformaInvoice_LinkedToPackingSlip_IsNotEdited()
        {
            SeedMasters();
            TestDb.Exec("INSERT INTO PJBILL (UNQ, PCODE, BILLNO, DATE, FIRMCODE, SLSTYPE, AMT) VALUES ('U1', 'P1', 1, '2026-06-10 00:00:00', '01', 'SALES1', 100)");
            TestDb.Exec("INSERT INTO PDTBILL (UNQ, BALENO, MTR, RATE, MVAL, GSTRATE, PACKINGUNQ) VALUES ('U1', 'B1', 10, 10, 100, 5, 'PK1')");
            var f = new PERFORMAINVOICE();
            f.Show();
            Application.DoEvents();
            try
            {
                Ctl<TextBox>(f, "txtbillno").Text = "2";
                Click(f, "BTNPREV");
                using (var mb = new MessageBoxAnswerer())
                {
                    Click(f, "BTNEDIT");
                    WaitFor(() => mb.Texts.Count >= 1);
                    Assert.Contains("Packing Slip", mb.Texts[0]);
                }
                Assert.False(Ctl<Button>(f, "BTNSAVE").Enabled);
            }
            finally { f.Close(); }
        }

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>
        /// Answers the search dialogs a job opens, in turn: each one is filtered by the next text
        /// and its first row chosen.
        /// </summary>
        private sealed class SearchPicker : IDisposable
        {
            private readonly Timer _timer = new Timer { Interval = 50 };
            private readonly Queue<string> _texts;

            public SearchPicker(params string[] texts)
            {
                _texts = new Queue<string>(texts);
                _timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<SearchDialog>().FirstOrDefault(d => d.Visible);
                    if (dlg == null || _texts.Count == 0) return;
                    dlg.Controls.Find("txtFind", true).First().Text = _texts.Dequeue();
                    var grid = (DataGridView)dlg.Controls.Find("grid", true).First();
                    if (grid.Rows.Count > 0) grid.CurrentCell = grid.Rows[0].Cells[0];
                    typeof(SearchDialog).GetMethod("Choose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, null);
                };
                _timer.Start();
            }

            public void Dispose() { _timer.Stop(); _timer.Dispose(); }
        }
    }
}
