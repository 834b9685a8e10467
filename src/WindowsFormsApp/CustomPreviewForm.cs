// Preview of a prepared report: the report engine stand-in's text pages in a read-only box, opened
// by ReportRunner as an MDI child of MAINSCREEN. Closing the preview disposes the report.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FastReport;

namespace WindowsFormsApp
{
    public class CustomPreviewForm : Form
    {
        private readonly TextBox txtPages = new TextBox
        {
            Name = "txtPages", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, WordWrap = false,
            ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9f)
        };

        public CustomPreviewForm(Report report, string reportName, bool useUserGroup, string userGroup, bool dotNetReport)
        {
            Name = "CustomPreviewForm";
            Text = "Preview - " + reportName + (dotNetReport ? " (Reports table)" : " (Reports folder)");
            Size = new Size(900, 650);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < report.PreparedPages.Count; i++)
            {
                sb.Append("----- Page ").Append(i + 1).Append(" of ").Append(report.PreparedPages.Count).Append(" -----\r\n");
                sb.Append(report.PreparedPages[i].Replace("\n", "\r\n"));
            }
            txtPages.Text = sb.ToString();
            Controls.Add(txtPages);
            FormClosed += (s, e) => report.Dispose();
        }
    }
}
