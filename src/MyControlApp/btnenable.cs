/*
 * The reverse of btndisable, for editing: only Save and Cancel are turned on, and every other
 * named button, exit included, is turned off.
 */
using System.Windows.Forms;
using System.Linq;

namespace MyControlApp
{
    public static class btnenable
    {
        public static void SetButtonStates(Form form)
        {
            Set(form, "BTNADD", false);
            Set(form, "BTNEDIT", false);
            Set(form, "BTNDELETE", false);
            Set(form, "BTNSAVE", true);
            Set(form, "BTNCANCEL", true);
            Set(form, "BTNNEXT", false);
            Set(form, "BTNPREV", false);
            Set(form, "BTNPRINT", false);
            Set(form, "BTNEXIT", false);
            Set(form, "BTNSEARCH", false);
        }

        static void Set(Form form, string name, bool enabled)
        {
            // Finds the first control with that name at any depth; nothing changes when it is
            // absent, is not a Button, or is not visible.
            Control ctrl = form.Controls.Find(name, true).FirstOrDefault();

            if (ctrl is Button btn && btn.Visible)
                btn.Enabled = enabled;
        }
    }
}
