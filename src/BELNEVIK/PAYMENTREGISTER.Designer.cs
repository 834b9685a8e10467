namespace BELNEVIK
{
    partial class PAYMENTREGISTER
    {
        private System.ComponentModel.IContainer components = null;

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
            this.radioPWISE = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            this.chtxtname = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.radioAGTWISE = new System.Windows.Forms.RadioButton();
            this.chtxtagent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioPWISE
            // 
            this.radioPWISE.AutoSize = true;
            this.radioPWISE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPWISE.Location = new System.Drawing.Point(267, 57);
            this.radioPWISE.Name = "radioPWISE";
            this.radioPWISE.Size = new System.Drawing.Size(247, 19);
            this.radioPWISE.TabIndex = 0;
            this.radioPWISE.TabStop = true;
            this.radioPWISE.Text = "PARTY WISE PAYMENT REGISTER";
            this.radioPWISE.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Snow;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(224, 223);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(168, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "&OK";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Snow;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(397, 223);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(168, 30);
            this.button2.TabIndex = 5;
            this.button2.Text = "&CLOSE";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(677, 57);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(115, 15);
            this.favouriteLabel1.TabIndex = 4;
            this.favouriteLabel1.Text = "SEND TO DESKTOP";
            // 
            // chtxtname
            // 
            this.chtxtname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chtxtname.Location = new System.Drawing.Point(214, 139);
            this.chtxtname.Name = "chtxtname";
            this.chtxtname.ReadOnly = true;
            this.chtxtname.Size = new System.Drawing.Size(386, 22);
            this.chtxtname.TabIndex = 2;
            this.chtxtname.Text = " ";
            this.chtxtname.TextChanged += new System.EventHandler(this.chtxtname_TextChanged);
            this.chtxtname.Enter += new System.EventHandler(this.chtxtname_Enter);
            this.chtxtname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chtxtname_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(41, 142);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(167, 16);
            this.label37.TabIndex = 348;
            this.label37.Text = "SELECT PARTY NAME";
            // 
            // radioAGTWISE
            // 
            this.radioAGTWISE.AutoSize = true;
            this.radioAGTWISE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioAGTWISE.Location = new System.Drawing.Point(267, 87);
            this.radioAGTWISE.Name = "radioAGTWISE";
            this.radioAGTWISE.Size = new System.Drawing.Size(249, 19);
            this.radioAGTWISE.TabIndex = 1;
            this.radioAGTWISE.TabStop = true;
            this.radioAGTWISE.Text = "AGENT WISE PAYMENT REGISTER";
            this.radioAGTWISE.UseVisualStyleBackColor = true;
            // 
            // chtxtagent
            // 
            this.chtxtagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chtxtagent.Location = new System.Drawing.Point(214, 178);
            this.chtxtagent.Name = "chtxtagent";
            this.chtxtagent.ReadOnly = true;
            this.chtxtagent.Size = new System.Drawing.Size(386, 22);
            this.chtxtagent.TabIndex = 3;
            this.chtxtagent.Visible = false;
            this.chtxtagent.Enter += new System.EventHandler(this.chtxtagent_Enter);
            this.chtxtagent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chtxtagent_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 16);
            this.label1.TabIndex = 351;
            this.label1.Text = "SELECT AGENT NAME";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(41, 296);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 15);
            this.label2.TabIndex = 352;
            this.label2.Text = "पेमेंट रजिस्टर में कोई नोट लिखने के लिए क्लिक करे। ";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // PAYMENTREGISTER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 337);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chtxtagent);
            this.Controls.Add(this.radioAGTWISE);
            this.Controls.Add(this.chtxtname);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radioPWISE);
            this.Name = "PAYMENTREGISTER";
            this.Text = "PAYMENTREGISTER";
            this.Load += new System.EventHandler(this.PAYMENTREGISTER_Load);
            this.Controls.SetChildIndex(this.radioPWISE, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            this.Controls.SetChildIndex(this.label37, 0);
            this.Controls.SetChildIndex(this.chtxtname, 0);
            this.Controls.SetChildIndex(this.radioAGTWISE, 0);
            this.Controls.SetChildIndex(this.chtxtagent, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton radioPWISE;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private System.Windows.Forms.TextBox chtxtname;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.RadioButton radioAGTWISE;
        private System.Windows.Forms.TextBox chtxtagent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
