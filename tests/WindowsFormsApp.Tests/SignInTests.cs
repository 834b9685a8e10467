/*
 * Signs in on Form1 with the seeded admin account: the right password must set the session user
 * code and group and open COMPSELECT, and a wrong one must leave the session signed out with no
 * COMPSELECT.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YourAppNamespace;

namespace WindowsFormsApp.Tests
{
    [Collection("ui")]
    public class SignInTests
    {
        [Fact]
        public void RightPasswordOpensCompanySelection()
        {
            TestDb.Fresh();
            // The user name is typed in lower case here and in upper case in the other test, and
            // both are checked against the same seeded user.
            Ui.SignIn("admin", "admin");
            Assert.Equal("ADMIN00001", USERSESSION.UserCode);
            Assert.Equal("ADMIN", vpublic.c_groupcode);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is COMPSELECT);
            // CloseAll disposes every open form, so no COMPSELECT is left over to affect later
            // tests.
            Ui.CloseAll();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            TestDb.Fresh();
            // The answerer closes the refusal box, so SignIn does not block on it.
            using (var answer = new MessageBoxAnswerer())
                Ui.SignIn("ADMIN", "nope");
            Assert.False(USERSESSION.IsLoggedIn);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is COMPSELECT);
            Ui.CloseAll();
        }
    }
}
