/*
 * Gives each TextBox under a control, at any depth, a PowderBlue background while it has focus;
 * Leave restores the BackColor it had when Apply ran, not any colour set later.
 */
using System.Drawing;
using System.Windows.Forms;

public static class TextBoxFocusHighlighter
{
    public static void Apply(Control parent)
    {
        foreach (Control ctrl in parent.Controls)
        {
            if (ctrl is TextBox txt)
            {
                Color originalColor = txt.BackColor;

                txt.Enter += (s, e) => txt.BackColor = Color.PowderBlue;
                txt.Leave += (s, e) => txt.BackColor = originalColor;
            }

            if (ctrl.HasChildren)
                Apply(ctrl); // recursive for nested panels, etc.
        }
    }
}
