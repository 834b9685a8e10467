using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    partial class Qmas
    {
        private Button BTNSEARCH;
        private Button BTNEXIT;
        private Button BTNSAVE;
        private Button BTNCANCEL;
        private Button BTNPREV;
        private Button BTNNEXT;
        private Button BTNDELETE;
        private Button BTNEDIT;
        private Button BTNADD;



        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox chtxtName;
        private System.Windows.Forms.TextBox nurate;
        private System.Windows.Forms.ComboBox txtunit;
        private System.Windows.Forms.ComboBox chitemtype;
        private System.Windows.Forms.TextBox nugstrate;
        private System.Windows.Forms.Label label5;




        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox chhsn;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox YNSTOCK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BTNSEARCH = new System.Windows.Forms.Button();
            this.BTNEXIT = new System.Windows.Forms.Button();
            this.BTNSAVE = new System.Windows.Forms.Button();
            this.BTNCANCEL = new System.Windows.Forms.Button();
            this.BTNPREV = new System.Windows.Forms.Button();
            this.BTNNEXT = new System.Windows.Forms.Button();
            this.BTNDELETE = new System.Windows.Forms.Button();
            this.BTNEDIT = new System.Windows.Forms.Button();
            this.BTNADD = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chtxtName = new System.Windows.Forms.TextBox();
            this.nurate = new System.Windows.Forms.TextBox();
            this.txtunit = new System.Windows.Forms.ComboBox();
            this.chitemtype = new System.Windows.Forms.ComboBox();
            this.nugstrate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chhsn = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.YNSTOCK = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // BTNSEARCH
            // 
            this.BTNSEARCH.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNSEARCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNSEARCH.Location = new System.Drawing.Point(196, 51);
            this.BTNSEARCH.Name = "BTNSEARCH";
            this.BTNSEARCH.Size = new System.Drawing.Size(90, 36);
            this.BTNSEARCH.TabIndex = 16;
            this.BTNSEARCH.Text = "&SEARCH";
            this.BTNSEARCH.UseVisualStyleBackColor = false;
            this.BTNSEARCH.Click += new System.EventHandler(this.BTNSEARCH_Click);
            // 
            // BTNEXIT
            // 
            this.BTNEXIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNEXIT.Location = new System.Drawing.Point(753, 51);
            this.BTNEXIT.Name = "BTNEXIT";
            this.BTNEXIT.Size = new System.Drawing.Size(90, 36);
            this.BTNEXIT.TabIndex = 14;
            this.BTNEXIT.Text = "E&XIT";
            this.BTNEXIT.UseVisualStyleBackColor = false;
            this.BTNEXIT.Click += new System.EventHandler(this.BTNEXIT_Click);
            // 
            // BTNSAVE
            // 
            this.BTNSAVE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNSAVE.Enabled = false;
            this.BTNSAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNSAVE.Location = new System.Drawing.Point(660, 51);
            this.BTNSAVE.Name = "BTNSAVE";
            this.BTNSAVE.Size = new System.Drawing.Size(90, 36);
            this.BTNSAVE.TabIndex = 14;
            this.BTNSAVE.Text = "&SAVE";
            this.BTNSAVE.UseVisualStyleBackColor = false;
            this.BTNSAVE.Click += new System.EventHandler(this.BTNSAVE_Click);
            // 
            // BTNCANCEL
            // 
            this.BTNCANCEL.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNCANCEL.Enabled = false;
            this.BTNCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNCANCEL.Location = new System.Drawing.Point(567, 51);
            this.BTNCANCEL.Name = "BTNCANCEL";
            this.BTNCANCEL.Size = new System.Drawing.Size(90, 36);
            this.BTNCANCEL.TabIndex = 20;
            this.BTNCANCEL.Text = "&CANCEL";
            this.BTNCANCEL.UseVisualStyleBackColor = false;
            this.BTNCANCEL.Click += new System.EventHandler(this.BTNCANCEL_Click);
            // 
            // BTNPREV
            // 
            this.BTNPREV.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNPREV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNPREV.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNPREV.Location = new System.Drawing.Point(474, 51);
            this.BTNPREV.Name = "BTNPREV";
            this.BTNPREV.Size = new System.Drawing.Size(90, 36);
            this.BTNPREV.TabIndex = 19;
            this.BTNPREV.Text = "&PREV";
            this.BTNPREV.UseVisualStyleBackColor = false;
            this.BTNPREV.Click += new System.EventHandler(this.BTNPREV_Click);
            // 
            // BTNNEXT
            // 
            this.BTNNEXT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNNEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNNEXT.Location = new System.Drawing.Point(381, 51);
            this.BTNNEXT.Name = "BTNNEXT";
            this.BTNNEXT.Size = new System.Drawing.Size(90, 36);
            this.BTNNEXT.TabIndex = 18;
            this.BTNNEXT.Text = "&NEXT";
            this.BTNNEXT.UseVisualStyleBackColor = false;
            this.BTNNEXT.Click += new System.EventHandler(this.BTNNEXT_Click);
            // 
            // BTNDELETE
            // 
            this.BTNDELETE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNDELETE.Location = new System.Drawing.Point(288, 51);
            this.BTNDELETE.Name = "BTNDELETE";
            this.BTNDELETE.Size = new System.Drawing.Size(90, 36);
            this.BTNDELETE.TabIndex = 17;
            this.BTNDELETE.Text = "&DELETE";
            this.BTNDELETE.UseVisualStyleBackColor = false;
            this.BTNDELETE.Click += new System.EventHandler(this.BTNDELETE_Click);
            // 
            // BTNEDIT
            // 
            this.BTNEDIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNEDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNEDIT.Location = new System.Drawing.Point(104, 51);
            this.BTNEDIT.Name = "BTNEDIT";
            this.BTNEDIT.Size = new System.Drawing.Size(90, 36);
            this.BTNEDIT.TabIndex = 15;
            this.BTNEDIT.Text = "&EDIT";
            this.BTNEDIT.UseVisualStyleBackColor = false;
            this.BTNEDIT.Click += new System.EventHandler(this.BTNEDIT_Click);
            // 
            // BTNADD
            // 
            this.BTNADD.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            this.BTNADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNADD.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNADD.Location = new System.Drawing.Point(11, 51);
            this.BTNADD.Name = "BTNADD";
            this.BTNADD.Size = new System.Drawing.Size(90, 36);
            this.BTNADD.TabIndex = 6;
            this.BTNADD.Text = "&ADD";
            this.BTNADD.UseVisualStyleBackColor = false;
            this.BTNADD.Click += new System.EventHandler(this.BTNADD_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(140, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 98;
            this.label1.Text = "Item Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(133, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 100;
            this.label2.Text = "HSN Code";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(113, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 103;
            this.label3.Text = "Running Rate";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(105, 221);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 16);
            this.label4.TabIndex = 105;
            this.label4.Text = "Unit (Rate per)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(137, 254);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 16);
            this.label7.TabIndex = 111;
            this.label7.Text = "Item Type";
            // 
            // chtxtName
            // 
            this.chtxtName.Enabled = false;
            this.chtxtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chtxtName.Location = new System.Drawing.Point(227, 123);
            this.chtxtName.Name = "chtxtName";
            this.chtxtName.Size = new System.Drawing.Size(335, 22);
            this.chtxtName.TabIndex = 7;
            // 
            // nurate
            // 
            this.nurate.Enabled = false;
            this.nurate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nurate.Location = new System.Drawing.Point(227, 185);
            this.nurate.Name = "nurate";
            this.nurate.Size = new System.Drawing.Size(179, 24);
            this.nurate.TabIndex = 10;
            // 
            // txtunit
            // 
            this.txtunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtunit.Enabled = false;
            this.txtunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtunit.FormattingEnabled = true;
            this.txtunit.Location = new System.Drawing.Point(227, 216);
            this.txtunit.Name = "txtunit";
            this.txtunit.Size = new System.Drawing.Size(179, 24);
            this.txtunit.TabIndex = 11;
            this.txtunit.SelectedIndexChanged += new System.EventHandler(this.txtunit_SelectedIndexChanged);
            this.txtunit.Enter += new System.EventHandler(this.txtunit_Enter);
            // 
            // chitemtype
            // 
            this.chitemtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chitemtype.Enabled = false;
            this.chitemtype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chitemtype.FormattingEnabled = true;
            this.chitemtype.Location = new System.Drawing.Point(227, 249);
            this.chitemtype.Name = "chitemtype";
            this.chitemtype.Size = new System.Drawing.Size(179, 24);
            this.chitemtype.TabIndex = 13;
            this.chitemtype.SelectedIndexChanged += new System.EventHandler(this.chitemtype_SelectedIndexChanged);
            this.chitemtype.Enter += new System.EventHandler(this.chitemtype_Enter);
            this.chitemtype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chitemtype_KeyPress);
            // 
            // nugstrate
            // 
            this.nugstrate.Enabled = false;
            this.nugstrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nugstrate.Location = new System.Drawing.Point(577, 153);
            this.nugstrate.Name = "nugstrate";
            this.nugstrate.Size = new System.Drawing.Size(80, 24);
            this.nugstrate.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(512, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 16);
            this.label5.TabIndex = 126;
            this.label5.Text = "GST %";
            // 
            // chhsn
            // 
            this.chhsn.Enabled = false;
            this.chhsn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chhsn.Location = new System.Drawing.Point(227, 153);
            this.chhsn.Name = "chhsn";
            this.chhsn.Size = new System.Drawing.Size(179, 21);
            this.chhsn.TabIndex = 8;
            this.chhsn.TextChanged += new System.EventHandler(this.chhsn_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(412, 156);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 16);
            this.label12.TabIndex = 136;
            this.label12.Text = "Refresh";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(80, 291);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(133, 16);
            this.label6.TabIndex = 137;
            this.label6.Text = "STOCK MAINTAIN";
            // 
            // YNSTOCK
            // 
            this.YNSTOCK.AutoSize = true;
            this.YNSTOCK.Enabled = false;
            this.YNSTOCK.Location = new System.Drawing.Point(227, 291);
            this.YNSTOCK.Name = "YNSTOCK";
            this.YNSTOCK.Size = new System.Drawing.Size(15, 14);
            this.YNSTOCK.TabIndex = 138;
            this.YNSTOCK.UseVisualStyleBackColor = true;
            // 
            // Qmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SeaShell;
            this.ClientSize = new System.Drawing.Size(865, 339);
            this.Controls.Add(this.YNSTOCK);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chhsn);
            this.Controls.Add(this.nugstrate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chitemtype);
            this.Controls.Add(this.txtunit);
            this.Controls.Add(this.nurate);
            this.Controls.Add(this.chtxtName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTNSEARCH);
            this.Controls.Add(this.BTNEXIT);
            this.Controls.Add(this.BTNSAVE);
            this.Controls.Add(this.BTNCANCEL);
            this.Controls.Add(this.BTNPREV);
            this.Controls.Add(this.BTNNEXT);
            this.Controls.Add(this.BTNDELETE);
            this.Controls.Add(this.BTNEDIT);
            this.Controls.Add(this.BTNADD);
            this.ForeColor = System.Drawing.Color.Maroon;
            this.Name = "Qmas";
            this.Text = "QUALITY / ITEM MASTER";
            this.Load += new System.EventHandler(this.Qmas_Load);
            this.Controls.SetChildIndex(this.BTNADD, 0);
            this.Controls.SetChildIndex(this.BTNEDIT, 0);
            this.Controls.SetChildIndex(this.BTNDELETE, 0);
            this.Controls.SetChildIndex(this.BTNNEXT, 0);
            this.Controls.SetChildIndex(this.BTNPREV, 0);
            this.Controls.SetChildIndex(this.BTNCANCEL, 0);
            this.Controls.SetChildIndex(this.BTNSAVE, 0);
            this.Controls.SetChildIndex(this.BTNEXIT, 0);
            this.Controls.SetChildIndex(this.BTNSEARCH, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.chtxtName, 0);
            this.Controls.SetChildIndex(this.nurate, 0);
            this.Controls.SetChildIndex(this.txtunit, 0);
            this.Controls.SetChildIndex(this.chitemtype, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.nugstrate, 0);
            this.Controls.SetChildIndex(this.chhsn, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.YNSTOCK, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
