using System;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    partial class REPORTUPLOADER
    {
        private Label label1;
        private Label label2;
        private TextBox TXTREPORTNAME;
        private TextBox TXTREPORTPATH;
        private Button BTNSELECT;
        private Button BTNUPLOAD;
        private Button BTNDELETE;
        private ListBox lstReports;
        private Button btndownload;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.TXTREPORTNAME = new TextBox();
            this.TXTREPORTPATH = new TextBox();
            this.BTNSELECT = new Button();
            this.BTNUPLOAD = new Button();
            this.BTNDELETE = new Button();
            this.lstReports = new ListBox();
            this.SuspendLayout();

            // label1
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Report Name:";

            // label2
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Report File (.frx):";

            // TXTREPORTNAME
            this.TXTREPORTNAME.Location = new System.Drawing.Point(150, 20);
            this.TXTREPORTNAME.Name = "TXTREPORTNAME";
            this.TXTREPORTNAME.Size = new System.Drawing.Size(300, 20);
            this.TXTREPORTNAME.TabIndex = 2;

            // TXTREPORTPATH
            this.TXTREPORTPATH.Location = new System.Drawing.Point(150, 60);
            this.TXTREPORTPATH.Name = "TXTREPORTPATH";
            this.TXTREPORTPATH.Size = new System.Drawing.Size(300, 20);
            this.TXTREPORTPATH.TabIndex = 3;
            this.TXTREPORTPATH.ReadOnly = true;

            // BTNSELECT
            this.BTNSELECT.Location = new System.Drawing.Point(460, 58);
            this.BTNSELECT.Name = "BTNSELECT";
            this.BTNSELECT.Size = new System.Drawing.Size(75, 23);
            this.BTNSELECT.TabIndex = 4;
            this.BTNSELECT.Text = "Browse...";
            this.BTNSELECT.Click += new System.EventHandler(this.BTNSELECT_Click);

            // BTNUPLOAD
            this.BTNUPLOAD.Location = new System.Drawing.Point(150, 100);
            this.BTNUPLOAD.Name = "BTNUPLOAD";
            this.BTNUPLOAD.Size = new System.Drawing.Size(75, 23);
            this.BTNUPLOAD.TabIndex = 5;
            this.BTNUPLOAD.Text = "Upload";
            this.BTNUPLOAD.Click += new System.EventHandler(this.BTNUPLOAD_Click);

            // BTNDELETE
            this.BTNDELETE.Location = new System.Drawing.Point(250, 100);
            this.BTNDELETE.Name = "BTNDELETE";
            this.BTNDELETE.Size = new System.Drawing.Size(75, 23);
            this.BTNDELETE.TabIndex = 6;
            this.BTNDELETE.Text = "Delete";
            this.BTNDELETE.Click += new System.EventHandler(this.BTNDELETE_Click);

            // lstReports
            this.lstReports.Location = new System.Drawing.Point(20, 150);
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new System.Drawing.Size(520, 199);
            this.lstReports.TabIndex = 7;
            this.lstReports.DoubleClick += new System.EventHandler(this.lstReports_DoubleClick);

            this.btndownload = new Button();
            this.btndownload.Location = new System.Drawing.Point(356, 99);
            this.btndownload.Name = "btndownload";
            this.btndownload.Size = new System.Drawing.Size(75, 23);
            this.btndownload.TabIndex = 8;
            this.btndownload.Text = "download";
            this.btndownload.UseVisualStyleBackColor = true;
            this.btndownload.Click += new System.EventHandler(this.btndownload_Click_1);
            // 
            // btnDownloadAll (to the right of Download)
            // 
            this.btnDownloadAll = new System.Windows.Forms.Button();
            this.btnDownloadAll.Location = new System.Drawing.Point(460, 99);
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.Size = new System.Drawing.Size(75, 23);
            this.btnDownloadAll.TabIndex = 9;
            this.btnDownloadAll.Text = "download all";
            this.btnDownloadAll.UseVisualStyleBackColor = true;
            this.btnDownloadAll.Click += new System.EventHandler(this.btnDownloadAll_Click);

            // REPORTUPLOADER
            this.ClientSize = new System.Drawing.Size(625, 380);
            this.Controls.Add(this.btnDownloadAll);
            this.Controls.Add(this.btndownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTREPORTNAME);
            this.Controls.Add(this.TXTREPORTPATH);
            this.Controls.Add(this.BTNSELECT);
            this.Controls.Add(this.BTNUPLOAD);
            this.Controls.Add(this.BTNDELETE);
            this.Controls.Add(this.lstReports);
            this.Name = "REPORTUPLOADER";
            this.Text = "FastReport Uploader";
            this.Load += new System.EventHandler(this.REPORTUPLOADER_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnDownloadAll;
    }
}
