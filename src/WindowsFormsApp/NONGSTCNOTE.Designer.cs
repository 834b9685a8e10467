using YourAppNamespace;

namespace WindowsFormsApp
{
    partial class NONGSTCNOTE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BTNSEARCH = new System.Windows.Forms.Button();
            this.BTNPRINT = new System.Windows.Forms.Button();
            this.BTNEXIT = new System.Windows.Forms.Button();
            this.BTNSAVE = new System.Windows.Forms.Button();
            this.BTNCANCEL = new System.Windows.Forms.Button();
            this.BTNPREV = new System.Windows.Forms.Button();
            this.BTNNEXT = new System.Windows.Forms.Button();
            this.BTNDELETE = new System.Windows.Forms.Button();
            this.BTNEDIT = new System.Windows.Forms.Button();
            this.BTNADD = new System.Windows.Forms.Button();

            this.txtvn = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtentdate = new System.Windows.Forms.TextBox();

            this.chTXTNAME = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();

            this.creditaccount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();

            this.txtnote = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();

            this.txtnote2 = new System.Windows.Forms.TextBox();

            this.txtCity = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();

            this.label13 = new System.Windows.Forms.Label();
            this.nunetamount = new System.Windows.Forms.TextBox();

            this.label4 = new System.Windows.Forms.Label();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();

            this.SuspendLayout();
            // 
            // BTNSEARCH
            // 
            this.BTNSEARCH.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNSEARCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNSEARCH.Location = new System.Drawing.Point(179, 53);
            this.BTNSEARCH.Name = "BTNSEARCH";
            this.BTNSEARCH.Size = new System.Drawing.Size(81, 36);
            this.BTNSEARCH.TabIndex = 23;
            this.BTNSEARCH.Text = "&SEARCH";
            this.BTNSEARCH.UseVisualStyleBackColor = false;
            this.BTNSEARCH.Click += new System.EventHandler(this.BTNSEARCH_Click);
            // 
            // BTNPRINT
            // 
            this.BTNPRINT.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNPRINT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPRINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNPRINT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNPRINT.Location = new System.Drawing.Point(773, 53);
            this.BTNPRINT.Name = "BTNPRINT";
            this.BTNPRINT.Size = new System.Drawing.Size(81, 36);
            this.BTNPRINT.TabIndex = 29;
            this.BTNPRINT.Text = "P&RINT";
            this.BTNPRINT.UseVisualStyleBackColor = false;
            this.BTNPRINT.Click += new System.EventHandler(this.BTNPRINT_Click);
            // 
            // BTNEXIT
            // 
            this.BTNEXIT.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNEXIT.Location = new System.Drawing.Point(688, 53);
            this.BTNEXIT.Name = "BTNEXIT";
            this.BTNEXIT.Size = new System.Drawing.Size(81, 36);
            this.BTNEXIT.TabIndex = 28;
            this.BTNEXIT.Text = "E&XIT";
            this.BTNEXIT.UseVisualStyleBackColor = false;
            this.BTNEXIT.Click += new System.EventHandler(this.BTNEXIT_Click);
            // 
            // BTNSAVE
            // 
            this.BTNSAVE.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNSAVE.Enabled = false;
            this.BTNSAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNSAVE.Location = new System.Drawing.Point(603, 53);
            this.BTNSAVE.Name = "BTNSAVE";
            this.BTNSAVE.Size = new System.Drawing.Size(81, 36);
            this.BTNSAVE.TabIndex = 21;
            this.BTNSAVE.Text = "&SAVE";
            this.BTNSAVE.UseVisualStyleBackColor = false;
            this.BTNSAVE.Click += new System.EventHandler(this.BTNSAVE_Click);
            // 
            // BTNCANCEL
            // 
            this.BTNCANCEL.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNCANCEL.Enabled = false;
            this.BTNCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNCANCEL.Location = new System.Drawing.Point(518, 53);
            this.BTNCANCEL.Name = "BTNCANCEL";
            this.BTNCANCEL.Size = new System.Drawing.Size(81, 36);
            this.BTNCANCEL.TabIndex = 27;
            this.BTNCANCEL.Text = "&CANCEL";
            this.BTNCANCEL.UseVisualStyleBackColor = false;
            this.BTNCANCEL.Click += new System.EventHandler(this.BTNCANCEL_Click);
            // 
            // BTNPREV
            // 
            this.BTNPREV.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNPREV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNPREV.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNPREV.Location = new System.Drawing.Point(433, 53);
            this.BTNPREV.Name = "BTNPREV";
            this.BTNPREV.Size = new System.Drawing.Size(81, 36);
            this.BTNPREV.TabIndex = 26;
            this.BTNPREV.Text = "&PREV";
            this.BTNPREV.UseVisualStyleBackColor = false;
            this.BTNPREV.Click += new System.EventHandler(this.BTNPREV_Click);
            // 
            // BTNNEXT
            // 
            this.BTNNEXT.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNNEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNNEXT.Location = new System.Drawing.Point(348, 53);
            this.BTNNEXT.Name = "BTNNEXT";
            this.BTNNEXT.Size = new System.Drawing.Size(81, 36);
            this.BTNNEXT.TabIndex = 25;
            this.BTNNEXT.Text = "&NEXT";
            this.BTNNEXT.UseVisualStyleBackColor = false;
            this.BTNNEXT.Click += new System.EventHandler(this.BTNNEXT_Click);
            // 
            // BTNDELETE
            // 
            this.BTNDELETE.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNDELETE.Location = new System.Drawing.Point(263, 53);
            this.BTNDELETE.Name = "BTNDELETE";
            this.BTNDELETE.Size = new System.Drawing.Size(81, 36);
            this.BTNDELETE.TabIndex = 24;
            this.BTNDELETE.Text = "&DELETE";
            this.BTNDELETE.UseVisualStyleBackColor = false;
            this.BTNDELETE.Click += new System.EventHandler(this.BTNDELETE_Click);
            // 
            // BTNEDIT
            // 
            this.BTNEDIT.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNEDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNEDIT.Location = new System.Drawing.Point(96, 53);
            this.BTNEDIT.Name = "BTNEDIT";
            this.BTNEDIT.Size = new System.Drawing.Size(81, 36);
            this.BTNEDIT.TabIndex = 22;
            this.BTNEDIT.Text = "&EDIT";
            this.BTNEDIT.UseVisualStyleBackColor = false;
            this.BTNEDIT.Click += new System.EventHandler(this.BTNEDIT_Click);
            // 
            // BTNADD
            // 
            this.BTNADD.BackColor = System.Drawing.Color.AliceBlue;
            this.BTNADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BTNADD.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.BTNADD.Location = new System.Drawing.Point(11, 53);
            this.BTNADD.Name = "BTNADD";
            this.BTNADD.Size = new System.Drawing.Size(81, 36);
            this.BTNADD.TabIndex = 0;
            this.BTNADD.Text = "&ADD";
            this.BTNADD.UseVisualStyleBackColor = false;
            this.BTNADD.Click += new System.EventHandler(this.BTNADD_Click);

