/*
 * A 300 by 80 always-on-top dialog, centred on screen with no control box, filled by a marquee
 * progress bar that shows activity without a measured amount.
 */
using System.Windows.Forms;

public class WaitForm : Form
{
    public WaitForm()
    {
        this.StartPosition = FormStartPosition.CenterScreen;
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.ControlBox = false;
        this.Width = 300;
        this.Height = 80;
        this.TopMost = true;

        var progress = new ProgressBar();
        progress.Style = ProgressBarStyle.Marquee;
        progress.Dock = DockStyle.Fill;

        this.Controls.Add(progress);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // WaitForm
        // 
        this.ClientSize = new System.Drawing.Size(284, 162);
        this.Name = "WaitForm";
        this.ResumeLayout(false);

    }
}
