// Tests of TRADING SALES INVOICE (SALESBILL) and TRADING SALES INVOICE (MANUAL ENTRY) (SALESBILLMANUAL):
// each job driven through its form as the menu opens it, then the rules the code applies.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApp;
using Xunit;

namespace WindowsFormsApp.Tests
{
    [Collection("ui")]
    public class SalesBillTests
    {
        /// <summary>Picks, in each search dialog that opens, the first row its text (typed in turn) lists.</summary>
        private sealed class Picker : IDisposable
        {
            private readonly Timer _timer = new Timer { Interval = 50 };
            public Picker(params string[] texts)
            {
                var queue = new System.Collections.Generic.Queue<string>(texts);
                _timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f is SearchDialog d && d.Visible && queue.Count > 0)
                        {
                            d.Controls.Find("txtFind", false)[0].Text = queue.Dequeue();
                            Call(d, "Choose");
                        }
                        else if (f is SALESBILLSEARCH b && b.Visible)
                            Call(b, "chtxtSearch_KeyDown", null, new KeyEventArgs(Keys.Return));
                    }
                };
                _timer.Start();
            }
            public void Dispose() { _timer.Stop(); _timer.Dispose(); }
        }

        private static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(method);
        }

        private static T Get<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
        private static void Click(Form f, string button) { Get<Button>(f, button).PerformClick(); Application.DoEvents(); }
        private static void Enter(Form f, string box) => Call(f, box + "_KeyDown", Get<Control>(f, box), new KeyEventArgs(Keys.Return));

        /// <summary>Types a value into a grid cell as the user does: edit, text, leave the cell.</summary>
        private static void Cell(DataGridView g, int row, string col, object value)
        {
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            g.EditingControl.Text = Convert.ToString(value);
            g.EndEdit();
        }

        /// <summary>Enter on a grid cell, through the form's key handling (opens the quality picker on Quality Name).</summary>
        private static void EnterOnCell(Form f, DataGridView g, int row, string col)
        {
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            var msg = new Message();
            Call(f, "ProcessCmdKey", msg, Keys.Enter);
        }

        private static void Seed()
        {
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, ADD1, CITY, STATE, STATECODE, GSTIN) VALUES ('P1', 'RAJ FABRICS', 'RING ROAD', 'SURAT', 'GUJARAT', '24', '24BBBBB1111B1Z1')");
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, ADD1, CITY, STATE, STATECODE, GSTIN) VALUES ('P2', 'MUMBAI SAREES', 'KALBADEVI', 'MUMBAI', 'MAHARASHTRA', '27', '27CCCCC2222C1Z2')");
            TestDb.Exec("INSERT INTO AGT (CODE, NAME, CITY) VALUES ('A1', 'MEHTA AGENCY', 'SURAT')");
            TestDb.Exec("INSERT INTO TPT (CODE, NAME) VALUES ('T1', 'SHREE ROADWAYS')");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q1', 'COTTON SATIN', '5208', 'MTR', 0, 5)");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q2', 'RAYON PRINT', '5408', 'MTR', 0, 5)");
            TestDb.Exec("INSERT INTO userright (usercode, usergroup, menuno, ynmenushow, ynadd, ynedit, yndelete) VALUES ('ADMIN00001', 'ADMIN', 304, 1, 1, 1, 1)");
        }

        /// <summary>ADD, party/agent/transport through their finders, two lines through the quality finder.</summary>
        private static SALESBILLMANUAL NewManualBill(string party, string date = "15/05/2026")
        {
            var f = new SALESBILLMANUAL();
            FormOpener.OpenForm(null, f);
            Application.DoEvents();
            Click(f, "BTNADD");
            Get<TextBox>(f, "dttxtdate").Text = date;
            using (new Picker(party, "MEHTA", "SHREE", "COTTON", "RAYON"))
            {
                Enter(f, "chtxtName");
                Enter(f, "chtxtagent");
                Enter(f, "chtxttpt");
                var g = Get<DataGridView>(f, "dataGridView1");
                EnterOnCell(f, g, 0, "farmaname");
                Cell(g, 0, "baleno", "B1");
                Cell(g, 0, "qty", 100);
                Cell(g, 0, "rate", 50);
                Click(f, "BTNADDROW");
                EnterOnCell(f, g, 1, "farmaname");
                Cell(g, 1, "baleno", "B2");
                Cell(g, 1, "qty", 40.5);
                Cell(g, 1, "rate", 80);
            }
            return f;
        }

        [Fact]
        public void ManualInvoice_AddSaveFindEditDeletePrint()
        {
            Seed();
            using (var mb = new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = NewManualBill("RAJ");
                Click(f, "BTNSAVE");

                // 100 x 50 + 40.5 x 80 = 8240 taxable; 5% within Gujarat = 206 CGST + 206 SGST.
                string unq = (string)TestDb.Scalar("SELECT UNQ FROM JBILL WHERE BILLNO = 1 AND BILLFORM = 'SLS_M'");
                Assert.NotNull(unq);
                Assert.Equal("P1|A1|T1|01/26-27", TestDb.Scalar("SELECT PCODE || '|' || AGT || '|' || TPT || '|' || GSTBILLNO FROM JBILL WHERE UNQ = @U", ("@U", unq)));
                Assert.Equal(8240m, Convert.ToDecimal(TestDb.Scalar("SELECT TTAXABLEAMT FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(206m, Convert.ToDecimal(TestDb.Scalar("SELECT TCGST FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(206m, Convert.ToDecimal(TestDb.Scalar("SELECT TSGST FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(0m, Convert.ToDecimal(TestDb.Scalar("SELECT TIGST FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(8652m, Convert.ToDecimal(TestDb.Scalar("SELECT AMT FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal("B1 COTTON SATIN 5000 125|B2 RAYON PRINT 3240 81", TestDb.Scalar(
                    "SELECT GROUP_CONCAT(BALENO || ' ' || FARMANAME || ' ' || MVAL || ' ' || DCGST, '|') FROM (SELECT * FROM DTBILL WHERE UNQ = @U ORDER BY BALENO)", ("@U", unq)));

                // Find it again through SEARCH, edit the first rate, save again.
                Get<TextBox>(f, "txtbillno").Text = "";
                using (new Picker()) Click(f, "BTNSEARCH");
                Assert.Equal("1", Get<TextBox>(f, "txtbillno").Text);
                Assert.Equal("RAJ FABRICS", Get<TextBox>(f, "chtxtName").Text);
                Assert.Equal("8652.00", Get<TextBox>(f, "nunetamt").Text);
                Click(f, "BTNEDIT");
                Cell(Get<DataGridView>(f, "dataGridView1"), 0, "rate", 60);
                Click(f, "BTNSAVE");
                Assert.Equal(9240m, Convert.ToDecimal(TestDb.Scalar("SELECT TTAXABLEAMT FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM DTBILL WHERE UNQ = @U", ("@U", unq))));

                // PRINT opens bill printing for this bill only.
                Click(f, "BTNPRINT");
                var bp = Application.OpenForms.OfType<BELNEVIK.BILLPRINTING>().Single();
                Assert.Equal("1", bp.FromBillNo);
                Assert.Equal("1", bp.ToBillNo);
                bp.Close();

                Click(f, "BTNDELETE");
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM JBILL")));
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM DTBILL")));
                f.Close();
            }
        }

        [Fact]
        public void ManualInvoice_PartyOutsideTheStateGetsIgst()
        {
            Seed();
            using (new MessageBoxAnswerer())
            {
                var f = NewManualBill("MUMBAI");
                // 5% on 8240 across states, all IGST; a footer "other" add of 100 is spread over the
                // lines and taxed with them: 8340 x 5% = 417.
                Assert.Equal("0.00|0.00|412.00", Get<TextBox>(f, "TCGST").Text + "|" + Get<TextBox>(f, "TSGST").Text + "|" + Get<TextBox>(f, "TIGST").Text);
                Get<TextBox>(f, "nutxtaddb").Text = "100";
                Assert.Equal("8340.00|417.00|8757.00", Get<TextBox>(f, "nutaxableamt").Text + "|" + Get<TextBox>(f, "TIGST").Text + "|" + Get<TextBox>(f, "nunetamt").Text);
                // The same bill for a party inside the state splits the tax into CGST and SGST.
                Get<TextBox>(f, "txtstatecode").Text = "24";
                Assert.Equal("208.50|208.50|0.00", Get<TextBox>(f, "TCGST").Text + "|" + Get<TextBox>(f, "TSGST").Text + "|" + Get<TextBox>(f, "TIGST").Text);
                f.Close();
            }
        }

        [Fact]
        public void ManualInvoice_SaveRefusesMissingPartyZeroValueAndDateOutsideTheYear()
        {
            Seed();
            using (var mb = new MessageBoxAnswerer())
            {
                var f = new SALESBILLMANUAL();
                FormOpener.OpenForm(null, f);
                Application.DoEvents();
                Click(f, "BTNADD");
                Get<TextBox>(f, "dttxtdate").Text = "15/05/2026";
                Click(f, "BTNSAVE");
                using (new Picker("RAJ")) Enter(f, "chtxtName");
                Click(f, "BTNSAVE");
                f.Close();

                f = NewManualBill("RAJ", "15/05/2025");
                Click(f, "BTNSAVE");
                f.Close();

                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM JBILL")));
                Assert.Contains(mb.Texts, t => t.Contains("पार्टी का नाम खाली"));
                Assert.Contains(mb.Texts, t => t.Contains("बिल की वैल्यू जीरो"));
                Assert.Contains(mb.Texts, t => t.Contains("फाइनेंसियल वर्ष से बाहर"));
            }
        }

        [Fact]
        public void ManualInvoice_BillMadeFromPackingSlipCannotBeEdited()
        {
            Seed();
            TestDb.Exec("INSERT INTO JBILL (UNQ, BILLNO, DATE, PCODE, FIRMCODE, SLSTYPE, BILLFORM, AMT) VALUES ('U1', 1, '2026-05-15 00:00:00', 'P1', '01', 'SALES1', 'SLS_M', 1050)");
            TestDb.Exec("INSERT INTO DTBILL (UNQ, BALENO, MTR, RATE, MVAL, PACKINGUNQ) VALUES ('U1', 'B1', 10, 100, 1000, 'PK1')");
            using (var mb = new MessageBoxAnswerer())
            {
                var f = new SALESBILLMANUAL();
                FormOpener.OpenForm(null, f);
                Application.DoEvents();
                Call(f, "DisplayRecordByID", "U1");
                Click(f, "BTNEDIT");
                Assert.Contains(mb.Texts, t => t.Contains("Packing Slip"));
                Assert.False(Get<Button>(f, "BTNSAVE").Enabled);
                f.Close();
            }
        }

        [Fact]
        public void TradingInvoice_OpensOnLastBillAndStepsBackWithTheirTaxSplit()
        {
            Seed();
            // Bills made from packing slips (their entry screen is not in this source): bill 1 within
            // the state, bill 2 across states.
            TestDb.Exec("INSERT INTO JBILL (UNQ, BILLNO, DATE, PCODE, AGT, TPT, FIRMCODE, SLSTYPE, BILLFORM, TTAXABLEAMT, TCGST, TSGST, TIGST, AMT) VALUES ('S1', 1, '2026-05-15 00:00:00', 'P1', 'A1', 'T1', '01', 'SALES1', 'SLS_A', 1000, 25, 25, 0, 1050)");
            TestDb.Exec("INSERT INTO JBILL (UNQ, BILLNO, DATE, PCODE, FIRMCODE, SLSTYPE, BILLFORM, TTAXABLEAMT, TCGST, TSGST, TIGST, AMT) VALUES ('S2', 2, '2026-05-16 00:00:00', 'P2', '01', 'SALES1', 'SLS_A', 2000, 0, 0, 100, 2100)");
            TestDb.Exec("INSERT INTO DTBILL (UNQ, BALENO, FARMANAME, MTR, RATE, MVAL, GSTRATE) VALUES ('S1', 'B1', 'COTTON SATIN', 10, 100, 1000, 5)");
            TestDb.Exec("INSERT INTO DTBILL (UNQ, BALENO, FARMANAME, MTR, RATE, MVAL, GSTRATE) VALUES ('S2', 'B2', 'RAYON PRINT', 20, 60, 1200, 5), ('S2', 'B3', 'RAYON PRINT', 10, 80, 800, 5)");
            using (var mb = new MessageBoxAnswerer())
            {
                var f = new SALESBILL();
                FormOpener.OpenForm(null, f);
                Application.DoEvents();
                var g = Get<DataGridView>(f, "dataGridView1");
                Assert.Equal("2|MUMBAI SAREES|100.00|2100.00|2", Get<TextBox>(f, "txtbillno").Text + "|" + Get<TextBox>(f, "chtxtName").Text + "|"
                    + Get<TextBox>(f, "TIGST").Text + "|" + Get<TextBox>(f, "nunetamt").Text + "|" + g.Rows.Count);

                Click(f, "BTNPREV");
                Assert.Equal("1|MEHTA AGENCY|SHREE ROADWAYS|25.00|25.00|0.00|B1", Get<TextBox>(f, "txtbillno").Text + "|" + Get<TextBox>(f, "chtxtagent").Text + "|"
                    + Get<TextBox>(f, "txttpt").Text + "|" + Get<TextBox>(f, "TCGST").Text + "|" + Get<TextBox>(f, "TSGST").Text + "|"
                    + Get<TextBox>(f, "TIGST").Text + "|" + g.Rows[0].Cells["baleno"].Value);
                Click(f, "BTNPREV");
                Assert.Contains(mb.Texts, t => t.Contains("Already at first bill."));

                Click(f, "BTNPRINT");
                var bp = Application.OpenForms.OfType<BELNEVIK.BILLPRINTING>().Single();
                Assert.Equal("1", bp.FromBillNo);
                bp.Close();
                f.Close();
            }
        }
    }
}
