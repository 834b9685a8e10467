/*
 * Shows text in a modal box with an OK button, an information icon and the fixed caption
 * "Message".
 */
using System.Windows.Forms;

namespace WindowsFormsApp
{
    /// <summary>The program's information box.</summary>
    public static class MyMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
