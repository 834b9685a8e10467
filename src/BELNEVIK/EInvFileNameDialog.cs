// Asks for the name of the JSON file that EWAY_EINVOICE_GEN exports (e-invoice / e-way bill JSON).
using System.Windows.Forms;

namespace BELNEVIK
{
    public class EInvFileNameDialog : Form
    {
        private readonly TextBox txtFileName = new TextBox { Left = 12, Top = 32, Width = 360, Name = "txtFileName" };

        /// <summary>
        /// Reads the text box live, so it returns whatever is typed, untrimmed, whichever button
        /// closed the dialog; callers should check DialogResult first.
        /// </summary>
        public string FileName => txtFileName.Text;

        public EInvFileNameDialog(string defaultFileName)
        {
            Text = "JSON File Name";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(384, 100);
            txtFileName.Text = defaultFileName;
            // Setting DialogResult on each button closes the modal dialog with that result when it
            // is clicked, so no click handlers are needed.
            var ok = new Button { Text = "&OK", Left = 216, Top = 64, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "&Cancel", Left = 297, Top = 64, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "File name:", Left = 12, Top = 12, AutoSize = true });
            Controls.AddRange(new Control[] { txtFileName, ok, cancel });
            // With these two set, Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
