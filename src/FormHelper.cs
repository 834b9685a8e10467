/*
 * Resets every TextBox under a control, recursing through nested containers: names starting with
 * "nu" get "0.00" text and a decimal zero Tag, names starting with "dt" get the blank date mask,
 * and all others are emptied.
 */
using System;
using System.Windows.Forms;

public static class FormHelper
{
    public static void ClearTextBoxes(Control parent)
    {
        foreach (Control ctrl in parent.Controls)
        {
            if (ctrl is TextBox txt)
            {
                if (txt.Name.StartsWith("nu"))
                {
                    txt.Text = "0.00";
                    txt.Tag = 0.00m;
                }
                else if (txt.Name.StartsWith("dt"))
                {
                    txt.Text = "  /  /    ";
                }
                else
                {
                    txt.Clear();
                }
            }

            if (ctrl.HasChildren)
                ClearTextBoxes(ctrl);
        }
    }
}
