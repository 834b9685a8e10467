/*
 * Turns on every TextBox on a form through nested containers, then passes the form and true to
 * WindowsFormsApp.RightsManager.ReApply once the walk has ended.
 */
using System.Windows.Forms;

namespace MyControlApp
{
    public static class tenable
    {
        public static void EnableAllTextBoxes(Form form)
        {
            foreach (Control control in form.Controls)
            {
                // Recursion resolves to the Control overload, so ReApply runs once for the form
                // and not once per container; TextBoxes themselves are not walked.
                if (control is TextBox)
                    control.Enabled = true;
                else if (control.HasChildren)
                    EnableAllTextBoxes(control);
            }

            // Re-apply rights
            WindowsFormsApp.RightsManager.ReApply(form, true);
        }

        private static void EnableAllTextBoxes(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox)
                    control.Enabled = true;
                else if (control.HasChildren)
                    EnableAllTextBoxes(control);
            }
        }
    }
}
