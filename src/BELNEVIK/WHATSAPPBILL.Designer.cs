namespace BELNEVIK
{
    partial class WHATSAPPBILL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button5 = new System.Windows.Forms.Button();
            this.BTNINVERT = new System.Windows.Forms.Button();
            this.BTNCLEAR = new System.Windows.Forms.Button();
            this.BTNSELECTALL = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.YN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BILLNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BILLDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MOBILENO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BILTYNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BILTYDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGENTNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGTMOBILENO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WHATSAPPREF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXTRANOTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TODATE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FROMDATE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxPARTY = new System.Windows.Forms.CheckBox();
            this.checkBoxAGENT = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.OldLace;
            this.button5.Location = new System.Drawing.Point(761, 64);
            this.button5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(143, 35);
            this.button5.TabIndex = 6;
            this.button5.Text = "SEND WHATSAPP";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // BTNINVERT
            // 
            this.BTNINVERT.BackColor = System.Drawing.Color.OldLace;
            this.BTNINVERT.Location = new System.Drawing.Point(168, 67);
            this.BTNINVERT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BTNINVERT.Name = "BTNINVERT";
            this.BTNINVERT.Size = new System.Drawing.Size(68, 29);
            this.BTNINVERT.TabIndex = 2;
            this.BTNINVERT.Text = "Invert";
            this.BTNINVERT.UseVisualStyleBackColor = false;
            this.BTNINVERT.Click += new System.EventHandler(this.BTNINVERT_Click);
            // 
            // BTNCLEAR
            // 
            this.BTNCLEAR.BackColor = System.Drawing.Color.OldLace;
            this.BTNCLEAR.Location = new System.Drawing.Point(90, 67);
            this.BTNCLEAR.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BTNCLEAR.Name = "BTNCLEAR";
            this.BTNCLEAR.Size = new System.Drawing.Size(68, 29);
            this.BTNCLEAR.TabIndex = 1;
            this.BTNCLEAR.Text = "Clear";
            this.BTNCLEAR.UseVisualStyleBackColor = false;
            this.BTNCLEAR.Click += new System.EventHandler(this.BTNCLEAR_Click);
            // 
            // BTNSELECTALL
            // 
            this.BTNSELECTALL.BackColor = System.Drawing.Color.OldLace;
            this.BTNSELECTALL.Location = new System.Drawing.Point(12, 67);
            this.BTNSELECTALL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BTNSELECTALL.Name = "BTNSELECTALL";
            this.BTNSELECTALL.Size = new System.Drawing.Size(68, 29);
            this.BTNSELECTALL.TabIndex = 0;
            this.BTNSELECTALL.Text = "Sele All";
            this.BTNSELECTALL.UseVisualStyleBackColor = false;
            this.BTNSELECTALL.Click += new System.EventHandler(this.BTNSELECTALL_Click);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Linen;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YN,
            this.BILLNO,
            this.BILLDATE,
            this.PNAME,
            this.CITY,
            this.MOBILENO,
            this.BILTYNO,
            this.BILTYDATE,
            this.AGENTNAME,
            this.AGTMOBILENO,
            this.UNQ,
            this.WHATSAPPREF,
            this.EXTRANOTE});
            this.dataGridView1.Location = new System.Drawing.Point(12, 120);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1489, 472);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // YN
            // 
            this.YN.DataPropertyName = "yn";
            this.YN.HeaderText = "YN";
            this.YN.Name = "YN";
            this.YN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.YN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.YN.Width = 30;
            // 
            // BILLNO
            // 
            this.BILLNO.DataPropertyName = "BILLNO";
            this.BILLNO.FillWeight = 80F;
            this.BILLNO.HeaderText = "BILL No";
            this.BILLNO.Name = "BILLNO";
            this.BILLNO.ReadOnly = true;
            this.BILLNO.Width = 80;
            // 
            // BILLDATE
            // 
            this.BILLDATE.DataPropertyName = "BILLDATE";
            this.BILLDATE.FillWeight = 80F;
            this.BILLDATE.HeaderText = "DATE";
            this.BILLDATE.Name = "BILLDATE";
            this.BILLDATE.ReadOnly = true;
            this.BILLDATE.Width = 80;
            // 
            // PNAME
            // 
            this.PNAME.DataPropertyName = "PNAME";
            this.PNAME.FillWeight = 180F;
            this.PNAME.HeaderText = "PARTY NAME";
            this.PNAME.Name = "PNAME";
            this.PNAME.ReadOnly = true;
            this.PNAME.Width = 180;
            // 
            // CITY
            // 
            this.CITY.DataPropertyName = "CITY";
            this.CITY.FillWeight = 120F;
            this.CITY.HeaderText = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.ReadOnly = true;
            this.CITY.Width = 120;
            // 
            // MOBILENO
            // 
            this.MOBILENO.HeaderText = "MOBILE No";
            this.MOBILENO.Name = "MOBILENO";
            // 
            // BILTYNO
            // 
            this.BILTYNO.DataPropertyName = "BILTYNO";
            this.BILTYNO.HeaderText = "BILTY No";
            this.BILTYNO.Name = "BILTYNO";
            // 
            // BILTYDATE
            // 
            this.BILTYDATE.DataPropertyName = "BILTYDATE";
            this.BILTYDATE.HeaderText = "BILTY DATE";
            this.BILTYDATE.Name = "BILTYDATE";
            // 
            // AGENTNAME
            // 
            this.AGENTNAME.DataPropertyName = "AGENTNAME";
            this.AGENTNAME.FillWeight = 170F;
            this.AGENTNAME.HeaderText = "AGENT NAME";
            this.AGENTNAME.Name = "AGENTNAME";
            this.AGENTNAME.ReadOnly = true;
            this.AGENTNAME.Width = 170;
            // 
            // AGTMOBILENO
            // 
            this.AGTMOBILENO.DataPropertyName = "AGTMOBILENO";
            this.AGTMOBILENO.FillWeight = 120F;
            this.AGTMOBILENO.HeaderText = "AGT MOBILE No";
            this.AGTMOBILENO.Name = "AGTMOBILENO";
            this.AGTMOBILENO.Width = 120;
            // 
            // UNQ
            // 
            this.UNQ.DataPropertyName = "UNQ";
            this.UNQ.HeaderText = "UNQ";
            this.UNQ.Name = "UNQ";
            this.UNQ.Visible = false;
            // 
            // WHATSAPPREF
            // 
            this.WHATSAPPREF.DataPropertyName = "WHATSAPPREF";
            this.WHATSAPPREF.FillWeight = 150F;
            this.WHATSAPPREF.HeaderText = "WHATS APP REF";
            this.WHATSAPPREF.Name = "WHATSAPPREF";
            this.WHATSAPPREF.Width = 150;
            // 
            // EXTRANOTE
            // 
            this.EXTRANOTE.DataPropertyName = "EXTRANOTE";
            this.EXTRANOTE.FillWeight = 200F;
            this.EXTRANOTE.HeaderText = "EXTRA NOTE";
            this.EXTRANOTE.Name = "EXTRANOTE";
            this.EXTRANOTE.Width = 200;
            // 
            // TODATE
            // 
            this.TODATE.Location = new System.Drawing.Point(472, 71);
            this.TODATE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TODATE.Name = "TODATE";
            this.TODATE.Size = new System.Drawing.Size(88, 20);
            this.TODATE.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(444, 74);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "To";
            // 
            // FROMDATE
            // 
            this.FROMDATE.Location = new System.Drawing.Point(350, 71);
            this.FROMDATE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FROMDATE.Name = "FROMDATE";
            this.FROMDATE.Size = new System.Drawing.Size(88, 20);
            this.FROMDATE.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(254, 74);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "FROM Date";
            // 
            // checkBoxPARTY
            // 
            this.checkBoxPARTY.AutoSize = true;
            this.checkBoxPARTY.Location = new System.Drawing.Point(675, 64);
            this.checkBoxPARTY.Name = "checkBoxPARTY";
            this.checkBoxPARTY.Size = new System.Drawing.Size(79, 18);
            this.checkBoxPARTY.TabIndex = 26;
            this.checkBoxPARTY.Text = "TO PARTY";
            this.checkBoxPARTY.UseVisualStyleBackColor = true;
            // 
            // checkBoxAGENT
            // 
            this.checkBoxAGENT.AutoSize = true;
            this.checkBoxAGENT.Location = new System.Drawing.Point(675, 84);
            this.checkBoxAGENT.Name = "checkBoxAGENT";
            this.checkBoxAGENT.Size = new System.Drawing.Size(80, 18);
            this.checkBoxAGENT.TabIndex = 27;
            this.checkBoxAGENT.Text = "TO AGENT";
            this.checkBoxAGENT.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.OldLace;
            this.button1.Location = new System.Drawing.Point(577, 64);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 35);
            this.button1.TabIndex = 5;
            this.button1.Text = "&OK";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // WHATSAPPBILL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1514, 627);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBoxAGENT);
            this.Controls.Add(this.checkBoxPARTY);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.BTNINVERT);
            this.Controls.Add(this.BTNCLEAR);
            this.Controls.Add(this.BTNSELECTALL);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.TODATE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FROMDATE);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "WHATSAPPBILL";
            this.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Text = "WHATSAPPBILL";
            this.Load += new System.EventHandler(this.WHATSAPPBILL_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.FROMDATE, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.TODATE, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.BTNSELECTALL, 0);
            this.Controls.SetChildIndex(this.BTNCLEAR, 0);
            this.Controls.SetChildIndex(this.BTNINVERT, 0);
            this.Controls.SetChildIndex(this.button5, 0);
            this.Controls.SetChildIndex(this.checkBoxPARTY, 0);
            this.Controls.SetChildIndex(this.checkBoxAGENT, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button BTNINVERT;
        private System.Windows.Forms.Button BTNCLEAR;
        private System.Windows.Forms.Button BTNSELECTALL;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox TODATE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox FROMDATE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxPARTY;
        private System.Windows.Forms.CheckBox checkBoxAGENT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn BILLNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BILLDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn MOBILENO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BILTYNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BILTYDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn AGENTNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn AGTMOBILENO;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn WHATSAPPREF;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXTRANOTE;
        private System.Windows.Forms.Button button1;
    }
}