            // 
            // txtvn
            // 
            this.txtvn.Enabled = false;
            this.txtvn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtvn.Location = new System.Drawing.Point(245, 168);
            this.txtvn.Name = "txtvn";
            this.txtvn.Size = new System.Drawing.Size(72, 24);
            this.txtvn.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label37.Location = new System.Drawing.Point(147, 171);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(97, 18);
            this.label37.TabIndex = 176;
            this.label37.Text = "Voucher No";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(339, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 18);
            this.label1.TabIndex = 177;
            this.label1.Text = "Voucher Date";
            // 
            // dtentdate
            // 
            this.dtentdate.Enabled = false;
            this.dtentdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.dtentdate.Location = new System.Drawing.Point(455, 169);
            this.dtentdate.Name = "dtentdate";
            this.dtentdate.Size = new System.Drawing.Size(102, 24);
            this.dtentdate.TabIndex = 2;

            // 
            // chTXTNAME
            // 
            this.chTXTNAME.Enabled = false;
            this.chTXTNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chTXTNAME.Location = new System.Drawing.Point(245, 199);
            this.chTXTNAME.Name = "chTXTNAME";
            this.chTXTNAME.ReadOnly = true;
            this.chTXTNAME.Size = new System.Drawing.Size(449, 24);
            this.chTXTNAME.TabIndex = 5;
            this.chTXTNAME.TextChanged += new System.EventHandler(this.chTXTNAME_TextChanged);
            this.chTXTNAME.Enter += new System.EventHandler(this.chTXTNAME_Enter);
            this.chTXTNAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chTXTNAME_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(70, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 18);
            this.label2.TabIndex = 312;
            this.label2.Text = "Party Name(CREDIT)";

