using System.Windows.Forms;

namespace WindowsFormsApp
{
    /// <summary>Opens a screen as an MDI child of the main window, or on its own without one.</summary>
    public static class FormOpener
    {
        public static void OpenForm(Form parent, Form form)
        {
            if (parent != null && !parent.IsMdiContainer) parent = parent.MdiParent ?? parent;
            if (parent != null && parent.IsMdiContainer) form.MdiParent = parent;
            form.Show();
            form.BringToFront();
        }

        public static void OpenForm<T>(Form parent) where T : Form, new()
        {
            OpenForm(parent, new T());
        }
    }
}
