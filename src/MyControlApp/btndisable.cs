/*
 * Puts a form's standard buttons into browse state: Save and Cancel off, and the add, edit,
 * delete, navigation, print, exit and search buttons on.
 */
using System.Windows.Forms;
using System.Linq;

namespace MyControlApp
{
    public static class btndisable
    {
        public static void SetButtonStates(Form form) {

            Set(form, "BTNCANCEL", false);
            Set(form, "BTNADD", true);
            Set(form, "BTNEDIT", true);
            Set(form, "BTNDELETE", true);
            Set(form, "BTNNEXT", true);
            Set(form, "BTNPREV", true);
            Set(form, "BTNSAVE", false);
            Set(form, "BTNPRINT", true);
            Set(form, "BTNEXIT", true);
            Set(form, "BTNSEARCH", true);
        }

        static void Set(Form form, string name, bool enabled)
        {
            // Searches nested containers too and takes the first match; a missing name, a control
            // that is not a Button, or a hidden button is left untouched.
            Control ctrl = form.Controls.Find(name, true).FirstOrDefault();

            if (ctrl is Button btn && btn.Visible)
                btn.Enabled = enabled;
        }
    }
}
