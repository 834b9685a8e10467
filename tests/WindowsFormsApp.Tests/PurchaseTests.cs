// Tests of PURCHASE > GREY PURCHASE BILL ENTRY (PURCHASE, its pickers GREYPURC_CHILD, QLTSEARCH,
// PMASSEARCH, PURCSEARCH) on a fresh SQLite database.
using System;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// Drives the grey purchase bill screen against a freshly reset database. Each test seeds
    /// masters and a grey order confirmation with Seed, or whole bills with SeedBill. It then runs
    /// UI steps inside OnForm and checks the stored PURC header and DPURC lines with SQL. OnForm
    /// swaps in a new static MessageBoxAnswerer on each call, so Said holds only the boxes raised
    /// during that run. The shared static state is why these tests sit in the "ui" collection,
    /// which xUnit runs one test at a time.
    /// </summary>
    [Collection("ui")]
    public class PurchaseTests
    {
        // Opens PURCHASE as the menu does and runs the job on it; every message box is answered and
        // what it said (caption: text) is kept in Said. The form is closed while boxes are still
        // answered, as closing validates the focused box.
        static MessageBoxAnswerer Boxes;
        /// <summary>
        /// Reads through Boxes, so it means anything only once OnForm has set Boxes for the current
        /// run.
        /// </summary>
        static System.Collections.Generic.List<string> Said => Boxes.Said;
        /// <summary>
        /// Every box in the run gets the same answer; the delete test passes Yes so the delete
        /// confirmation goes through.
        /// </summary>
        static void OnForm(Action<PURCHASE> job, DialogResult answer = DialogResult.OK)
        {
            // The answerer is assigned and disposed around the whole try/finally, so it is still
            // live when the finally closes the form.
            using (Boxes = new MessageBoxAnswerer(answer))
            {
                var f = new PURCHASE();
                try
                {
                    // Show raises Load, and DoEvents lets the queued messages run before the job
                    // touches controls.
                    f.Show();
                    Application.DoEvents();
                    // If the job throws, the finally still closes the form before the answerer is
                    // disposed.
                    job(f);
                }
                finally { f.Close(); }
            }
        }

        /// <summary>
        /// Sets up one party with state code 24, one transporter, and two grey qualities at 5% GST:
        /// Q001 priced per MTR at 40 and Q002 per PCS at 150. grpcode goes into the party's
        /// GRPCODE; passing an empty string makes the confirmation entry refuse the party.
        /// </summary>
        static void Seed(string grpcode)
        {
            TestDb.Exec("INSERT INTO PMAS (CODE, NAME, CITY, STATECODE, GSTIN, GRPCODE) VALUES ('P001', 'SHREE MILLS', 'SURAT', '24', '24BBBBB1111B1Z5', @g)", ("@g", grpcode));
            TestDb.Exec("INSERT INTO TPT (CODE, NAME) VALUES ('T001', 'FAST ROADWAYS')");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE, ITEMTYPE) VALUES ('Q001', 'GREY 60X60', '5208', 'MTR', 40, 5, 'GREY')");
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, HSNCODE, UNIT, RATE, GSTRATE, ITEMTYPE) VALUES ('Q002', 'GREY CAMBRIC', '5208', 'PCS', 150, 5, 'GREY')");
            // The confirmation is tied to party P001 through PCODE, so picking that party makes
            // C-7 available to the confirmation picker.
            TestDb.Exec("INSERT INTO GREYORD (UNQ, CONFNO, DATE, PCODE, FIRMCODE, USERGROUP) VALUES ('GO1', 'C-7', '2026-05-01 00:00:00', 'P001', '01', 'ADMIN')");
            // The bill line takes this line's rate 42.5 rather than the quality's 40, as the
            // amount asserts below show.
            TestDb.Exec("INSERT INTO DGREYORD (UNQ, LINEUNQ, QCODE, TOKEN, QTY, RATE) VALUES ('GO1', 'GL1', 'Q001', 'TK-9', 5000, 42.5)");
        }

        [Fact]
        public void GreyPurchaseBill_EnteredThroughConfirmationPicker_SavesHeaderLinesAndTax()
        {
            // A fresh database leaves the new bill as the only PURC row, so the later SELECTs
            // without a WHERE read that bill.
            TestDb.Fresh();
            Seed("G01");
            OnForm(f =>
            {
                Ui.Find<Button>(f, "BTNADD").PerformClick();
                Ui.Find<TextBox>(f, "TXTBILLNO").Text = "G-101";
                // Text is not set directly here; the digits go in one key press at a time so the
                // box's own key handling builds the masked text.
                var date = Ui.Find<TextBox>(f, "dttxtdate1");   // a "dt" box: digits typed into the dd/MM/yyyy mask
                // Activate and Focus make this box the focused control, as it would be while
                // someone types into it.
                f.Activate(); date.Focus(); Application.DoEvents();
                foreach (char c in "15052026") Ui.Call(date, "OnKeyPress", new KeyPressEventArgs(c));
                Assert.Equal("15/05/2026", date.Text);
                // Leave handling is what copies the bill date into the blank LR and delivery date
                // boxes, as the date assert after the form closes shows.
                Ui.Call(date, "OnLeave", EventArgs.Empty);
                // Enter in the name box opens the party finder, and the SearchPicker answers it
                // with the entry matching the text.
                using (new SearchPicker("SHREE")) Ui.Press(Ui.Find<TextBox>(f, "chTXTNAME"), Keys.Return);
                using (new SearchPicker("FAST")) Ui.Press(Ui.Find<TextBox>(f, "chtxttpt"), Keys.Return);
                // These three choices end up in PURTYPE, ITC_ELIGIBILITY and SUPPLY_TYPE, read
                // back as PURC|1|1.
                Ui.Find<RadioButton>(f, "type1").Checked = true;
                Ui.Find<ComboBox>(f, "COMBO_PURCTYPE").SelectedIndex = 0;
                Ui.Find<ComboBox>(f, "COMBO_SUPPLYTYPE").SelectedIndex = 0;

                // Line 1 from the grey order confirmation, line 2 from the quality finder.
                var g = Ui.Find<DataGridView>(f, "dataGridView1");
                // The confirmation picker fills the current row, so row 0 is made current first.
                g.CurrentCell = g.Rows[0].Cells["chln"];
                // Picking C-7 fills row 0 from the confirmation line: quality Q001, token TK-9,
                // LINEUNQ GL1 and rate 42.5.
                using (new SearchPicker("C-7")) Ui.Press(Ui.Find<TextBox>(f, "TXTCONFNO"), Keys.Return);
                Ui.TypeCell(g, 0, "nag", "4");
                // The grey quantity is copied into QTY as well: DPURC stores 400.5 in both GQTY
                // and QTY.
                Ui.TypeCell(g, 0, "gqty", "400.5");
                // ADD ROW appends row 1, which the quality finder then fills.
                Ui.Find<Button>(f, "BTNADDROW").PerformClick();
                g.CurrentCell = g.Rows[1].Cells["qdes"];
                g.BeginEdit(true);   // as the double click does, before the finder opens
                using (new SearchPicker("GREY CAMBRIC"))
                    Ui.Call(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(g.Columns["qdes"].Index, 1));
                Ui.TypeCell(g, 1, "nag", "10");
                Ui.TypeCell(g, 1, "rate", "150");

                // Saving must raise no box at all; any validation message would show up in Said.
                Ui.Find<Button>(f, "BTNSAVE").PerformClick();
                Assert.Empty(Said);
            });

            // HDCODE GRYPUR is set by the screen itself. NEWROUND comes from rounding the total:
            // 18521.25 + 463.03 + 463.03 = 19447.31 becomes 19447, so the round-off is -0.31.
            Assert.Equal("C-7", TestDb.Scalar("SELECT CONFNO FROM PURC WHERE BILLNO = 'G-101'"));
            Assert.Equal("P001|T001|GRYPUR|PURC|1|1", TestDb.Scalar("SELECT PCODE || '|' || TPTCODE || '|' || HDCODE || '|' || PURTYPE || '|' || ITC_ELIGIBILITY || '|' || SUPPLY_TYPE FROM PURC"));
            // The LR and delivery dates were blank, so leaving the bill date filled them.
            Assert.Equal("2026-05-15 00:00:00|2026-05-15 00:00:00|2026-05-15 00:00:00", TestDb.Scalar("SELECT DATE || '|' || LRDATE || '|' || DLDATE FROM PURC"));
            // 400.5 m x 42.50 + 10 pcs x 150 = 18521.25; CGST = SGST = 2.5% (same state) = 463.03 each.
            Assert.Equal("18521.25|463.03|463.03|0|-0.31|19447", TestDb.Scalar(
                "SELECT TTAXABLEAMT || '|' || TCGST || '|' || TSGST || '|' || TIGST || '|' || NEWROUND || '|' || AMT FROM PURC"));
            // 400.5 x 42.5 = 17021.25. NAG comes back as 4.0 because the column holds a real
            // number.
            Assert.Equal("GREY 60X60|Q001|TK-9|GL1|4.0|400.5|400.5|42.5|17021.25", TestDb.Scalar(
                "SELECT QDES || '|' || QCODE || '|' || TOKEN || '|' || LINEUNQ || '|' || NAG || '|' || GQTY || '|' || QTY || '|' || RATE || '|' || AMT FROM DPURC WHERE QCODE = 'Q001'"));
            // PER takes the quality's unit PCS, and 10 x 150 = 1500.
            Assert.Equal("GREY CAMBRIC|PCS|10.0|150|1500", TestDb.Scalar(
                "SELECT QDES || '|' || PER || '|' || NAG || '|' || RATE || '|' || AMT FROM DPURC WHERE QCODE = 'Q002'"));
        }

        // A bill as this screen saves it (no TYPE).
        static void SeedBill(string unq = "U000000001", string billNo = "G-102", string date = "2026-06-10 00:00:00")
        {
            // The header totals agree with the one line below: 100 m x 40 = 4000, plus 2.5% CGST
            // and 2.5% SGST of 100 each, gives 4200. The single date parameter also fills LRDATE
            // and DLDATE.
            TestDb.Exec(@"INSERT INTO PURC (UNQ, BILLNO, DATE, PCODE, TPTCODE, FIRMCODE, HDCODE, PURTYPE, ITC_ELIGIBILITY, SUPPLY_TYPE, BALES, LR, LRDATE, DLDATE,
                TTAXABLEAMT, TCGST, TSGST, TIGST, NEWROUND, AMT, MANUGST)
                VALUES (@u, @b, @d, 'P001', 'T001', '01', 'GRYPUR', 'PURC', 1, 1, 2, 'LR-55', @d, @d,
                4000, 100, 100, 0, 0, 4200, 0)", ("@u", unq), ("@b", billNo), ("@d", date));
            // Each seeded bill gets exactly one DPURC line, joined to its header by UNQ.
            TestDb.Exec(@"INSERT INTO DPURC (UNQ, QCODE, QDES, HSN, PER, NAG, GQTY, FOLD, QTY, RATE, AMT, GSTRATE, LINEUNQ)
                VALUES (@u, 'Q001', 'GREY 60X60', '5208', 'MTR', 2, 100, 0, 100, 40, 4000, 5, 'GL1')", ("@u", unq));
        }

        [Fact]
        public void SavedBill_FoundWithPurcSearch_EditedPrintedWalkedAndDeleted()
        {
            TestDb.Fresh();
            Seed("G01");
            // Two bills of the same party are seeded. The second one has the earlier bill date,
            // yet NEXT still moves from G-102 to G-103 below.
            SeedBill();
            SeedBill("U000000002", "G-103", "2026-06-05 00:00:00");
            OnForm(f =>
            {
                // SEARCH opens the bill finder. The text matches the party of both bills, and the
                // form loads G-102.
                using (new SearchPicker("SHREE")) Ui.Find<Button>(f, "BTNSEARCH").PerformClick();
                Assert.Equal("G-102", Ui.Find<TextBox>(f, "TXTBILLNO").Text);
                Assert.Equal("SHREE MILLS", Ui.Find<TextBox>(f, "chTXTNAME").Text);
                // The net amount box shows thousands separators.
                Assert.Equal("4,200.00", Ui.Find<TextBox>(f, "nunetamount").Text);

                Ui.Find<Button>(f, "BTNEDIT").PerformClick();
                Ui.TypeCell(Ui.Find<DataGridView>(f, "dataGridView1"), 0, "gqty", "120");
                // Saving recomputes the header from the edited line.
                Ui.Find<Button>(f, "BTNSAVE").PerformClick();
                // 120 m x 40 = 4800; CGST = SGST = 120.00; net 5040.
                Assert.Equal("4800|120|120|5040|1", TestDb.Scalar(
                    "SELECT TTAXABLEAMT || '|' || TCGST || '|' || TSGST || '|' || AMT || '|' || (SELECT COUNT(*) FROM DPURC WHERE UNQ = 'U000000001' AND GQTY = 120 AND AMT = 4800) FROM PURC WHERE UNQ = 'U000000001'"));

                // A QTY typed on a line with no MTR is what the line is priced by: 50 x 40 = 2000.
                Ui.Find<Button>(f, "BTNEDIT").PerformClick();
                // Clearing GQTY first leaves QTY as the only quantity on the line.
                Ui.TypeCell(Ui.Find<DataGridView>(f, "dataGridView1"), 0, "gqty", "0");
                Ui.TypeCell(Ui.Find<DataGridView>(f, "dataGridView1"), 0, "qty", "50");
                Ui.Find<Button>(f, "BTNSAVE").PerformClick();
                // Read after the save, so it shows the repriced line.
                Assert.Equal("50.0|2000", TestDb.Scalar("SELECT QTY || '|' || AMT FROM DPURC WHERE UNQ = 'U000000001'"));

                Ui.Click(f, "BTNTPTCHALLAN");
                Assert.NotEmpty(Ui.PreviewText());   // the challan preview opened (and is closed again)
                Assert.Empty(Said);

                Ui.Find<Button>(f, "BTNNEXT").PerformClick();
                Assert.Equal("G-103", Ui.Find<TextBox>(f, "TXTBILLNO").Text);
                Ui.Find<Button>(f, "BTNPREV").PerformClick();
                Assert.Equal("G-102", Ui.Find<TextBox>(f, "TXTBILLNO").Text);

                // The Yes answer confirms deleting the bill on screen, G-102.
                Ui.Find<Button>(f, "BTNDELETE").PerformClick();
                Ui.Click(f, "BTNEXIT");
                Assert.True(f.IsDisposed);
                // Said may hold the delete question, but nothing raised as a warning or a
                // validation.
                Assert.DoesNotContain(Said, x => x.StartsWith("Warning") || x.StartsWith("Validation"));
            }, DialogResult.Yes);
            // Both tables keep only the second bill, so the delete removed the header and its
            // lines together.
            Assert.Equal("U000000002", TestDb.Scalar("SELECT GROUP_CONCAT(UNQ) FROM PURC"));
            Assert.Equal("U000000002", TestDb.Scalar("SELECT GROUP_CONCAT(UNQ) FROM DPURC"));
        }

        [Fact]
        public void Closing_IsRefusedWithoutBillNoWhileABillIsTaken_AndExitClosesAfterCancel()
        {
            TestDb.Fresh();
            OnForm(f =>
            {
                // After ADD the form is taking a bill, with the bill number still blank.
                Ui.Click(f, "BTNADD");
                f.Close();   // the close box; EXIT is locked while a bill is taken
                Assert.False(f.IsDisposed);
                // The refused close raises exactly this one warning and leaves the form open.
                Assert.Equal("Warning: Please Enter Bill No", Assert.Single(Said));
                // CANCEL ends taking the bill, which lets EXIT close the form.
                Ui.Click(f, "BTNCANCEL");
                Ui.Click(f, "BTNEXIT");
                Assert.True(f.IsDisposed);
                // Neither CANCEL nor EXIT adds a box.
                Assert.Single(Said);
            });
        }

        [Fact]
        public void PartyWithoutGroupCode_IsRefusedAtTheConfirmationPicker()
        {
            TestDb.Fresh();
            // A blank group code on the party is the case under test.
            Seed("");
            OnForm(f =>
            {
                Ui.Find<Button>(f, "BTNADD").PerformClick();
                using (new SearchPicker("SHREE")) Ui.Press(Ui.Find<TextBox>(f, "chTXTNAME"), Keys.Return);
                // No SearchPicker is set up, since the form refuses before any picker opens.
                Ui.Press(Ui.Find<TextBox>(f, "TXTCONFNO"), Keys.Return);
                Assert.Equal(new[] { "Validation: पार्टी का Group Code नहीं मिला। पहले पार्टी सेलेक्ट करें।" }, Said);
                // After the refusal the confirmation number box is left empty.
                Assert.Equal("", Ui.Find<TextBox>(f, "TXTCONFNO").Text);

                // The picker itself refuses a blank group too.
                using (var child = new BELNEVIK.GREYPURC_CHILD { PassedGrpCode = "", PassedUserGroup = "ADMIN" })
                    Assert.Equal(DialogResult.Cancel, child.ShowDialog());
                // The picker's own refusal adds the second box.
                Assert.Equal(2, Said.Count);
            });
        }

        [Fact]
        public void SameBillNoOfTheSamePartyInTheYear_IsNotSavedTwice()
        {
            TestDb.Fresh();
            Seed("G01");
            // The seeded bill G-102 belongs to party P001; the new bill reuses that number for the
            // same party in the same year.
            SeedBill();
            OnForm(f =>
            {
                Ui.Find<Button>(f, "BTNADD").PerformClick();
                Ui.Find<TextBox>(f, "TXTBILLNO").Text = "G-102";
                // Here the text is set directly instead of typed through the mask.
                Ui.Find<TextBox>(f, "dttxtdate1").Text = "20/06/2026";
                using (new SearchPicker("SHREE")) Ui.Press(Ui.Find<TextBox>(f, "chTXTNAME"), Keys.Return);
                Ui.Find<ComboBox>(f, "COMBO_PURCTYPE").SelectedIndex = 0;
                Ui.Find<ComboBox>(f, "COMBO_SUPPLYTYPE").SelectedIndex = 0;
                // The save is refused with one box that names the duplicate.
                Ui.Find<Button>(f, "BTNSAVE").PerformClick();
                Assert.Single(Said);
                Assert.Contains("Duplicate", Said[0]);
            });
            // PURC still holds only the seeded bill.
            Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM PURC"));
        }
    }
}
