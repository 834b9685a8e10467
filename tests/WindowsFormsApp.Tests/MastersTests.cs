// Tests of the MASTERS and PROCESS master jobs: account group, quality, grey quality,
// dyeing recipe and marka, each driven through its form as the menu opens it.
using System;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp.Tests
{
    /// <summary>
    /// Shares the ui collection, so xUnit runs these form tests one after another rather than in
    /// parallel.
    /// </summary>
    [Collection("ui")]
    public class MastersTests
    {
        /// <summary>
        /// Seeds two FPROD items; their codes are used as recipe line codes and as marka quality
        /// codes.
        /// </summary>
        private static void AddQualities()
        {
            TestDb.Exec("INSERT INTO FPROD (CODE, NAME, UNIT, USERGROUP) VALUES ('Q000000001', 'COTTON 60X60', 'MTR', 'ADMIN'), ('Q000000002', 'REACTIVE BLUE', 'KGS', 'ADMIN')");
        }

        [Fact]
        public void AccountGroup_SaveFindEditDelete()
        {
            TestDb.Fresh();
            // Gives user ADMIN00001 of group ADMIN show, add, edit and delete on menu 114 before
            // the group form opens.
            TestDb.Exec("INSERT INTO userright (usercode, usergroup, menuno, ynmenushow, ynadd, ynedit, yndelete) VALUES ('ADMIN00001', 'ADMIN', 114, 1, 1, 1, 1)");
            using (new MessageBoxAnswerer(DialogResult.Yes))
            {
                // The form is opened without a using block and closed at the end of the test.
                var f = Ui.Open<GROUPMAS>();
                var name = Ui.Find<TextBox>(f, "chtxtName");
                var city = Ui.Find<TextBox>(f, "chtxtCity");

                Ui.Click(f, "BTNADD");
                // A name made only of spaces counts as blank.
                name.Text = "   ";
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM GROUPMAS"));   // blank name refused

                name.Text = "SUNDRY DEBTORS"; city.Text = "SURAT";
                Ui.Click(f, "BTNSAVE");
                Ui.Click(f, "BTNADD");
                name.Text = "CAPITAL"; city.Text = "MUMBAI";
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM GROUPMAS WHERE USERGROUP = 'ADMIN'"));
                // Each of the two saves must write an ADD entry to masterlog.
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM masterlog WHERE action = 'ADD' AND mastertype = 'ACCOUNT GROUP MASTER'"));

                // The picker chooses the match for SUN, which loads SUNDRY DEBTORS and its city.
                using (new SearchPicker("SUN")) Ui.Click(f, "BTNSEARCH");
                Assert.Equal("SURAT", city.Text);
                // From SUNDRY DEBTORS, previous gives CAPITAL and next returns to it.
                Ui.Click(f, "BTNPREV");
                Assert.Equal("CAPITAL", name.Text);
                Ui.Click(f, "BTNNEXT");
                Assert.Equal("SUNDRY DEBTORS", name.Text);

                Ui.Click(f, "BTNEDIT");
                city.Text = "NAVSARI";
                Ui.Click(f, "BTNSAVE");
                Assert.Equal("NAVSARI", TestDb.Scalar("SELECT CITY FROM GROUPMAS WHERE NAME = 'SUNDRY DEBTORS'"));

                Ui.Click(f, "BTNDELETE");
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM GROUPMAS WHERE NAME = 'SUNDRY DEBTORS'"));
                // After the delete the form shows the remaining group.
                Assert.Equal("CAPITAL", name.Text);
                f.Close();
            }
        }

        [Fact]
        public void Quality_SaveFindEditDelete()
        {
            TestDb.Fresh();
            // The HSN row lets the search for 52 find 5208.
            TestDb.Exec("INSERT INTO HSNMAS (HSNCODE, DESCRIPTION, GSTRATE) VALUES ('5208', 'WOVEN COTTON', 5)");
            using (new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = Ui.Open<Qmas>();
                var name = Ui.Find<TextBox>(f, "chtxtName");
                var rate = Ui.Find<TextBox>(f, "nurate");

                Ui.Click(f, "BTNADD");
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM FPROD"));   // blank name refused

                name.Text = "COTTON 60X60";
                // typed into the rate box, which shows 0.00 and clears it on entry, highlighted while focused
                f.Activate(); rate.Focus(); Application.DoEvents();
                Assert.Equal(System.Drawing.Color.PowderBlue, rate.BackColor);
                // SelectedText inserts at the caret as typing would; the box was cleared when it
                // received focus.
                rate.SelectedText = "125.5";
                var hsn = Ui.Find<TextBox>(f, "chhsn");
                hsn.Focus(); Application.DoEvents();
                // Moving focus away formats 125.5 as 125.50.
                Assert.Equal("125.50", rate.Text);
                using (new SearchPicker("52"))   // ENTER in the HSN box opens the HSN search
                    Ui.PressOnForm(f, Keys.Return);
                Ui.Find<TextBox>(f, "nugstrate").Text = "5";
                Ui.Find<ComboBox>(f, "chitemtype").SelectedItem = "FINISH GOODS";
                Ui.Find<CheckBox>(f, "YNSTOCK").Checked = true;
                // The first save stores the full record; RAYON is then added with only a name, for
                // the navigation checks below.
                Ui.Click(f, "BTNSAVE");
                Ui.Click(f, "BTNADD");
                name.Text = "RAYON";
                Ui.Click(f, "BTNSAVE");
                // Checks every field of the first record: rate, GST, HSN from the search, unit,
                // item type, stock flag and user group.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM FPROD WHERE NAME = 'COTTON 60X60' AND RATE = 125.5 AND GSTRATE = 5 AND HSNCODE = '5208' AND UNIT = 'MTR' AND ITEMTYPE = 'FINISH GOODS' AND STOCKMAINTAIN = 1 AND USERGROUP = 'ADMIN'"));
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM FPROD"));

                using (new SearchPicker("COT")) Ui.Click(f, "BTNSEARCH");
                // The search loads the stored rate back, shown with two decimals.
                Assert.Equal("125.50", rate.Text);
                Ui.Click(f, "BTNNEXT");
                Assert.Equal("RAYON", name.Text);
                Ui.Click(f, "BTNPREV");
                Assert.Equal("COTTON 60X60", name.Text);

                Ui.Click(f, "BTNEDIT");
                rate.Text = "130";
                Ui.Click(f, "BTNSAVE");
                // The edit changes the rate in place to 130.
                Assert.Equal(130m, Convert.ToDecimal(TestDb.Scalar("SELECT RATE FROM FPROD WHERE NAME = 'COTTON 60X60'")));

                Ui.Click(f, "BTNDELETE");
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM FPROD WHERE NAME = 'COTTON 60X60'"));
                // The delete must be written to masterlog as a DELETE.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM masterlog WHERE action = 'DELETE' AND mastertype = 'QUALITY MASTER'"));
                f.Close();
            }
        }

        [Fact]
        public void GreyQuality_SaveFindEditDelete_RefusesDuplicateAndUsedQuality()
        {
            TestDb.Fresh();
            using (new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = Ui.Open<GREYQLTMAS>();
                var name = Ui.Find<TextBox>(f, "TXTNAME");
                var weight = Ui.Find<TextBox>(f, "TXTWEIGHT");

                Ui.Click(f, "BTNADD");
                name.Text = "60X60 GREY"; weight.Text = "8.5"; Ui.Find<TextBox>(f, "TXTCUT").Text = "100";
                Ui.Find<TextBox>(f, "GRATE").Text = "45"; Ui.Find<TextBox>(f, "TXTHSN").Text = "5208";
                Ui.Click(f, "BTNSAVE");

                Ui.Click(f, "BTNADD");
                // The same name in lower case is caught as a duplicate.
                name.Text = "60x60 grey";
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM GMAS"));   // duplicate name refused
                name.Text = "RAYON GREY"; weight.Text = "7";
                Ui.Click(f, "BTNSAVE");
                // Weight goes to WG, cut to LCUT and rate to RATE; the HSN text is compared as a
                // number.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM GMAS WHERE NAME = '60X60 GREY' AND WG = 8.5 AND LCUT = 100 AND RATE = 45 AND HSNCODE = 5208 AND USERGROUP = 'ADMIN'"));
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM GMAS"));

                using (new SearchPicker("60X")) Ui.Click(f, "BTNSEARCH");
                // The weight is shown with three decimals when the record is loaded.
                Assert.Equal("8.500", weight.Text);
                Ui.Click(f, "BTNEDIT");
                Ui.Find<TextBox>(f, "GRATE").Text = "50";
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(50m, Convert.ToDecimal(TestDb.Scalar("SELECT RATE FROM GMAS WHERE NAME = '60X60 GREY'")));

                Ui.Click(f, "BTNNEXT");
                Assert.Equal("RAYON GREY", name.Text);
                // A GIN row whose QCODE is the code of RAYON GREY, read from TXTSN, marks that
                // quality as in use.
                TestDb.Exec("INSERT INTO GIN (UNQ, LOTNO, QCODE, FIRMCODE) VALUES ('G000000001', '101', @q, '01')", ("@q", Ui.Find<TextBox>(f, "TXTSN").Text));
                Ui.Click(f, "BTNDELETE");
                // The in-use quality survives the delete, so both rows remain.
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM GMAS"));   // used in grey inward: kept

                Ui.Click(f, "BTNPREV");
                Ui.Click(f, "BTNDELETE");
                // 60X60 GREY has no inward rows, so its delete goes through.
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM GMAS WHERE NAME = '60X60 GREY'"));
                f.Close();
            }
        }

        [Fact]
        public void DyeingRecipe_SaveFindEditDelete_RefusesDuplicateShade()
        {
            TestDb.Fresh();
            AddQualities();
            using (new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = Ui.Open<DYEINGRECIPE>();
                var shade = Ui.Find<TextBox>(f, "SHADENO");
                var shadeName = Ui.Find<TextBox>(f, "SHADENAME");
                var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                // Fills grid row r with a code, name, KGS unit and quantity, adding a row first
                // when r is past the end.
                Action<int, string, string, decimal> line = (r, code, colour, qty) =>
                {
                    if (r >= grid.Rows.Count) grid.Rows.Add();
                    grid.Rows[r].Cells["ccode"].Value = code; grid.Rows[r].Cells["QNAME"].Value = colour;
                    grid.Rows[r].Cells["unit"].Value = "KGS"; grid.Rows[r].Cells["QTY"].Value = qty;
                };

                Ui.Click(f, "BTNADD");
                shade.Text = "S-101"; shadeName.Text = "NAVY BLUE";
                line(0, "Q000000002", "REACTIVE BLUE", 2.5m);
                line(1, "Q000000001", "COTTON 60X60", 1m);
                Ui.Click(f, "BTNSAVE");
                // The recipe is stored as two DRECP lines under shade S-101.
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM DRECP WHERE SHADE = 'S-101'"));

                Ui.Click(f, "BTNADD");
                shade.Text = "s-101"; shadeName.Text = "BLACK";
                line(0, "Q000000002", "REACTIVE BLUE", 4m);
                Ui.Click(f, "BTNSAVE");
                // s-101 clashes with S-101 regardless of case, so no second header is written.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM RECP"));   // duplicate shade refused
                shade.Text = "S-102";
                Ui.Click(f, "BTNSAVE");
                // Only the shade was changed before this save; the stored TYPE is DEEP although
                // the test never sets it.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM RECP WHERE SHADE = 'S-102' AND NAME = 'BLACK' AND TYPE = 'DEEP'"));

                using (new SearchPicker("101")) Ui.Click(f, "BTNSEARCH");
                Assert.Equal("NAVY BLUE", shadeName.Text);
                // The search reloads both recipe lines into the grid.
                Assert.Equal(2, grid.Rows.Count);
                Ui.Click(f, "BTNEDIT");
                shadeName.Text = "NAVY DARK";
                grid.Rows[0].Cells["QTY"].Value = 3m;
                Ui.Click(f, "BTNSAVE");
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM RECP WHERE SHADE = 'S-101' AND NAME = 'NAVY DARK'"));
                // The first line changes from 2.5 to 3 and the second stays 1, so the total is 4.
                Assert.Equal(4m, Convert.ToDecimal(TestDb.Scalar("SELECT SUM(QTY) FROM DRECP WHERE SHADE = 'S-101'")));

                Ui.Click(f, "BTNNEXT");
                Assert.Equal("S-102", shade.Text);
                Ui.Click(f, "BTNPREV");
                Ui.Click(f, "BTNDELETE");
                // Delete removes both the header and its lines for S-101.
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM DRECP WHERE SHADE = 'S-101'") + TestDb.Count("SELECT COUNT(*) FROM RECP WHERE SHADE = 'S-101'"));
                // After the delete the form shows S-102.
                Assert.Equal("S-102", shade.Text);
                f.Close();
            }
        }

        [Fact]
        public void Marka_SaveFindEditDelete_RefusesDuplicateAndMissingQuality()
        {
            TestDb.Fresh();
            AddQualities();
            using (new MessageBoxAnswerer(DialogResult.Yes))
            {
                var f = Ui.Open<BELNEVIK.markamas>();
                var marka = Ui.Find<TextBox>(f, "chMARKA");
                var quality = Ui.Find<TextBox>(f, "chQNAME");

                Ui.Click(f, "BTNADD");
                marka.Text = "ABC";
                Ui.Click(f, "BTNSAVE");
                // A marka without a picked quality is refused.
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM markamas"));   // no quality picked
                // ENTER in the quality box opens the quality search.
                using (new SearchPicker("COTTON")) Ui.Press(quality, Keys.Return);
                Assert.Equal("COTTON 60X60", quality.Text);
                Ui.Click(f, "BTNSAVE");

                Ui.Click(f, "BTNADD");
                marka.Text = "abc";
                using (new SearchPicker("REACTIVE")) Ui.Press(quality, Keys.Return);
                Ui.Click(f, "BTNSAVE");
                // ABC already exists, so abc is refused even with a different quality.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM markamas"));   // duplicate marka refused
                marka.Text = "xyz";   // a "ch" box: upper case
                Ui.Click(f, "BTNSAVE");
                // The REACTIVE pick gives quality code Q000000002.
                Assert.Equal("XYZ", TestDb.Scalar("SELECT marka FROM markamas WHERE qcode = 'Q000000002' AND usergroup = 'ADMIN'"));

                using (new SearchPicker("ABC")) Ui.Click(f, "BTNSEARCH");
                Assert.Equal("COTTON 60X60", quality.Text);
                Ui.Click(f, "BTNNEXT");
                Assert.Equal("XYZ", marka.Text);
                Ui.Click(f, "BTNPREV");

                Ui.Click(f, "BTNEDIT");
                marka.Text = "ABD";
                Ui.Click(f, "BTNSAVE");
                // The edit renames the marka and keeps its quality Q000000001.
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM markamas WHERE marka = 'ABD' AND qcode = 'Q000000001'"));
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM markamas"));

                Ui.Click(f, "BTNDELETE");
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM markamas WHERE marka = 'ABD'"));
                // After the delete the form moves to the remaining marka.
                Assert.Equal("XYZ", marka.Text);
                f.Close();
            }
        }
    }
}
