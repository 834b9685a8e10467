/*
 * Builds a window with one row of nine flat, bold record-action buttons; the constructor lays them
 * out, and Save and Cancel start disabled.
 */
using System.Windows.Forms;

namespace BELNEVIK
{
    public class tempform : Form
    {
        private System.Windows.Forms.Button BTNSEARCH;
        private System.Windows.Forms.Button BTNEXIT;
        private System.Windows.Forms.Button BTNSAVE;
        private System.Windows.Forms.Button BTNCANCEL;
        private System.Windows.Forms.Button BTNPREV;
        private System.Windows.Forms.Button BTNNEXT;
        private System.Windows.Forms.Button BTNDELETE;
        private System.Windows.Forms.Button BTNEDIT;
        private System.Windows.Forms.Button BTNADD;
        private System.ComponentModel.IContainer components = null;

        public tempform()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons share y=46 and a width of 103, about 5 pixels apart left to right (ADD at x=37,
        /// EDIT at 145, SEARCH at 253, through EXIT at 906).
        /// </summary>
        private void InitializeComponent()
        {
            BTNSEARCH = new System.Windows.Forms.Button();
            BTNEXIT = new System.Windows.Forms.Button();
            BTNSAVE = new System.Windows.Forms.Button();
            BTNCANCEL = new System.Windows.Forms.Button();
            BTNPREV = new System.Windows.Forms.Button();
            BTNNEXT = new System.Windows.Forms.Button();
            BTNDELETE = new System.Windows.Forms.Button();
            BTNEDIT = new System.Windows.Forms.Button();
            BTNADD = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // BTNSEARCH
            // 
            BTNSEARCH.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNSEARCH.FlatStyle = FlatStyle.Flat;
            BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSEARCH.Location = new System.Drawing.Point(253, 46);
            BTNSEARCH.Name = "BTNSEARCH";
            BTNSEARCH.Size = new System.Drawing.Size(103, 36);
            BTNSEARCH.TabIndex = 143;
            BTNSEARCH.Text = "&SEARCH";
            BTNSEARCH.UseVisualStyleBackColor = false;
            // 
            // BTNEXIT
            // 
            BTNEXIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNEXIT.FlatStyle = FlatStyle.Flat;
            BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new System.Drawing.Point(906, 46);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new System.Drawing.Size(103, 36);
            BTNEXIT.TabIndex = 142;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            // 
            // BTNSAVE
            // 
            BTNSAVE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNSAVE.Enabled = false;
            BTNSAVE.FlatStyle = FlatStyle.Flat;
            BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSAVE.Location = new System.Drawing.Point(797, 46);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new System.Drawing.Size(103, 36);
            BTNSAVE.TabIndex = 136;
            BTNSAVE.Text = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            // 
            // BTNCANCEL
            // 
            BTNCANCEL.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNCANCEL.Enabled = false;
            BTNCANCEL.FlatStyle = FlatStyle.Flat;
            BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNCANCEL.Location = new System.Drawing.Point(688, 46);
            BTNCANCEL.Name = "BTNCANCEL";
            BTNCANCEL.Size = new System.Drawing.Size(103, 36);
            BTNCANCEL.TabIndex = 140;
            BTNCANCEL.Text = "&CANCEL";
            BTNCANCEL.UseVisualStyleBackColor = false;
            // 
            // BTNPREV
            // 
            BTNPREV.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNPREV.FlatStyle = FlatStyle.Flat;
            BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNPREV.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNPREV.Location = new System.Drawing.Point(579, 46);
            BTNPREV.Name = "BTNPREV";
            BTNPREV.Size = new System.Drawing.Size(103, 36);
            BTNPREV.TabIndex = 141;
            BTNPREV.Text = "&PREV";
            BTNPREV.UseVisualStyleBackColor = false;
            // 
            // BTNNEXT
            // 
            BTNNEXT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNNEXT.FlatStyle = FlatStyle.Flat;
            BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNNEXT.Location = new System.Drawing.Point(470, 46);
            BTNNEXT.Name = "BTNNEXT";
            BTNNEXT.Size = new System.Drawing.Size(103, 36);
            BTNNEXT.TabIndex = 139;
            BTNNEXT.Text = "&NEXT";
            BTNNEXT.UseVisualStyleBackColor = false;
            // 
            // BTNDELETE
            // 
            BTNDELETE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNDELETE.FlatStyle = FlatStyle.Flat;
            BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNDELETE.Location = new System.Drawing.Point(361, 46);
            BTNDELETE.Name = "BTNDELETE";
            BTNDELETE.Size = new System.Drawing.Size(103, 36);
            BTNDELETE.TabIndex = 138;
            BTNDELETE.Text = "&DELETE";
            BTNDELETE.UseVisualStyleBackColor = false;
            // 
            // BTNEDIT
            // 
            BTNEDIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNEDIT.FlatStyle = FlatStyle.Flat;
            BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEDIT.Location = new System.Drawing.Point(145, 46);
            BTNEDIT.Name = "BTNEDIT";
            BTNEDIT.Size = new System.Drawing.Size(103, 36);
            BTNEDIT.TabIndex = 137;
            BTNEDIT.Text = "&EDIT";
            BTNEDIT.UseVisualStyleBackColor = false;
            // 
            // BTNADD
            // 
            BTNADD.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNADD.FlatStyle = FlatStyle.Flat;
            BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNADD.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNADD.Location = new System.Drawing.Point(37, 46);
            BTNADD.Name = "BTNADD";
            BTNADD.Size = new System.Drawing.Size(103, 36);
            BTNADD.TabIndex = 135;
            BTNADD.Text = "&ADD";
            BTNADD.UseVisualStyleBackColor = false;
            // 
            // tempform
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1145, 450);
            Controls.Add(BTNSEARCH);
            Controls.Add(BTNEXIT);
            Controls.Add(BTNSAVE);
            Controls.Add(BTNCANCEL);
            Controls.Add(BTNPREV);
            Controls.Add(BTNNEXT);
            Controls.Add(BTNDELETE);
            Controls.Add(BTNEDIT);
            Controls.Add(BTNADD);
            Name = "tempform";
            Text = "tempform";
            ResumeLayout(false);
        }
    }
}
