using System.Linq;
using System.Windows.Forms;
using Xunit;
using YourAppNamespace;

namespace WindowsFormsApp.Tests
{
    [Collection("ui")]
    public class SignInTests
    {
        private static void SignIn(string user, string pass)
        {
            USERSESSION.Clear();
            var f = new Form1();
            f.Show();
            f.Controls["textBox1"].Text = user;
            f.Controls["textBox2"].Text = pass;
            ((Button)f.Controls["btnLogin"]).PerformClick();
            Application.DoEvents();
        }

        private static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        [Fact]
        public void RightPasswordOpensCompanySelection()
        {
            TestDb.Fresh();
            SignIn("admin", "admin");
            Assert.Equal("ADMIN00001", USERSESSION.UserCode);
            Assert.Equal("ADMIN", vpublic.c_groupcode);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is COMPSELECT);
            CloseAll();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            TestDb.Fresh();
            using (var answer = new MessageBoxAnswerer())
                SignIn("ADMIN", "nope");
            Assert.False(USERSESSION.IsLoggedIn);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is COMPSELECT);
            CloseAll();
        }
    }
}
