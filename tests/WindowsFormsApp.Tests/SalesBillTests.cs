// Tests of TRADING SALES INVOICE (SALESBILL) and TRADING SALES INVOICE (MANUAL ENTRY) (SALESBILLMANUAL):
// each job driven through its form as the menu opens it, then the rules the code applies.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// Drives the trading sales invoice forms the way the menu opens them, through FormOpener, and
    /// checks the saved JBILL header and DTBILL lines. Seed resets the database and closes leftover
    /// forms, then adds two parties: one in state 24 and one outside it. Both qualities have rate
    /// 0, so every price comes from the typed rates. NewManualBill builds a two-line bill of 100 x
    /// 50 and 40.5 x 80 that several tests reuse. Bills made from packing slips are written
    /// straight into the tables and only read, edited or stepped through by the forms.
    /// </summary>
    [Collection("ui")]
    public class SalesBillTests
    {
        /// <summary>
        /// Calls the form's handler named box + "_KeyDown" by reflection, so it works only for
        /// boxes whose handler follows that naming.
        /// </summary>
        private static void Enter(Form f, string box) => Ui.Call(f, box + "_KeyDown", Ui.Find<Control>(f, box), new KeyEventArgs(Keys.Return));

        /// <summary>Enter on a grid cell, through the form's key handling (opens the quality picker on Quality Name).</summary>
        private static void EnterOnCell(Form f, DataGridView g, int row, string col)
        {
            // The cell is made current and put into edit mode so the form's key handling sees the
            // grid as it is while someone types in it.
            g.CurrentCell = g.Rows[row].Cells[col];
            g.BeginEdit(true);
            Ui.PressOnForm(f, Keys.Enter);
        }

        private static void Seed()
        {
            // Closing every open form first keeps forms left by an earlier test from being picked
            // up by the OpenForms lookups.
            Ui.CloseAll();
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, ADD1, CITY, STATE, STATECODE, GSTIN) VALUES ('P1', 'RAJ FABRICS', 'RING ROAD', 'SURAT', 'GUJARAT', '24', '24BBBBB1111B1Z1')");
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, ADD1, CITY, STATE, STATECODE, GSTIN) VALUES ('P2', 'MUMBAI SAREES', 'KALBADEVI', 'MUMBAI', 'MAHARASHTRA', '27', '27CCCCC2222C1Z2')");
            TestDb.Exec("INSERT INTO AGT (CODE, NAME, CITY) VALUES ('A1', 'MEHTA AGENCY', 'SURAT')");
            TestDb.Exec("INSERT INTO TPT (CODE, NAME) VALUES ('T1', 'SHREE ROADWAYS')");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q1', 'COTTON SATIN', '5208', 'MTR', 0, 5)");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q2', 'RAYON PRINT', '5408', 'MTR', 0, 5)");
        }

        /// <summary>ADD, party/agent/transport through their finders, two lines through the quality finder.</summary>
        private static SALESBILLMANUAL NewManualBill(string party, string date = "15/05/2026")
        {
            var f = new SALESBILLMANUAL();
            FormOpener.OpenForm(null, f);
            Application.DoEvents();
            Ui.Click(f, "BTNADD");
            Ui.Find<TextBox>(f, "dttxtdate").Text = date;
            // The answers follow the order in which the finders open below: party, agent,
            // transport, then the two qualities.
            using (new SearchPicker(party, "MEHTA", "SHREE", "COTTON", "RAYON"))
            {
                Enter(f, "chtxtName");
                Enter(f, "chtxtagent");
                Enter(f, "chtxttpt");
                var g = Ui.Find<DataGridView>(f, "dataGridView1");
                EnterOnCell(f, g, 0, "farmaname");
                Ui.TypeCell(g, 0, "baleno", "B1");
                Ui.TypeCell(g, 0, "qty", 100);
                Ui.TypeCell(g, 0, "rate", 50);
                Ui.Click(f, "BTNADDROW");
                EnterOnCell(f, g, 1, "farmaname");
                Ui.TypeCell(g, 1, "baleno", "B2");
                Ui.TypeCell(g, 1, "qty", 40.5);
                Ui.TypeCell(g, 1, "rate", 80);
            }
            return f;
        }

        [Fact]
        public void ManualInvoice_AddSaveFindEditDeletePrint()
        {
            Seed();
            // Yes confirms the delete at the end of the test.
            using (var mb = new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = NewManualBill("RAJ");
                Ui.Click(f, "BTNSAVE");

                // 100 x 50 + 40.5 x 80 = 8240 taxable; 5% within Gujarat = 206 CGST + 206 SGST.
                string unq = (string)TestDb.Scalar("SELECT UNQ FROM JBILL WHERE BILLNO = 1 AND BILLFORM = 'SLS_M'");
                Assert.NotNull(unq);
                Assert.Equal("P1|A1|T1|01/26-27", TestDb.Scalar("SELECT PCODE || '|' || AGT || '|' || TPT || '|' || GSTBILLNO FROM JBILL WHERE UNQ = @U", ("@U", unq)));
                Assert.Equal(8240m, Convert.ToDecimal(TestDb.Scalar("SELECT TTAXABLEAMT FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(206m, Convert.ToDecimal(TestDb.Scalar("SELECT TCGST FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(206m, Convert.ToDecimal(TestDb.Scalar("SELECT TSGST FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                Assert.Equal(0m, Convert.ToDecimal(TestDb.Scalar("SELECT TIGST FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                // 8240 + 206 + 206 = 8652.
                Assert.Equal(8652m, Convert.ToDecimal(TestDb.Scalar("SELECT AMT FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                // Per line CGST is 2.5%: 5000 gives 125 and 3240 gives 81.
                Assert.Equal("B1 COTTON SATIN 5000 125|B2 RAYON PRINT 3240 81", TestDb.Scalar(
                    "SELECT GROUP_CONCAT(BALENO || ' ' || FARMANAME || ' ' || MVAL || ' ' || DCGST, '|') FROM (SELECT * FROM DTBILL WHERE UNQ = @U ORDER BY BALENO)", ("@U", unq)));

                // Find it again through SEARCH, edit the first rate, save again.
                Ui.Find<TextBox>(f, "txtbillno").Text = "";
                // The SearchPicker is given no text; it still answers the finder that SEARCH
                // opens.
                using (new SearchPicker()) Ui.Click(f, "BTNSEARCH");
                Assert.Equal("1", Ui.Find<TextBox>(f, "txtbillno").Text);
                Assert.Equal("RAJ FABRICS", Ui.Find<TextBox>(f, "chtxtName").Text);
                Assert.Equal("8652.00", Ui.Find<TextBox>(f, "nunetamt").Text);
                Ui.Click(f, "BTNEDIT");
                Ui.TypeCell(Ui.Find<DataGridView>(f, "dataGridView1"), 0, "rate", 60);
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(9240m, Convert.ToDecimal(TestDb.Scalar("SELECT TTAXABLEAMT FROM JBILL WHERE UNQ = @U", ("@U", unq))));
                // Still two lines after the second save, so the save replaces the lines rather
                // than adding to them.
                Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM DTBILL WHERE UNQ = @U", ("@U", unq))));

                // PRINT opens bill printing for this bill only.
                Ui.Click(f, "BTNPRINT");
                // Single also checks that exactly one bill printing form is open.
                var bp = Application.OpenForms.OfType<BELNEVIK.BILLPRINTING>().Single();
                Assert.Equal("1", bp.FromBillNo);
                Assert.Equal("1", bp.ToBillNo);
                bp.Close();

                Ui.Click(f, "BTNDELETE");
                // Both counts drop to zero, so the delete removes the lines with the header.
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM JBILL")));
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM DTBILL")));
                Ui.CloseAll();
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
                Assert.Equal("0.00|0.00|412.00", Ui.Find<TextBox>(f, "TCGST").Text + "|" + Ui.Find<TextBox>(f, "TSGST").Text + "|" + Ui.Find<TextBox>(f, "TIGST").Text);
                // Setting the text alone triggers the recalculation; no key or leave step is
                // needed.
                Ui.Find<TextBox>(f, "nutxtaddb").Text = "100";
                Assert.Equal("8340.00|417.00|8757.00", Ui.Find<TextBox>(f, "nutaxableamt").Text + "|" + Ui.Find<TextBox>(f, "TIGST").Text + "|" + Ui.Find<TextBox>(f, "nunetamt").Text);
                // The same bill for a party inside the state splits the tax into CGST and SGST.
                Ui.Find<TextBox>(f, "txtstatecode").Text = "24";
                // 417 split in half gives 208.50 each.
                Assert.Equal("208.50|208.50|0.00", Ui.Find<TextBox>(f, "TCGST").Text + "|" + Ui.Find<TextBox>(f, "TSGST").Text + "|" + Ui.Find<TextBox>(f, "TIGST").Text);
                // Ctrl+Delete on the second line spreads the 100 over the first line alone: 5100 x 5% = 255.
                var g = Ui.Find<DataGridView>(f, "dataGridView1");
                g.CurrentCell = g.Rows[1].Cells["qty"];
                // Ctrl+Delete removes the current row, the second line.
                Ui.PressOnForm(f, Keys.Control | Keys.Delete);
                // 5000 + 100 = 5100 taxable; 5100 x 2.5% = 127.50 CGST; the net is 5100 + 127.50 +
                // 127.50 = 5355.
                Assert.Equal("5100.00|127.50|5355.00", Ui.Find<TextBox>(f, "nutaxableamt").Text + "|" + Ui.Find<TextBox>(f, "TCGST").Text + "|" + Ui.Find<TextBox>(f, "nunetamt").Text);
                Ui.CloseAll();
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
                Ui.Click(f, "BTNADD");
                Ui.Find<TextBox>(f, "dttxtdate").Text = "15/05/2026";
                // The first save has no party and is refused.
                Ui.Click(f, "BTNSAVE");
                using (new SearchPicker("RAJ")) Enter(f, "chtxtName");
                // The second save has a party but no lines, so it is refused for a zero value.
                Ui.Click(f, "BTNSAVE");
                f.Close();

                // The same bill, dated outside the financial year.
                f = NewManualBill("RAJ", "15/05/2025");
                Ui.Click(f, "BTNSAVE");
                f.Close();

                // None of the three saves wrote a bill.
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
            // PACKINGUNQ on the line marks the bill as made from a packing slip.
            TestDb.Exec("INSERT INTO DTBILL (UNQ, BALENO, MTR, RATE, MVAL, PACKINGUNQ) VALUES ('U1', 'B1', 10, 100, 1000, 'PK1')");
            using (var mb = new MessageBoxAnswerer())
            {
                var f = new SALESBILLMANUAL();
                FormOpener.OpenForm(null, f);
                Application.DoEvents();
                // DisplayRecordByID loads the bill directly, without the search finder.
                Ui.Call(f, "DisplayRecordByID", "U1");
                Ui.Click(f, "BTNEDIT");
                Assert.Contains(mb.Texts, t => t.Contains("Packing Slip"));
                // The refusal leaves SAVE disabled.
                Assert.False(Ui.Find<Button>(f, "BTNSAVE").Enabled);
                Ui.CloseAll();
            }
        }

        [Fact]
        public void BillSearch_EveryHeaderSortsItsRows()
        {
            Seed();
            // Bill 1 belongs to party P2 and bill 2 to P1, so the sort by party name is checked
            // against a different order than the sort by number.
            TestDb.Exec("INSERT INTO JBILL (UNQ, BILLNO, DATE, PCODE, FIRMCODE, SLSTYPE, BILLFORM, AMT) VALUES ('S1', 1, '2026-05-15 00:00:00', 'P2', '01', 'SALES1', 'SLS_M', 900), ('S2', 2, '2026-05-16 00:00:00', 'P1', '01', 'SALES1', 'SLS_M', 1050)");
            TestDb.Exec("INSERT INTO DTBILL (UNQ, BALENO) VALUES ('S1', 'B1'), ('S2', 'B9')");
            using (var f = Ui.Open<SALESBILLSEARCH>())
            {
                var g = Ui.Find<DataGridView>(f, "dataGridView1");
                // Sorting by every visible column checks that none of them throws on these rows.
                foreach (var c in g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList())
                    g.Sort(c, ListSortDirection.Ascending);   // as a header click sorts
                g.Sort(g.Columns["baleno"], ListSortDirection.Ascending);
                // B1 is the line of bill 1.
                Assert.Equal("B1|1", g.Rows[0].Cells["baleno"].Value + "|" + g.Rows[0].Cells["billno"].Value);
                g.Sort(g.Columns["billno"], ListSortDirection.Descending);
                // The highest bill number, 2, belongs to RAJ FABRICS.
                Assert.Equal("2|RAJ FABRICS", g.Rows[0].Cells["billno"].Value + "|" + g.Rows[0].Cells["name"].Value);
            }
        }

        [Fact]
        public void TradingInvoice_EnterInEmptyAgentAndTransportBoxesOpensTheirFinders()
        {
            Seed();
            // The bill has no agent or transport, so both boxes are empty when the form opens on
            // it.
            TestDb.Exec("INSERT INTO JBILL (UNQ, BILLNO, DATE, PCODE, FIRMCODE, SLSTYPE, BILLFORM, AMT) VALUES ('S1', 1, '2026-05-15 00:00:00', 'P1', '01', 'SALES1', 'SLS_A', 1050)");
            using (new MessageBoxAnswerer())
            using (new SearchPicker("MEHTA", "SHREE"))
            {
                var f = new SALESBILL();
                FormOpener.OpenForm(null, f);
                Application.DoEvents();
                foreach (string box in new[] { "chtxtagent", "txttpt" })
                {
                    var b = Ui.Find<TextBox>(f, box);
                    f.Activate(); b.Focus(); Application.DoEvents();
                    // ENTER as the form gets it first, then the box if the form leaves it
                    if (!(bool)Ui.Call(f, "ProcessCmdKey", new Message(), Keys.Return)) Ui.Press(b, Keys.Return);
                }
                // Each finder filled its box from the SearchPicker answers, taken in order.
                Assert.Equal("MEHTA AGENCY|SHREE ROADWAYS", Ui.Find<TextBox>(f, "chtxtagent").Text + "|" + Ui.Find<TextBox>(f, "txttpt").Text);
                Ui.CloseAll();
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
                var g = Ui.Find<DataGridView>(f, "dataGridView1");
                // The form opens on bill 2, the highest number, with its IGST and its two lines.
                Assert.Equal("2|MUMBAI SAREES|100.00|2100.00|2", Ui.Find<TextBox>(f, "txtbillno").Text + "|" + Ui.Find<TextBox>(f, "chtxtName").Text + "|"
                    + Ui.Find<TextBox>(f, "TIGST").Text + "|" + Ui.Find<TextBox>(f, "nunetamt").Text + "|" + g.Rows.Count);

                Ui.Click(f, "BTNPREV");
                // Bill 1 is the bill within the state, so its tax is split into CGST and SGST and
                // IGST is zero.
                Assert.Equal("1|MEHTA AGENCY|SHREE ROADWAYS|25.00|25.00|0.00|B1", Ui.Find<TextBox>(f, "txtbillno").Text + "|" + Ui.Find<TextBox>(f, "chtxtagent").Text + "|"
                    + Ui.Find<TextBox>(f, "txttpt").Text + "|" + Ui.Find<TextBox>(f, "TCGST").Text + "|" + Ui.Find<TextBox>(f, "TSGST").Text + "|"
                    + Ui.Find<TextBox>(f, "TIGST").Text + "|" + g.Rows[0].Cells["baleno"].Value);
                Ui.Click(f, "BTNPREV");
                // Stepping back from bill 1 raises this message instead of moving.
                Assert.Contains(mb.Texts, t => t.Contains("Already at first bill."));

                Ui.Click(f, "BTNPRINT");
                var bp = Application.OpenForms.OfType<BELNEVIK.BILLPRINTING>().Single();
                // PRINT uses the bill on screen, which is still bill 1.
                Assert.Equal("1", bp.FromBillNo);
                bp.Close();
                Ui.CloseAll();
            }
        }
    }
}
