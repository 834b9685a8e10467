// Tests of JOB PROCESS > BATCH PREPARATION: batches made from the balance lots of a shade
// through BATCHENTRY as the menu opens it.
using System;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// The "ui" xUnit collection keeps these tests from running in parallel with the other form
    /// tests in it; they all reset and read the same TestDb.
    /// </summary>
    [Collection("ui")]
    public class BatchTests
    {
        /// <summary>Two grey lots (12 and 20 than) folded in shade S-101, a contractor, and batches 7
        /// of this year and 50 of the year before.</summary>
        private static void Seed()
        {
            // Fresh runs first so each test starts from the same rows: batch 7 lies in the working
            // year of 15/06/2026 and batch 50 in the year before, so only 7 counts toward the next
            // number.
            TestDb.Fresh();
            // Each lot is folded in full into S-101 (12 and 20 than), and these are the balances
            // the batch screen offers; the saved line weights below come out at 0.5 per than.
            TestDb.Exec(@"INSERT INTO PMAS (CODE, NAME) VALUES ('P000000001', 'RAM TEXTILES');
                INSERT INTO GMAS (CODE, NAME, WG, LCUT) VALUES ('G000000001', '60X60 GREY', 0.5, 100);
                INSERT INTO PACKCONT (CODE, NAME) VALUES ('C000000001', 'SHYAM PACKERS');
                INSERT INTO RECP (SHADE, NAME, TYPE) VALUES ('S-101', 'NAVY BLUE', 'DEEP');
                INSERT INTO GIN (UNQ, LOTNO, SN, QCODE, PCODE, WG, MTR, THAN, FIRMCODE) VALUES
                    ('GIN0000001', '101', 1, 'G000000001', 'P000000001', 0.5, 1200, 12, '01'),
                    ('GIN0000002', '102', 2, 'G000000001', 'P000000001', 0.5, 2000, 20, '01');
                INSERT INTO FOLD (UNQ, CUNQ, MSHADE, THAN) VALUES ('GIN0000001', 'F000000001', 'S-101', 12), ('GIN0000002', 'F000000002', 'S-101', 20);
                INSERT INTO BATCH (UNQ, VN, DATE, SHADE, MCODE) VALUES ('B000000007', 7, '2026-05-02 00:00:00', 'S-900', 'Jet-2'), ('B000000050', 50, '2025-06-01 00:00:00', 'S-900', 'Jet-1');");
        }

        /// <summary>ADD, the shade's lots all ticked, jet and contractor picked.</summary>
        private static BATCHENTRY NewBatch()
        {
            // The steps follow the screen's order: ADD, the date, then Enter on the shade before
            // the ticking loop, which walks whatever rows dataGridView2 holds at that moment;
            // BTNOK then brings the ticked lots into dataGridView1.
            var f = Ui.Open<BATCHENTRY>();
            Ui.Click(f, "BTNADD");
            Ui.Find<TextBox>(f, "dttxtdate").Text = "15/06/2026";
            var shade = Ui.Find<TextBox>(f, "SHADENO");
            shade.Text = "S-101";
            Ui.Press(shade, Keys.Return);
            foreach (DataGridViewRow r in Ui.Find<DataGridView>(f, "dataGridView2").Rows) r.Cells["LOK"].Value = true;
            Ui.Click(f, "BTNOK");
            Ui.Find<ComboBox>(f, "JETNO").SelectedItem = "Jet-3";
            // SearchPicker is active only around the Enter on CONTNAME, so its "SHYAM" goes to the
            // contractor lookup, which the saved CCODE C000000001 confirms.
            using (new SearchPicker("SHYAM")) Ui.Press(Ui.Find<TextBox>(f, "CONTNAME"), Keys.Return);
            return f;
        }

        [Fact]
        public void Batch_SavesNextNumberOfYear_FindEditDelete()
        {
            Seed();
            // All confirmations in this test are answered Yes, which lets BTNSAVE and BTNDELETE go
            // through.
            using (new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = NewBatch();
                var lines = Ui.Find<DataGridView>(f, "dataGridView1");
                // Batch 7 is this year's highest and batch 50 belongs to the year before, so the
                // new batch is numbered 8.
                Assert.Equal("8", Ui.Find<TextBox>(f, "TXTVN").Text);
                Assert.Equal(2, lines.Rows.Count);
                // Row 0 is lot 101; lowering it from 12 to 10 leaves 2 than of its balance for the
                // next batch.
                Ui.TypeCell(lines, 0, "THAN", "10");
                Ui.Click(f, "BTNSAVE");

                string unq = (string)TestDb.Scalar("SELECT UNQ FROM BATCH WHERE VN = 8");
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM BATCH WHERE UNQ = @u AND DATE = '2026-06-15 00:00:00' AND SHADE = 'S-101' AND SHADENAME = 'NAVY BLUE' AND MCODE = 'Jet-3' AND CCODE = 'C000000001'", ("@u", unq)));
                // Weights are than × 0.5: 10 than gives WG 5, 20 than gives WG 10, and TOTALWG 15
                // is the batch total 5 + 10.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM DBAT WHERE UNQ = @u AND LOTNO = '101' AND THAN = 10 AND WG = 5 AND PCODE = 'P000000001' AND GREYUNQ = 'GIN0000001' AND CUNQF = 'F000000001' AND TOTALWG = 15", ("@u", unq)));
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM DBAT WHERE UNQ = @u AND LOTNO = '102' AND THAN = 20 AND WG = 10", ("@u", unq)));

                // The second batch gets 9 and only the 2 than left of lot 101.
                f.Close();
                // Lot 102 is used up by batch 8 and lot 101 has 12 − 10 = 2 left, so the new batch
                // has a single line.
                f = NewBatch();
                lines = Ui.Find<DataGridView>(f, "dataGridView1");
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal(2m, Convert.ToDecimal(lines.Rows[0].Cells["THAN"].Value));
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM BATCH WHERE VN = 9 AND DATE = '2026-06-15 00:00:00'"));

                // Searching for 8 reloads batch 8 and both its lines into the same grid object, so
                // lines is not looked up again.
                using (new SearchPicker("8")) Ui.Click(f, "BTNSEARCH");
                Assert.Equal("8", Ui.Find<TextBox>(f, "TXTVN").Text);
                Assert.Equal(2, lines.Rows.Count);
                Ui.Click(f, "BTNEDIT");
                // Row 1 is lot 102; cutting it from 20 to 18 makes the batch total 10 + 18 = 28
                // than.
                Ui.TypeCell(lines, 1, "THAN", "18");
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(28m, Convert.ToDecimal(TestDb.Scalar("SELECT SUM(THAN) FROM DBAT WHERE UNQ = @u", ("@u", unq))));

                // NEXT from 8 lands on 9 and PREV returns to 8, so the delete removes batch 8,
                // checked by its UNQ in both BATCH and DBAT; afterwards the form shows 9.
                Ui.Click(f, "BTNNEXT");
                Assert.Equal("9", Ui.Find<TextBox>(f, "TXTVN").Text);
                Ui.Click(f, "BTNPREV");
                Ui.Click(f, "BTNDELETE");
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM BATCH WHERE UNQ = @u", ("@u", unq)) + TestDb.Count("SELECT COUNT(*) FROM DBAT WHERE UNQ = @u", ("@u", unq)));
                Assert.Equal("9", Ui.Find<TextBox>(f, "TXTVN").Text);
                f.Close();
            }
        }

        [Fact]
        public void Batch_RefusesThanBeyondBalance_DateOutsideYear_ZeroThan()
        {
            Seed();
            using (new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = NewBatch();
                var lines = Ui.Find<DataGridView>(f, "dataGridView1");
                var date = Ui.Find<TextBox>(f, "dttxtdate");

                // Lot 101's balance is 12, so 15 is refused as it is typed and not only at save.
                Ui.TypeCell(lines, 0, "THAN", "15");
                Assert.Equal(12m, Convert.ToDecimal(lines.Rows[0].Cells["THAN"].Value));   // the balance is put back

                // 31/03/2026 lies before the working year that holds 15/06/2026, so the save is
                // refused and BATCH still has only the two seeded batches.
                date.Text = "31/03/2026";
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM BATCH"));

                date.Text = "15/06/2026";
                // With both lines at zero there is nothing to batch, and the save is refused too.
                Ui.TypeCell(lines, 0, "THAN", "0");
                Ui.TypeCell(lines, 1, "THAN", "0");
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM BATCH"));

                Ui.TypeCell(lines, 1, "THAN", "20");
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM DBAT"));   // the zero-than line is left out
                f.Close();
            }
        }
    }
}