            // 
            // creditaccount
            // 
            this.creditaccount.Enabled = false;
            this.creditaccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.creditaccount.Location = new System.Drawing.Point(245, 259);
            this.creditaccount.Name = "creditaccount";
            this.creditaccount.ReadOnly = true;
            this.creditaccount.Size = new System.Drawing.Size(449, 24);
            this.creditaccount.TabIndex = 10;
            this.creditaccount.TextChanged += new System.EventHandler(this.creditaccount_TextChanged);
            this.creditaccount.Enter += new System.EventHandler(this.creditaccount_Enter);
            this.creditaccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.creditaccount_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(48, 262);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 18);
            this.label3.TabIndex = 319;
            this.label3.Text = "DISCOUNT/INC (DEBIT)";

            // 
            // txtnote
            // 
            this.txtnote.Enabled = false;
            this.txtnote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtnote.Location = new System.Drawing.Point(245, 289);
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(449, 24);
            this.txtnote.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(180, 293);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 18);
            this.label7.TabIndex = 321;
            this.label7.Text = "NOTE:";

            // 
            // txtnote2
            // 
            this.txtnote2.Enabled = false;
            this.txtnote2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtnote2.Location = new System.Drawing.Point(245, 316);
            this.txtnote2.Name = "txtnote2";
            this.txtnote2.Size = new System.Drawing.Size(449, 24);
            this.txtnote2.TabIndex = 12;

            // 
            // txtCity
            // 
            this.txtCity.Enabled = false;
            this.txtCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCity.Location = new System.Drawing.Point(245, 229);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(164, 24);
            this.txtCity.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(199, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 18);
            this.label5.TabIndex = 325;
            this.label5.Text = "City";

            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.Location = new System.Drawing.Point(477, 349);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 18);
            this.label13.TabIndex = 353;
            this.label13.Text = "Voucher Amt";
            // 
            // nunetamount
            // 
            this.nunetamount.Enabled = false;
            this.nunetamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.nunetamount.Location = new System.Drawing.Point(587, 346);
            this.nunetamount.Name = "nunetamount";
            this.nunetamount.Size = new System.Drawing.Size(107, 24);
            this.nunetamount.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Algerian", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label4.Location = new System.Drawing.Point(248, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(440, 24);
            this.label4.TabIndex = 354;
            this.label4.Text = "Sales Incentive Credit Note Voucher";

            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(742, 104);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(97, 15);
            this.favouriteLabel1.TabIndex = 355;
            this.favouriteLabel1.Text = "Create Shortcut";

            // 
            // NONGSTCNOTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.RosyBrown;
            this.ClientSize = new System.Drawing.Size(866, 420);

            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.nunetamount);

            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.label5);

            this.Controls.Add(this.txtnote2);
            this.Controls.Add(this.txtnote);
            this.Controls.Add(this.label7);

            this.Controls.Add(this.creditaccount);
            this.Controls.Add(this.label3);

            this.Controls.Add(this.chTXTNAME);
            this.Controls.Add(this.label2);

            this.Controls.Add(this.dtentdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtvn);
            this.Controls.Add(this.label37);

            this.Controls.Add(this.BTNSEARCH);
            this.Controls.Add(this.BTNPRINT);
            this.Controls.Add(this.BTNEXIT);
            this.Controls.Add(this.BTNSAVE);
            this.Controls.Add(this.BTNCANCEL);
            this.Controls.Add(this.BTNPREV);
            this.Controls.Add(this.BTNNEXT);
            this.Controls.Add(this.BTNDELETE);
            this.Controls.Add(this.BTNEDIT);
            this.Controls.Add(this.BTNADD);

            this.Name = "NONGSTCNOTE";
            this.Text = "NON GST CREDIT NOTE";
            this.Load += new System.EventHandler(this.NONGSTCNOTE_Load);

            // control order sync
            this.Controls.SetChildIndex(this.BTNADD, 0);
            this.Controls.SetChildIndex(this.BTNEDIT, 0);
            this.Controls.SetChildIndex(this.BTNDELETE, 0);
            this.Controls.SetChildIndex(this.BTNNEXT, 0);
            this.Controls.SetChildIndex(this.BTNPREV, 0);
            this.Controls.SetChildIndex(this.BTNCANCEL, 0);
            this.Controls.SetChildIndex(this.BTNSAVE, 0);
            this.Controls.SetChildIndex(this.BTNEXIT, 0);
            this.Controls.SetChildIndex(this.BTNPRINT, 0);
            this.Controls.SetChildIndex(this.BTNSEARCH, 0);

            this.Controls.SetChildIndex(this.label37, 0);
            this.Controls.SetChildIndex(this.txtvn, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtentdate, 0);

            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.chTXTNAME, 0);

            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.creditaccount, 0);

            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtnote, 0);
            this.Controls.SetChildIndex(this.txtnote2, 0);

            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtCity, 0);

            this.Controls.SetChildIndex(this.nunetamount, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button BTNSEARCH;
        private System.Windows.Forms.Button BTNPRINT;
        private System.Windows.Forms.Button BTNEXIT;
        private System.Windows.Forms.Button BTNSAVE;
        private System.Windows.Forms.Button BTNCANCEL;
        private System.Windows.Forms.Button BTNPREV;
        private System.Windows.Forms.Button BTNNEXT;
        private System.Windows.Forms.Button BTNDELETE;
        private System.Windows.Forms.Button BTNEDIT;
        private System.Windows.Forms.Button BTNADD;
        private System.Windows.Forms.TextBox txtvn;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox dtentdate;
        private System.Windows.Forms.TextBox chTXTNAME;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox creditaccount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtnote2;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox nunetamount;
        private System.Windows.Forms.Label label4;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
    }
}
