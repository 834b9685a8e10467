// View of EWAY_EINVOICE_GEN (E WAY / E INVOICE GENERATE): the controls its code uses, in plain designer style.
using System.Windows.Forms;

namespace BELNEVIK
{
    partial class EWAY_EINVOICE_GEN
    {
        private System.ComponentModel.IContainer components = null;

        private Label label1;       // FROM BILL NO
        private Label label2;       // TO
        private TextBox TXTFBILNO;
        private TextBox TXTTBILLNO;
        private Button button4;
        private Button buttonOK;
        private Button buttonEINVOICE;
        private Button buttonEWAYGEN;
        private Button button5_URP_EWAY_GENERATE;
        private Button buttonEINVJSON;
        private Button buttonEWAYJSON;
        private Button buttonPENDINGEINVOICE;
        private Button buttonPENDIGEWAY;
        private Label label_BUSINESS_REGISTER;
        private DataGridView dataGridView1;
        private DataGridViewCheckBoxColumn YN;
        private DataGridViewTextBoxColumn BILLNO;
        private DataGridViewTextBoxColumn ACKNO;
        private DataGridViewTextBoxColumn IRN;
        private DataGridViewTextBoxColumn EWAYBILLNO;
        private DataGridViewTextBoxColumn DATE;
        private DataGridViewTextBoxColumn PARTYNAME;
        private DataGridViewTextBoxColumn CITY;
        private DataGridViewTextBoxColumn GSTIN;
        private DataGridViewTextBoxColumn UNQ;
        private RichTextBox richTextRESPONSE;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TXTFBILNO = new System.Windows.Forms.TextBox();
            this.TXTTBILLNO = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonEINVOICE = new System.Windows.Forms.Button();
            this.buttonEWAYGEN = new System.Windows.Forms.Button();
            this.button5_URP_EWAY_GENERATE = new System.Windows.Forms.Button();
            this.buttonEINVJSON = new System.Windows.Forms.Button();
            this.buttonEWAYJSON = new System.Windows.Forms.Button();
            this.buttonPENDINGEINVOICE = new System.Windows.Forms.Button();
            this.buttonPENDIGEWAY = new System.Windows.Forms.Button();
            this.label_BUSINESS_REGISTER = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.YN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BILLNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACKNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IRN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EWAYBILLNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTYNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSTIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.richTextRESPONSE = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 27);
            this.label1.Name = "label1";
            this.label1.Text = "FROM BILL NO";
            // 
            // TXTFBILNO
            // 
            this.TXTFBILNO.Location = new System.Drawing.Point(140, 24);
            this.TXTFBILNO.Name = "TXTFBILNO";
            this.TXTFBILNO.Size = new System.Drawing.Size(120, 20);
            this.TXTFBILNO.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 27);
            this.label2.Name = "label2";
            this.label2.Text = "TO";
            // 
            // TXTTBILLNO
            // 
            this.TXTTBILLNO.Location = new System.Drawing.Point(320, 24);
            this.TXTTBILLNO.Name = "TXTTBILLNO";
            this.TXTTBILLNO.Size = new System.Drawing.Size(120, 20);
            this.TXTTBILLNO.TabIndex = 1;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(36, 60);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(140, 30);
            this.button4.TabIndex = 2;
            this.button4.Text = "TOKEN GENERATE";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(520, 20);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 30);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonEINVOICE
            // 
            this.buttonEINVOICE.Location = new System.Drawing.Point(186, 60);
            this.buttonEINVOICE.Name = "buttonEINVOICE";
            this.buttonEINVOICE.Size = new System.Drawing.Size(140, 30);
            this.buttonEINVOICE.TabIndex = 4;
            this.buttonEINVOICE.Text = "E INVOICE GEN";
            this.buttonEINVOICE.Click += new System.EventHandler(this.buttonEINVOICE_Click);
            // 
            // buttonEWAYGEN
            // 
            this.buttonEWAYGEN.Location = new System.Drawing.Point(336, 60);
            this.buttonEWAYGEN.Name = "buttonEWAYGEN";
            this.buttonEWAYGEN.Size = new System.Drawing.Size(160, 30);
            this.buttonEWAYGEN.TabIndex = 5;
            this.buttonEWAYGEN.Text = "EWAY BILL GEN (IRN)";
            this.buttonEWAYGEN.Click += new System.EventHandler(this.buttonEWAYGEN_Click);
            // 
            // button5_URP_EWAY_GENERATE
            // 
            this.button5_URP_EWAY_GENERATE.Location = new System.Drawing.Point(506, 60);
            this.button5_URP_EWAY_GENERATE.Name = "button5_URP_EWAY_GENERATE";
            this.button5_URP_EWAY_GENERATE.Size = new System.Drawing.Size(160, 30);
            this.button5_URP_EWAY_GENERATE.TabIndex = 6;
            this.button5_URP_EWAY_GENERATE.Text = "URP EWAY GENERATE";
            this.button5_URP_EWAY_GENERATE.Click += new System.EventHandler(this.button5_URP_EWAY_GENERATE_Click);
            // 
            // buttonEINVJSON
            // 
            this.buttonEINVJSON.Location = new System.Drawing.Point(676, 60);
            this.buttonEINVJSON.Name = "buttonEINVJSON";
            this.buttonEINVJSON.Size = new System.Drawing.Size(130, 30);
            this.buttonEINVJSON.TabIndex = 7;
            this.buttonEINVJSON.Text = "EINVOICE JSON";
            this.buttonEINVJSON.Click += new System.EventHandler(this.buttonEINVJSON_Click);
            // 
            // buttonEWAYJSON
            // 
            this.buttonEWAYJSON.Location = new System.Drawing.Point(816, 60);
            this.buttonEWAYJSON.Name = "buttonEWAYJSON";
            this.buttonEWAYJSON.Size = new System.Drawing.Size(130, 30);
            this.buttonEWAYJSON.TabIndex = 8;
            this.buttonEWAYJSON.Text = "EWAY JSON";
            this.buttonEWAYJSON.Click += new System.EventHandler(this.buttonEWAYJSON_Click);
            // 
            // buttonPENDINGEINVOICE
            // 
            this.buttonPENDINGEINVOICE.Location = new System.Drawing.Point(36, 100);
            this.buttonPENDINGEINVOICE.Name = "buttonPENDINGEINVOICE";
            this.buttonPENDINGEINVOICE.Size = new System.Drawing.Size(200, 30);
            this.buttonPENDINGEINVOICE.TabIndex = 9;
            this.buttonPENDINGEINVOICE.Text = "SHOW PENDING EINVOICE";
            this.buttonPENDINGEINVOICE.Click += new System.EventHandler(this.buttonPENDINGEINVOICE_Click);
            // 
            // buttonPENDIGEWAY
            // 
            this.buttonPENDIGEWAY.Location = new System.Drawing.Point(246, 100);
            this.buttonPENDIGEWAY.Name = "buttonPENDIGEWAY";
            this.buttonPENDIGEWAY.Size = new System.Drawing.Size(200, 30);
            this.buttonPENDIGEWAY.TabIndex = 10;
            this.buttonPENDIGEWAY.Text = "SHOW PENDING EWAY BILL";
            this.buttonPENDIGEWAY.Click += new System.EventHandler(this.buttonPENDIGEWAY_Click);
            // 
            // label_BUSINESS_REGISTER
            // 
            this.label_BUSINESS_REGISTER.AutoSize = true;
            this.label_BUSINESS_REGISTER.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_BUSINESS_REGISTER.ForeColor = System.Drawing.Color.Maroon;
            this.label_BUSINESS_REGISTER.Location = new System.Drawing.Point(470, 108);
            this.label_BUSINESS_REGISTER.Name = "label_BUSINESS_REGISTER";
            this.label_BUSINESS_REGISTER.Text = "BUSINESS REGISTER";
            this.label_BUSINESS_REGISTER.Click += new System.EventHandler(this.label_BUSINESS_REGISTER_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YN,
            this.BILLNO,
            this.ACKNO,
            this.IRN,
            this.EWAYBILLNO,
            this.DATE,
            this.PARTYNAME,
            this.CITY,
            this.GSTIN,
            this.UNQ});
            this.dataGridView1.Location = new System.Drawing.Point(36, 140);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1034, 380);
            this.dataGridView1.TabIndex = 12;
            // 
            // YN
            // 
            this.YN.DataPropertyName = "YN";
            this.YN.HeaderText = "YN";
            this.YN.Name = "YN";
            // 
            // BILLNO
            // 
            this.BILLNO.DataPropertyName = "BILLNO";
            this.BILLNO.HeaderText = "BILLNO";
            this.BILLNO.Name = "BILLNO";
            // 
            // ACKNO
            // 
            this.ACKNO.DataPropertyName = "ACKNO";
            this.ACKNO.HeaderText = "ACKNO";
            this.ACKNO.Name = "ACKNO";
            // 
            // IRN
            // 
            this.IRN.DataPropertyName = "IRN";
            this.IRN.HeaderText = "IRN";
            this.IRN.Name = "IRN";
            // 
            // EWAYBILLNO
            // 
            this.EWAYBILLNO.DataPropertyName = "EWAYBILLNO";
            this.EWAYBILLNO.HeaderText = "EWAYBILLNO";
            this.EWAYBILLNO.Name = "EWAYBILLNO";
            // 
            // DATE
            // 
            this.DATE.DataPropertyName = "DATE";
            this.DATE.HeaderText = "DATE";
            this.DATE.Name = "DATE";
            // 
            // PARTYNAME
            // 
            this.PARTYNAME.DataPropertyName = "PARTYNAME";
            this.PARTYNAME.HeaderText = "PARTYNAME";
            this.PARTYNAME.Name = "PARTYNAME";
            // 
            // CITY
            // 
            this.CITY.DataPropertyName = "CITY";
            this.CITY.HeaderText = "CITY";
            this.CITY.Name = "CITY";
            // 
            // GSTIN
            // 
            this.GSTIN.DataPropertyName = "GSTIN";
            this.GSTIN.HeaderText = "GSTIN";
            this.GSTIN.Name = "GSTIN";
            // 
            // UNQ
            // 
            this.UNQ.DataPropertyName = "UNQ";
            this.UNQ.HeaderText = "UNQ";
            this.UNQ.Name = "UNQ";
            // 
            // richTextRESPONSE
            // 
            this.richTextRESPONSE.Location = new System.Drawing.Point(36, 530);
            this.richTextRESPONSE.Name = "richTextRESPONSE";
            this.richTextRESPONSE.Size = new System.Drawing.Size(1034, 80);
            this.richTextRESPONSE.TabIndex = 13;
            this.richTextRESPONSE.Text = "";
            // 
            // EWAY_EINVOICE_GEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 622);
            this.Controls.Add(this.richTextRESPONSE);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label_BUSINESS_REGISTER);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonEINVOICE);
            this.Controls.Add(this.buttonEWAYGEN);
            this.Controls.Add(this.button5_URP_EWAY_GENERATE);
            this.Controls.Add(this.buttonEINVJSON);
            this.Controls.Add(this.buttonEWAYJSON);
            this.Controls.Add(this.buttonPENDINGEINVOICE);
            this.Controls.Add(this.buttonPENDIGEWAY);
            this.Controls.Add(this.TXTTBILLNO);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TXTFBILNO);
            this.Controls.Add(this.label1);
            this.Name = "EWAY_EINVOICE_GEN";
            this.Text = "E WAY / E INVOICE GENERATE";
            this.Load += new System.EventHandler(this.EWAY_EINVOICE_GEN_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
