/*
 * Drives the COMPANY menu screens against a fresh database for each test and checks the effect in
 * tables and in static session state. The constructor resets TestDb before each test and Dispose
 * closes every open form after it, so no window or menu state carries over between tests. OpenMain
 * shows MAINSCREEN and waits for its menu strip, and the menu tests then read its private items
 * through Ui.Field. Sign-in results are read from USERSESSION.IsLoggedIn, while company and year
 * picks land in C_GLOBAL, BaseForm and COMPSELECT statics.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using YourAppNamespace;

namespace WindowsFormsApp.Tests
{
    /// <summary>The COMPANY menu: rights, select company, user master, menu update, log out.</summary>
    [Collection("ui")]
    public class CompanyTests : IDisposable
    {
        public CompanyTests() { TestDb.Fresh(); }
        public void Dispose() { Ui.CloseAll(); }

        private static MAINSCREEN OpenMain()
        {
            var main = new MAINSCREEN();
            main.Show();
            var strip = Ui.Field<MenuStrip>(main, "menuStrip1");
            // Waiting until the strip is visible lets the form's load-time work finish before any
            // item's Available is read.
            Ui.WaitFor(() => strip.Visible);
            return main;
        }

        private static ToolStripMenuItem Item(MAINSCREEN m, string name) => Ui.Field<ToolStripMenuItem>(m, name);

        [Fact]
        public void FirstStartSeedsMenuMasterFromTheMenu()
        {
            OpenMain();
            // More than 100 rows means the whole menu tree was written out on first start; the
            // QUALITY MASTER row shows that top-level items are stored with an empty submenu.
            Assert.True(Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM menu_master")) > 100);
            // Scalar returns COUNT(*) as a boxed int, so it compares equal to the literal 1.
            Assert.Equal(1, TestDb.Scalar("SELECT COUNT(*) FROM menu_master WHERE headmenu = 'MASTERS' AND menuname = 'QUALITY MASTER' AND submenu = ''"));
        }

        [Fact]
        public void MenuShowsOnlyWhatTheUsersRightsAllow()
        {
            // Rights are keyed by menuno: QUALITY MASTER (5) has ynmenushow 1, MULTIPLE ACCOUNT
            // LEDGER (6) has 0, and AGENT MASTER has menuno 0 with no userright row at all.
            TestDb.Exec("INSERT INTO usertable (code, username, pass_word, usergroup) VALUES ('C1', 'CLERK', 'x', 'STAFF')");
            TestDb.Exec("INSERT INTO menu_master (headmenu, menuname, submenu, menuno) VALUES ('MASTERS', 'QUALITY MASTER', '', 5), ('FINANCIAL', 'MULTIPLE ACCOUNT LEDGER', '', 6), ('MASTERS', 'AGENT MASTER', '', 0)");
            TestDb.Exec("INSERT INTO userright (usercode, usergroup, menuno, ynmenushow) VALUES ('C1', 'STAFF', 5, 1), ('C1', 'STAFF', 6, 0)");
            // The session's user and group are set before OpenMain, so the rights apply when the
            // main screen starts.
            USERSESSION.UserCode = "C1"; USERSESSION.UserGroup = "STAFF";

            var main = OpenMain();
            Assert.True(Item(main, "qUALITYMASTERToolStripMenuItem").Available);
            // Only the item whose right says 0 is hidden; AGENT MASTER, USER CONTROL and QUIT stay
            // available although no userright row names them.
            Assert.False(Item(main, "mULTIPLEACCOUNTLEDGERToolStripMenuItem").Available);
            Assert.True(Item(main, "aGENTMASTERToolStripMenuItem").Available);
            Assert.True(Item(main, "uSERCONTROLToolStripMenuItem").Available);
            Assert.True(Item(main, "qUITToolStripMenuItem").Available);
        }

        [Fact]
        public void SelectCompanyChangesTheCompanyAndYear()
        {
            // A second company 02 in state 07 and a 2025-2026 year are added so that the picks
            // below can be told apart from the first company and the newest year.
            TestDb.Exec("INSERT INTO COMPANY (CODE, NAME, CITY, STATECODE) VALUES ('02', 'ANOTHER MILLS', 'DELHI', '07')");
            TestDb.Exec("INSERT INTO YEARMAS VALUES ('2025-2026', '25-26', '2025-04-01 00:00:00', '2026-03-31 00:00:00')");
            var main = OpenMain();
            Item(main, "sELECTCOMPANYToolStripMenuItem").PerformClick();
            var sel = Application.OpenForms.OfType<COMPSELECT>().Single();
            // The lists fill after the form opens, so the test pumps messages until both companies
            // are listed.
            Ui.WaitFor(() => Ui.Field<ListBox>(sel, "listCompany").Items.Count == 2);
            Ui.Field<ListBox>(sel, "listCompany").SelectedIndex = 0;   // ordered by name: ANOTHER MILLS
            Ui.Field<ListBox>(sel, "listYear").SelectedIndex = 1;      // newest first: 2025-2026 second
            Ui.Field<Button>(sel, "btnOK").PerformClick();
            // OK copies the picks into statics: company code, state code, the year's start
            // 2025-04-01 and its short name 25-26, and MAINSCREEN is still open exactly once
            // afterwards.
            Assert.Equal("02", C_GLOBAL.c_code);
            Assert.Equal("07", C_GLOBAL.c_statecode);
            Assert.Equal(new DateTime(2025, 4, 1), BaseForm.FYSDATE1);
            Assert.Equal("25-26", COMPSELECT.shortydesc1);
            Assert.Single(Application.OpenForms.OfType<MAINSCREEN>());
        }

        private static bool CanSignIn(string user, string pass)
        {
            Form1 f;
            // Message boxes raised during sign-in are answered, so a refused password cannot leave
            // the test waiting.
            using (new MessageBoxAnswerer())
                f = Ui.SignIn(user, pass);
            // A successful sign-in opens COMPSELECT; it and the sign-in form are disposed so that
            // the next CanSignIn starts with no leftover forms, and only the session flag is
            // returned.
            foreach (var c in Application.OpenForms.OfType<COMPSELECT>().ToList()) c.Dispose();
            f.Dispose();
            return USERSESSION.IsLoggedIn;
        }

        [Fact]
        public void UserMasterAddsAUserAndChangesThePassword()
        {
            var f = new BELNEVIK.loginmaster();
            f.Show();
            // DoEvents lets the shown form finish loading before its buttons are used.
            Application.DoEvents();
            Ui.Field<Button>(f, "BTNADD").PerformClick();
            Ui.Field<TextBox>(f, "textBoxUSERNAME").Text = "CLERK";
            Ui.Field<TextBox>(f, "textBoxPASSWORD").Text = "pw1";
            Ui.Field<TextBox>(f, "textBoxPASSWORDAGAIN").Text = "pw1";
            using (new MessageBoxAnswerer()) Ui.Field<Button>(f, "BTNSAVE").PerformClick();
            // A user added here is expected to be saved in group ADMIN.
            Assert.Equal("ADMIN", TestDb.Scalar("SELECT usergroup FROM usertable WHERE username = 'CLERK'"));

            // Password change is for the signed-in user.
            Ui.Field<Button>(f, "BTNEDIT").PerformClick();
            Ui.Field<TextBox>(f, "textBoxPASSWORD").Text = "new1";
            Ui.Field<TextBox>(f, "textBoxPASSWORDAGAIN").Text = "new1";
            using (new MessageBoxAnswerer()) Ui.Field<Button>(f, "BTNSAVE").PerformClick();
            f.Dispose();

            // CLERK still signs in with pw1, while ADMIN signs in with new1 and not with admin, so
            // the edit changed the session user's password and not CLERK's.
            Assert.True(CanSignIn("CLERK", "pw1"));
            Assert.True(CanSignIn("ADMIN", "new1"));
            Assert.False(CanSignIn("ADMIN", "admin"));
        }

        [Fact]
        public void UserMasterRefusesMismatchedPasswords()
        {
            var f = new BELNEVIK.loginmaster();
            f.Show();
            Ui.Field<Button>(f, "BTNADD").PerformClick();
            Ui.Field<TextBox>(f, "textBoxUSERNAME").Text = "CLERK";
            Ui.Field<TextBox>(f, "textBoxPASSWORD").Text = "a";
            Ui.Field<TextBox>(f, "textBoxPASSWORDAGAIN").Text = "b";
            using (var answer = new MessageBoxAnswerer())
            {
                Ui.Field<Button>(f, "BTNSAVE").PerformClick();
                Assert.Contains(answer.Texts, t => t.Contains("same nahi"));
            }
            // The save is refused on the mismatch, so no CLERK row is written.
            Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM usertable WHERE username = 'CLERK'"));
        }

        [Fact]
        public void MenuUpdateReplacesMenuMasterFromExcel()
        {
            // A GUID name keeps the workbook's path unique in the temp folder.
            string xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("menu");
                // Row 1 holds the column names; submenu (column 3) is left empty in both data
                // rows.
                string[] head = { "headmenu", "menuname", "submenu", "realname", "menuno" };
                for (int i = 0; i < head.Length; i++) ws.Cell(1, i + 1).Value = head[i];
                ws.Cell(2, 1).Value = "MASTERS"; ws.Cell(2, 2).Value = "QUALITY MASTER"; ws.Cell(2, 4).Value = "Qmas"; ws.Cell(2, 5).Value = 5;
                ws.Cell(3, 1).Value = "SALES"; ws.Cell(3, 2).Value = "PERFORMA INVOICE"; ws.Cell(3, 4).Value = "PERFORMAINVOICE"; ws.Cell(3, 5).Value = 9;
                wb.SaveAs(xlsx);
            }
            // The OLD row shows that the update replaces the table, since only the two sheet rows
            // remain afterwards.
            TestDb.Exec("INSERT INTO menu_master (headmenu, menuname, submenu, menuno) VALUES ('OLD', 'OLD', '', 1)");
            var f = new BELNEVIK.MenuUpdate();
            f.Show();
            var path = Ui.Field<TextBox>(f, "TXTFILEPATH");
            var update = Ui.Field<Button>(f, "UPDATEBUTTON");

            using (var answer = new MessageBoxAnswerer())
            {
                // A path with no file behind it must bring a "not found" message; the real path
                // then runs the update inside the same answerer.
                path.Text = xlsx + ".missing";
                update.PerformClick();
                Assert.Contains(answer.Texts, t => t.Contains("not found"));
                path.Text = xlsx;
                update.PerformClick();
            }
            Assert.Equal(2, TestDb.Scalar("SELECT COUNT(*) FROM menu_master"));
            Assert.Equal(9, TestDb.Scalar("SELECT menuno FROM menu_master WHERE menuname = 'PERFORMA INVOICE'"));

            // With both data rows deleted only the header is left; the update reports "no rows"
            // and menu_master keeps its two rows instead of being emptied.
            using (var wb = new XLWorkbook(xlsx)) { wb.Worksheet(1).Rows(2, 3).Delete(); wb.Save(); }
            using (var answer = new MessageBoxAnswerer())
            {
                update.PerformClick();
                Assert.Contains(answer.Texts, t => t.Contains("no rows"));
            }
            Assert.Equal(2, TestDb.Scalar("SELECT COUNT(*) FROM menu_master"));
        }

        [Fact]
        public void LogOutClearsTheSessionAndShowsSignIn()
        {
            // The sign-in form is created and hidden first, so that logging out has a form to show
            // again.
            var signIn = new Form1();
            signIn.Show();
            signIn.Hide();
            var main = OpenMain();
            using (new MessageBoxAnswerer(DialogResult.Yes))
                Item(main, "lOGOUTToolStripMenuItem").PerformClick();
            // The logout, confirmed Yes, clears the session flag and group code, brings the hidden
            // sign-in form back and closes MAINSCREEN.
            Assert.False(USERSESSION.IsLoggedIn);
            Assert.Equal("", vpublic.c_groupcode);
            Assert.True(signIn.Visible);
            Assert.Empty(Application.OpenForms.OfType<MAINSCREEN>());
        }
    }
}
