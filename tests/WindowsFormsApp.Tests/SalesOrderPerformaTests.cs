// Tests of PERFORMA INVOICE (PERFORMAINVOICE) and SALES BILL ORDER CONNECTED (SALESBILLORD): a bill
// with two lines entered through the form and read back, the GST split by the party's state and
// the checks the forms refuse a bill with.
using System;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// Tests in the one "ui" collection are run one at a time by xUnit, since they all share the
    /// static session and company state that TestDb.Fresh sets and the forms that are left open.
    /// </summary>
    [Collection("ui")]
    public class SalesOrderPerformaTests
    {
        /// <summary>Parties in the company's state (24) and in another (27), an agent, a transport, two qualities.</summary>
        private static void SeedMasters()
        {
            // TestDb.Fresh points the app at a new empty database file and sets the company's
            // state code to "24" and the year to 1/4/2026 to 31/3/2027; the dates and state codes
            // below are chosen against those values.
            TestDb.Fresh();
            // P1's state code "24" equals the company's, so its bills are split into CGST and
            // SGST.
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, GSTIN, ADD1, CITY, STATE, STATECODE) VALUES ('P1', 'ALPHA FABRICS', '24AAAAA1111A1Z1', 'RING ROAD', 'SURAT', 'GUJARAT', '24')");
            // P2's state code "27" differs from the company's, so its bills carry IGST only.
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, GSTIN, ADD1, CITY, STATE, STATECODE) VALUES ('P2', 'BETA TRADERS', '27BBBBB2222B1Z2', 'MG ROAD', 'MUMBAI', 'MAHARASHTRA', '27')");
            TestDb.Exec("INSERT INTO AGT (CODE, NAME, CITY) VALUES ('A1', 'RAMESH AGENCY', 'SURAT')");
            TestDb.Exec("INSERT INTO TPT (CODE, NAME, GSTIN) VALUES ('T1', 'FAST ROADWAYS', '')");
            // Q1 has rate 50 and 5 % GST, and Q2 has 125 and 12 %; the rates typed by TypeLine
            // match these.
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q1', 'COTTON POPLIN', '5208', 'MTR', 50, 5)");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE) VALUES ('Q2', 'SILK SAREE', '5007', 'PCS', 125, 12)");
        }

        /// <summary>
        /// Rounds the scalar to two places, so a stored figure with more decimals still equals a
        /// literal such as 430.10m.
        /// </summary>
        private static decimal Dec(string sql, params (string, object)[] ps) => Math.Round(Convert.ToDecimal(TestDb.Scalar(sql, ps)), 2);

        /// <summary>
        /// Reads a total box as a number; an empty or non-numeric box makes the test fail with a
        /// FormatException.
        /// </summary>
        private static decimal Box(Form f, string name) => decimal.Parse(Ui.Find<TextBox>(f, name).Text);

        /// <summary>
        /// Types a line in the grid as the user does: ENTER on the quality cell opens the quality
        /// search (answered by the picker), then quantity and rate; ENTER after the rate adds the
        /// next line.
        /// </summary>
        private static void TypeLine(Form f, int row, string bale, decimal qty, decimal rate)
        {
            var g = Ui.Find<DataGridView>(f, "dataGridView1");
            // Bale no. and bale count are set straight on the cells, so no end-of-edit rule runs
            // for them.
            g.Rows[row].Cells["baleno"].Value = bale;
            g.Rows[row].Cells["bales"].Value = 1m;
            // The quality cell has to be current and in edit mode when ENTER arrives, or the
            // form's key handling does not open the quality search that the SearchPicker in force
            // answers.
            g.CurrentCell = g.Rows[row].Cells["farmaname"];
            g.BeginEdit(true);
            Ui.PressOnForm(f, Keys.Enter);
            g.EndEdit();
            // Pieces, quantity and rate are set after the quality is chosen, so the pick cannot
            // overwrite them.
            g.Rows[row].Cells["pcs"].Value = 10m;
            g.Rows[row].Cells["qty"].Value = qty;
            g.Rows[row].Cells["rate"].Value = rate;
            // ENTER with the rate cell current adds the next row, which is what lets a second call
            // type into row 1.
            g.CurrentCell = g.Rows[row].Cells["rate"];
            g.BeginEdit(true);
            Ui.PressOnForm(f, Keys.Enter);
            g.EndEdit();
        }

        [Fact]
        public void PerformaInvoice_TwoLinesWithinState_SavedWithCgstSgst_FoundAndDeleted()
        {
            // The fresh database has empty bill tables, which is why the first bill number is
            // expected to be "1".
            SeedMasters();
            var f = Ui.Open<PERFORMAINVOICE>();
            try
            {
                Ui.Click(f, "BTNADD");
                Assert.Equal("1", Ui.Find<TextBox>(f, "txtbillno").Text);
                // 10/06/2026 falls inside the year set by Fresh, so the date check on save passes.
                Ui.Find<TextBox>(f, "dttxtdate").Text = "10/06/2026";
                // The texts answer the dialogs in the order they open: party, agent and transport,
                // then one quality search from each TypeLine call; reordering the presses would
                // hand the wrong text to a dialog.
                using (new SearchPicker("ALPHA", "RAMESH", "FAST", "COTTON", "SILK"))
                {
                    Ui.Press(Ui.Find<TextBox>(f, "chtxtName"), Keys.Enter);
                    Ui.Press(Ui.Find<TextBox>(f, "chtxtagent"), Keys.Enter);
                    Ui.Press(Ui.Find<TextBox>(f, "chtxttpt"), Keys.Enter);
                    TypeLine(f, 0, "B1", 100m, 50m);   // 5000 at 5 %
                    TypeLine(f, 1, "B2", 40m, 125m);   // 5000 at 12 %
                }
                // With 60 added to each line the taxable values become 5060 and 5060 (10120); CGST
                // is 5060×2.5 % = 126.50 plus 5060×6 % = 303.60, so 430.10, and SGST is the same;
                // 10120 + 860.20 = 10980.20, which gives the net 10980 and a round-off of −0.20.
                Ui.Find<TextBox>(f, "nutxtaddb").Text = "120.00"; // spread 60 + 60 over the lines
                Assert.Equal("ALPHA FABRICS", Ui.Find<TextBox>(f, "chtxtName").Text);
                Assert.Equal(10980m, Box(f, "nunetamt"));

                // The answerer closes each box with OK and keeps its text; exactly one box, the
                // "saved" message, is expected.
                using (var mb = new MessageBoxAnswerer())
                {
                    Ui.Click(f, "BTNSAVE");
                    Assert.Contains("सेव हो गया", Assert.Single(mb.Texts));
                }

                // "01" is the firm code that Fresh puts in C_GLOBAL.c_code.
                var b = ("@F", (object)"01");
                // The GST bill number is expected to end in the short year "26-27" set by Fresh.
                Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM PJBILL WHERE FIRMCODE=@F AND PCODE='P1' AND AGT='A1' AND TPT='T1' AND BILLNO=1 AND GSTBILLNO='01/26-27'", b));
                Assert.Equal(10120m, Dec("SELECT TTAXABLEAMT FROM PJBILL"));
                Assert.Equal(430.10m, Dec("SELECT TCGST FROM PJBILL"));
                Assert.Equal(430.10m, Dec("SELECT TSGST FROM PJBILL"));
                Assert.Equal(0m, Dec("SELECT TIGST FROM PJBILL"));
                Assert.Equal(-0.20m, Dec("SELECT NEWROUND FROM PJBILL"));
                Assert.Equal(10980m, Dec("SELECT AMT FROM PJBILL"));
                // The detail table holds one row per grid line.
                Assert.Equal(2, TestDb.Scalar("SELECT COUNT(*) FROM PDTBILL"));
                // MVAL is quantity × rate before the addition: 40 × 125 = 5000.
                Assert.Equal(5000m, Dec("SELECT MVAL FROM PDTBILL WHERE BALENO='B2' AND FARMACODE='Q2' AND GSTRATE=12 AND MTR=40"));
            }
            finally { f.Close(); }

            // Found again through the search, then deleted.
            var g2 = Ui.Open<PERFORMAINVOICE>();
            try
            {
                // A new form is opened, so the party, lines and totals checked below are read back
                // from the database and not left over from the first form.
                using (new SearchPicker("ALPHA"))
                    Ui.Click(g2, "BTNSEARCH");
                Assert.Equal("ALPHA FABRICS", Ui.Find<TextBox>(g2, "chtxtName").Text);
                // Two rows here means one per saved line, with no extra row.
                Assert.Equal(2, Ui.Find<DataGridView>(g2, "dataGridView1").Rows.Count);
                Assert.Equal(430.10m, Box(g2, "TCGST"));
                Assert.Equal(10980m, Box(g2, "nunetamt"));
                // Yes answers the delete confirmation; the counts after it show that both the
                // header and the detail rows go.
                using (new MessageBoxAnswerer(DialogResult.Yes))
                    Ui.Click(g2, "BTNDELETE");
                Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM PJBILL"));
                Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM PDTBILL"));
            }
            finally { g2.Close(); }
        }

        [Fact]
        public void SalesBillOrd_TwoLinesAcrossStates_SavedWithIgst_EditedFoundAndDeleted()
        {
            SeedMasters();
            var f = Ui.Open<SALESBILLORD>();
            try
            {
                Ui.Click(f, "BTNADD");
                // JBILL numbering is separate from PJBILL's, so this form also starts at 1.
                Assert.Equal("1", Ui.Find<TextBox>(f, "txtbillno").Text);
                Ui.Find<TextBox>(f, "dttxtdate").Text = "12/06/2026";
                // BETA TRADERS is in state 27, so every tax on this bill is IGST.
                using (new SearchPicker("BETA", "RAMESH", "FAST", "COTTON", "SILK"))
                {
                    Ui.Press(Ui.Find<TextBox>(f, "chtxtName"), Keys.Enter);
                    Ui.Press(Ui.Find<TextBox>(f, "chtxtagent"), Keys.Enter);
                    // In this form the transport box is txttpt, not chtxttpt as in
                    // PERFORMAINVOICE.
                    Ui.Press(Ui.Find<TextBox>(f, "txttpt"), Keys.Enter);
                    TypeLine(f, 0, "B1", 100m, 50m);   // 5000 at 5 %
                    TypeLine(f, 1, "B2", 40m, 125m);   // 5000 at 12 %
                }
                // Taking 55 off each line leaves 4945 + 4945 = 9890 taxable; IGST is 4945×5 % =
                // 247.25 plus 4945×12 % = 593.40, so 840.65; 9890 + 840.65 = 10730.65, which the
                // net amount brings to 10731.
                Ui.Find<TextBox>(f, "nutxtlessb").Text = "110.00"; // 55 off each line
                using (var mb = new MessageBoxAnswerer())
                {
                    Ui.Click(f, "BTNSAVE");
                    Assert.Contains("सेव हो गया", Assert.Single(mb.Texts));
                }

                // The form writes SLSTYPE 'SALES1' and BILLFORM 'SLS_ORD' on the bill it saves.
                Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM JBILL WHERE PCODE='P2' AND AGT='A1' AND TPT='T1' AND SLSTYPE='SALES1' AND BILLFORM='SLS_ORD' AND BILLNO=1"));
                Assert.Equal(9890m, Dec("SELECT TTAXABLEAMT FROM JBILL"));
                Assert.Equal(0m, Dec("SELECT TCGST + TSGST FROM JBILL"));
                Assert.Equal(840.65m, Dec("SELECT TIGST FROM JBILL"));
                Assert.Equal(10731m, Dec("SELECT AMT FROM JBILL"));
                Assert.Equal(593.40m, Dec("SELECT DIGST FROM DTBILL WHERE BALENO='B2'"));
                Assert.Equal(4945m, Dec("SELECT MTAXABLEAMT FROM DTBILL WHERE BALENO='B1'"));

                // Edit: a third of the first line's quantity goes; the bill is rewritten in place.
                Ui.Click(f, "BTNEDIT");
                // The quantity is set straight on the cell, and the saved MVAL follows it: 70 × 50
                // = 3500.
                Ui.Find<DataGridView>(f, "dataGridView1").Rows[0].Cells["qty"].Value = 70m;
                using (new MessageBoxAnswerer())
                    Ui.Click(f, "BTNSAVE");
                // One header row after the edit shows the bill was rewritten, not added again.
                Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM JBILL"));
                Assert.Equal(3500m, Dec("SELECT MVAL FROM DTBILL WHERE BALENO='B1'"));
            }
            finally { f.Close(); }

            var g2 = Ui.Open<SALESBILLORD>();
            try
            {
                // Bill number 2 is one past the only bill, so BTNPREV loads bill 1, with no
                // message box shown.
                Ui.Find<TextBox>(g2, "txtbillno").Text = "2";
                using (var mb = new MessageBoxAnswerer())
                {
                    Ui.Click(g2, "BTNPREV");
                    Assert.Empty(mb.Texts);
                }
                Assert.Equal("BETA TRADERS", Ui.Find<TextBox>(g2, "chtxtName").Text);
                Assert.Equal("FAST ROADWAYS", Ui.Find<TextBox>(g2, "txttpt").Text);
                // The totals are compared with the stored values rather than with literals,
                // because the edit changed them.
                Assert.Equal(Dec("SELECT TIGST FROM JBILL"), Box(g2, "TIGST"));
                Assert.Equal(Dec("SELECT AMT FROM JBILL"), Box(g2, "nunetamt"));
                using (new MessageBoxAnswerer(DialogResult.Yes))
                    Ui.Click(g2, "BTNDELETE");
                // The header and detail counts are added up, so 0 means neither table keeps a row.
                Assert.Equal(0, TestDb.Scalar("SELECT (SELECT COUNT(*) FROM JBILL) + (SELECT COUNT(*) FROM DTBILL)"));
            }
            finally { g2.Close(); }
        }

        [Fact]
        public void GstSplit_FollowsThePartyState_BlankStateCountsAcross()
        {
            SeedMasters();
            var f = Ui.Open<SALESBILLORD>();
            try
            {
                // No party is chosen here; the state code is typed straight into txtstatecode to
                // steer the split.
                Ui.Click(f, "BTNADD");
                var g = Ui.Find<DataGridView>(f, "dataGridView1");
                // The GST rate is set on the cell directly: 10 × 101 = 1010, and 5 % of that is
                // 50.50.
                g.Rows[0].Cells["gstrate"].Value = 5m;
                g.Rows[0].Cells["qty"].Value = 10m;
                g.Rows[0].Cells["rate"].Value = 101m; // 1010 at 5 %: 50.50 in all
                // Each change of the state code text is followed at once by asserts with no click
                // in between, so the totals must be recomputed on that change.
                var state = Ui.Find<TextBox>(f, "txtstatecode");

                // "24" equals the company's state code, so 50.50 is halved into 25.25 CGST and
                // 25.25 SGST.
                state.Text = "24";
                Assert.Equal(25.25m, Box(f, "TCGST"));
                Assert.Equal(25.25m, Box(f, "TSGST"));
                Assert.Equal(0m, Box(f, "TIGST"));

                // With "27" the whole 50.50 goes to IGST.
                state.Text = "27";
                Assert.Equal(0m, Box(f, "TCGST") + Box(f, "TSGST"));
                Assert.Equal(50.50m, Box(f, "TIGST"));

                // A blank state code is counted as another state; 1010 + 50.50 = 1060.50 gives the
                // net 1060 and a round-off of −0.50.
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
            // Both forms are built with new and shown by hand, because Ui.Open needs the form type
            // as a type argument and the loop only has them as Form.
            foreach (Form f in new Form[] { new PERFORMAINVOICE(), new SALESBILLORD() })
            {
                f.Show();
                Application.DoEvents();
                try
                {
                    Ui.Click(f, "BTNADD");
                    // The answerer is not in a using block, so that its texts can still be read
                    // after the wait; it is disposed once the third box has been seen.
                    var mb = new MessageBoxAnswerer();
                    Ui.Find<TextBox>(f, "dttxtdate").Text = "10/06/2026";
                    // The first save has a date but no party, so the first message is the
                    // blank-party one.
                    Ui.Click(f, "BTNSAVE");
                    using (new SearchPicker("ALPHA"))
                        Ui.Press(Ui.Find<TextBox>(f, "chtxtName"), Keys.Enter);
                    // The party is set now but there are no values, so the second message is the
                    // zero-value one.
                    Ui.Click(f, "BTNSAVE");
                    Ui.Find<DataGridView>(f, "dataGridView1").Rows[0].Cells["qty"].Value = 10m;
                    Ui.Find<DataGridView>(f, "dataGridView1").Rows[0].Cells["rate"].Value = 10m;
                    // Quantity 10 at rate 10 gives a value, but 10/06/2025 is before the year's
                    // start of 1/4/2026, so the third message is the outside-the-financial-year
                    // one.
                    Ui.Find<TextBox>(f, "dttxtdate").Text = "10/06/2025";
                    Ui.Click(f, "BTNSAVE");
                    // The three boxes can come after the clicks return, so messages are pumped for
                    // up to ten seconds until all three have been seen.
                    Ui.WaitFor(() => mb.Texts.Count >= 3);
                    mb.Dispose();
                    Assert.Contains("पार्टी का नाम खाली", mb.Texts[0]);
                    Assert.Contains("जीरो वैल्यू", mb.Texts[1]);
                    Assert.Contains("फाइनेंसियल वर्ष से बाहर", mb.Texts[2]);
                }
                finally { f.Close(); }
            }
            // One sum over both bill tables proves that neither form saved anything.
            Assert.Equal(0, TestDb.Scalar("SELECT (SELECT COUNT(*) FROM PJBILL) + (SELECT COUNT(*) FROM JBILL)"));
        }

        [Fact]
        public void SalesBillOrd_ConfNo_TakesTheOrder_UnknownIsRefused()
        {
            SeedMasters();
            // "order" is quoted because ORDER is an SQL keyword; the order's VNY "15/26-27" is a
            // number followed by the short year.
            TestDb.Exec("INSERT INTO \"order\" (UNQ, VNY, USERGROUP, DATE, PCODE, AGT, TPT) VALUES ('O1', '15/26-27', 'ADMIN', '2026-05-20 00:00:00', 'P2', 'A1', 'T1')");
            var f = Ui.Open<SALESBILLORD>();
            try
            {
                Ui.Click(f, "BTNADD");
                var conf = Ui.Find<TextBox>(f, "txtconfno");
                using (var mb = new MessageBoxAnswerer())
                {
                    // Typing "16" gets a message naming "16/26-27": the number typed is joined
                    // with the short year, and no order has that VNY.
                    conf.Text = "16";
                    Ui.Press(conf, Keys.Enter);
                    Ui.WaitFor(() => mb.Texts.Count >= 1);
                    Assert.Contains("16/26-27", mb.Texts[0]);
                }
                // After an unknown order, the party is left blank.
                Assert.Equal("", Ui.Find<TextBox>(f, "chtxtName").Text);

                // "15" matches the seeded order, whose date comes back in dd/MM/yyyy form and
                // whose codes P2 and A1 are shown as names.
                conf.Text = "15";
                Ui.Press(conf, Keys.Enter);
                Assert.Equal("20/05/2026", Ui.Find<TextBox>(f, "confdate").Text);
                Assert.Equal("BETA TRADERS", Ui.Find<TextBox>(f, "chtxtName").Text);
                Assert.Equal("RAMESH AGENCY", Ui.Find<TextBox>(f, "chtxtagent").Text);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void PerformaInvoice_LinkedToPackingSlip_IsNotEdited()
        {
            SeedMasters();
            // Bill 1 is seeded with a detail row whose PACKINGUNQ is set, which links it to a
            // packing slip.
            TestDb.Exec("INSERT INTO PJBILL (UNQ, PCODE, BILLNO, DATE, FIRMCODE, SLSTYPE, AMT) VALUES ('U1', 'P1', 1, '2026-06-10 00:00:00', '01', 'SALES1', 100)");
            TestDb.Exec("INSERT INTO PDTBILL (UNQ, BALENO, MTR, RATE, MVAL, GSTRATE, PACKINGUNQ) VALUES ('U1', 'B1', 10, 10, 100, 5, 'PK1')");
            var f = Ui.Open<PERFORMAINVOICE>();
            try
            {
                // As above, BTNPREV from number 2 loads bill 1.
                Ui.Find<TextBox>(f, "txtbillno").Text = "2";
                Ui.Click(f, "BTNPREV");
                using (var mb = new MessageBoxAnswerer())
                {
                    // Asking to edit the linked bill gets a message naming the Packing Slip.
                    Ui.Click(f, "BTNEDIT");
                    Ui.WaitFor(() => mb.Texts.Count >= 1);
                    Assert.Contains("Packing Slip", mb.Texts[0]);
                }
                // A disabled save button means the linked bill cannot be rewritten.
                Assert.False(Ui.Find<Button>(f, "BTNSAVE").Enabled);
            }
            finally { f.Close(); }
        }
    }
}
