/*
 * Turns off every TextBox on a form, walking nested containers, then calls
 * WindowsFormsApp.RightsManager.ReApply with the form and true once all boxes are set.
 */
using System.Windows.Forms;

namespace MyControlApp
{
    public static class tdisable
    {
        public static void DisableAllTextBoxes(Form form)
        {
            foreach (Control control in form.Controls)
            {
                // A TextBox is not searched for children; any other control with children goes to
                // the private overload, which does the same walk without the ReApply call.
                if (control is TextBox)
                    control.Enabled = false;
                else if (control.HasChildren)
                    DisableAllTextBoxes(control);
            }

            // Re-apply rights
            WindowsFormsApp.RightsManager.ReApply(form, true);
        }

        private static void DisableAllTextBoxes(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox)
                    control.Enabled = false;
                else if (control.HasChildren)
                    DisableAllTextBoxes(control);
            }
        }
    }
}
