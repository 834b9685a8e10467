using System.Windows.Forms;

namespace BELNEVIK
{
    partial class debit_note_creditnote_einvoicegen
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // === Controls used by code-behind (auto-generated names) ===
        private RadioButton radioButton1DEBITNOTE;
        private RadioButton radioButton1CREDITNOTE;
        private RadioButton radioButton1SALESRETURN;
        private RadioButton radioButton1OTHERSALES;

        private Button button4;     // TOKEN GENERATE
        private Button buttonOK;    // OK (load bills)
        private Label label2;       // TO
        private Label label1;       // FROM BILL NO
        private TextBox TXTTBILLNO; // TO bill no
        private TextBox TXTFBILNO;  // FROM bill no
        private Button button3;     // CLOSE
        private Button buttonEINVOICE;
        private DataGridView dataGridView1;

        // DataGridView columns (designer names used in code)
        private DataGridViewCheckBoxColumn YN;
        private DataGridViewTextBoxColumn BILLNO;
        private DataGridViewTextBoxColumn ACKNO;
        private DataGridViewTextBoxColumn DATE;
        private DataGridViewTextBoxColumn PARTYNAME;
        private DataGridViewTextBoxColumn CITY;
        private DataGridViewTextBoxColumn GSTIN;
        private DataGridViewTextBoxColumn STATECODE;
        private DataGridViewTextBoxColumn UNQ;
        private DataGridViewTextBoxColumn IRN;

        private Button buttonPENDIGEWAY;    // SHOW PENDING EWAY BILL
        private Button buttonPENDINGEINVOICE;// SHOW PENDING EINVOICE
        private RichTextBox richTextRESPONSE;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.radioButton1DEBITNOTE = new System.Windows.Forms.RadioButton();
            this.radioButton1CREDITNOTE = new System.Windows.Forms.RadioButton();
            this.radioButton1SALESRETURN = new System.Windows.Forms.RadioButton();
            this.radioButton1OTHERSALES = new System.Windows.Forms.RadioButton();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TXTTBILLNO = new System.Windows.Forms.TextBox();
            this.TXTFBILNO = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.buttonEINVOICE = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.YN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BILLNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACKNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTYNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSTIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATECODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IRN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonPENDIGEWAY = new System.Windows.Forms.Button();
            this.buttonPENDINGEINVOICE = new System.Windows.Forms.Button();
            this.richTextRESPONSE = new System.Windows.Forms.RichTextBox();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton1DEBITNOTE
            // 
            this.radioButton1DEBITNOTE.AutoSize = true;
            this.radioButton1DEBITNOTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1DEBITNOTE.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton1DEBITNOTE.Location = new System.Drawing.Point(36, 117);
            this.radioButton1DEBITNOTE.Name = "radioButton1DEBITNOTE";
            this.radioButton1DEBITNOTE.Size = new System.Drawing.Size(173, 19);
            this.radioButton1DEBITNOTE.TabIndex = 7;
            this.radioButton1DEBITNOTE.TabStop = true;
            this.radioButton1DEBITNOTE.Text = "DEBIT NOTE EINVOICE";
            this.radioButton1DEBITNOTE.UseVisualStyleBackColor = true;
            this.radioButton1DEBITNOTE.CheckedChanged += new System.EventHandler(this.radioButton1DEBITNOTE_CheckedChanged);
            // 
            // radioButton1CREDITNOTE
            // 
            this.radioButton1CREDITNOTE.AutoSize = true;
            this.radioButton1CREDITNOTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1CREDITNOTE.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton1CREDITNOTE.Location = new System.Drawing.Point(36, 142);
            this.radioButton1CREDITNOTE.Name = "radioButton1CREDITNOTE";
            this.radioButton1CREDITNOTE.Size = new System.Drawing.Size(183, 19);
            this.radioButton1CREDITNOTE.TabIndex = 8;
            this.radioButton1CREDITNOTE.TabStop = true;
            this.radioButton1CREDITNOTE.Text = "CREDIT NOTE EINVOICE";
            this.radioButton1CREDITNOTE.UseVisualStyleBackColor = true;
            this.radioButton1CREDITNOTE.CheckedChanged += new System.EventHandler(this.radioButton1CREDITNOTE_CheckedChanged);
            // 
            // radioButton1SALESRETURN
            // 
            this.radioButton1SALESRETURN.AutoSize = true;
            this.radioButton1SALESRETURN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1SALESRETURN.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton1SALESRETURN.Location = new System.Drawing.Point(263, 117);
            this.radioButton1SALESRETURN.Name = "radioButton1SALESRETURN";
            this.radioButton1SALESRETURN.Size = new System.Drawing.Size(196, 19);
            this.radioButton1SALESRETURN.TabIndex = 9;
            this.radioButton1SALESRETURN.TabStop = true;
            this.radioButton1SALESRETURN.Text = "SALES RETURN EINVOICE";
            this.radioButton1SALESRETURN.UseVisualStyleBackColor = true;
            this.radioButton1SALESRETURN.CheckedChanged += new System.EventHandler(this.radioButton1SALESRETURN_CheckedChanged);
            // 
            // radioButton1OTHERSALES
            // 
            this.radioButton1OTHERSALES.AutoSize = true;
            this.radioButton1OTHERSALES.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1OTHERSALES.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton1OTHERSALES.Location = new System.Drawing.Point(263, 141);
            this.radioButton1OTHERSALES.Name = "radioButton1OTHERSALES";
            this.radioButton1OTHERSALES.Size = new System.Drawing.Size(190, 19);
            this.radioButton1OTHERSALES.TabIndex = 10;
            this.radioButton1OTHERSALES.TabStop = true;
            this.radioButton1OTHERSALES.Text = "OTHER SALES  EINVOICE";
            this.radioButton1OTHERSALES.UseVisualStyleBackColor = true;
            this.radioButton1OTHERSALES.CheckedChanged += new System.EventHandler(this.radioButton1OTHERSALES_CheckedChanged);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Snow;
            this.button4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.Navy;
            this.button4.Location = new System.Drawing.Point(562, 54);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(148, 29);
            this.button4.TabIndex = 22;
            this.button4.Text = "TOKEN GENERATE";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Snow;
            this.buttonOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.ForeColor = System.Drawing.Color.Navy;
            this.buttonOK.Location = new System.Drawing.Point(435, 54);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(120, 29);
            this.buttonOK.TabIndex = 21;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(272, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 15);
            this.label2.TabIndex = 24;
            this.label2.Text = "TO";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 60);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 15);
            this.label1.TabIndex = 23;
            this.label1.Text = "FROM BILL NO";
            // 
            // TXTTBILLNO
            // 
            this.TXTTBILLNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTTBILLNO.Location = new System.Drawing.Point(309, 57);
            this.TXTTBILLNO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TXTTBILLNO.Name = "TXTTBILLNO";
            this.TXTTBILLNO.Size = new System.Drawing.Size(112, 21);
            this.TXTTBILLNO.TabIndex = 20;
            this.TXTTBILLNO.TextChanged += new System.EventHandler(this.TXTTBILLNO_TextChanged);
            // 
            // TXTFBILNO
            // 
            this.TXTFBILNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTFBILNO.Location = new System.Drawing.Point(145, 57);
            this.TXTFBILNO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TXTFBILNO.Name = "TXTFBILNO";
            this.TXTFBILNO.Size = new System.Drawing.Size(112, 21);
            this.TXTFBILNO.TabIndex = 19;
            this.TXTFBILNO.TextChanged += new System.EventHandler(this.TXTFBILNO_TextChanged);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Snow;
            this.button3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.Navy;
            this.button3.Location = new System.Drawing.Point(718, 54);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(96, 30);
            this.button3.TabIndex = 26;
            this.button3.Text = "CLOSE";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonEINVOICE
            // 
            this.buttonEINVOICE.BackColor = System.Drawing.Color.Chocolate;
            this.buttonEINVOICE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEINVOICE.ForeColor = System.Drawing.Color.Navy;
            this.buttonEINVOICE.Location = new System.Drawing.Point(496, 117);
            this.buttonEINVOICE.Margin = new System.Windows.Forms.Padding(4);
            this.buttonEINVOICE.Name = "buttonEINVOICE";
            this.buttonEINVOICE.Size = new System.Drawing.Size(119, 43);
            this.buttonEINVOICE.TabIndex = 25;
            this.buttonEINVOICE.Text = "E INVOICE GEN";
            this.buttonEINVOICE.UseVisualStyleBackColor = false;
            this.buttonEINVOICE.Click += new System.EventHandler(this.buttonEINVOICE_Click);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.MistyRose;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YN,
            this.BILLNO,
            this.ACKNO,
            this.DATE,
            this.PARTYNAME,
            this.CITY,
            this.GSTIN,
            this.STATECODE,
            this.UNQ,
            this.IRN});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Location = new System.Drawing.Point(36, 184);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Size = new System.Drawing.Size(1034, 339);
            this.dataGridView1.TabIndex = 27;
            // 
            // YN
            // 
            this.YN.DataPropertyName = "YN";
            this.YN.FillWeight = 50F;
            this.YN.HeaderText = "YN";
            this.YN.MinimumWidth = 6;
            this.YN.Name = "YN";
            this.YN.Width = 50;
            // 
            // BILLNO
            // 
            this.BILLNO.DataPropertyName = "BILLNO";
            this.BILLNO.HeaderText = "BILLNO";
            this.BILLNO.MinimumWidth = 6;
            this.BILLNO.Name = "BILLNO";
            this.BILLNO.ReadOnly = true;
            this.BILLNO.Width = 125;
            // 
            // ACKNO
            // 
            this.ACKNO.DataPropertyName = "ACKNO";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PeachPuff;
            this.ACKNO.DefaultCellStyle = dataGridViewCellStyle5;
            this.ACKNO.FillWeight = 150F;
            this.ACKNO.HeaderText = "ACKNO";
            this.ACKNO.MinimumWidth = 6;
            this.ACKNO.Name = "ACKNO";
            this.ACKNO.ReadOnly = true;
            this.ACKNO.Width = 130;
            // 
            // DATE
            // 
            this.DATE.DataPropertyName = "DATE";
            this.DATE.HeaderText = "DATE";
            this.DATE.MinimumWidth = 6;
            this.DATE.Name = "DATE";
            this.DATE.ReadOnly = true;
            this.DATE.Width = 125;
            // 
            // PARTYNAME
            // 
            this.PARTYNAME.DataPropertyName = "PARTYNAME";
            this.PARTYNAME.FillWeight = 300F;
            this.PARTYNAME.HeaderText = "PARTY NAME";
            this.PARTYNAME.MinimumWidth = 6;
            this.PARTYNAME.Name = "PARTYNAME";
            this.PARTYNAME.ReadOnly = true;
            this.PARTYNAME.Width = 200;
            // 
            // CITY
            // 
            this.CITY.DataPropertyName = "CITY";
            this.CITY.FillWeight = 200F;
            this.CITY.HeaderText = "CITY";
            this.CITY.MinimumWidth = 6;
            this.CITY.Name = "CITY";
            this.CITY.ReadOnly = true;
            this.CITY.Width = 120;
            // 
            // GSTIN
            // 
            this.GSTIN.DataPropertyName = "GSTIN";
            this.GSTIN.FillWeight = 200F;
            this.GSTIN.HeaderText = "GSTIN";
            this.GSTIN.MinimumWidth = 6;
            this.GSTIN.Name = "GSTIN";
            this.GSTIN.ReadOnly = true;
            this.GSTIN.Width = 130;
            // 
            // STATECODE
            // 
            this.STATECODE.DataPropertyName = "STATECODE";
            this.STATECODE.HeaderText = "STATECODE";
            this.STATECODE.MinimumWidth = 6;
            this.STATECODE.Name = "STATECODE";
            this.STATECODE.ReadOnly = true;
            this.STATECODE.Width = 70;
            // 
            // UNQ
            // 
            this.UNQ.DataPropertyName = "UNQ";
            this.UNQ.HeaderText = "UNQ";
            this.UNQ.MinimumWidth = 6;
            this.UNQ.Name = "UNQ";
            this.UNQ.ReadOnly = true;
            this.UNQ.Visible = false;
            this.UNQ.Width = 125;
            // 
            // IRN
            // 
            this.IRN.DataPropertyName = "IRN";
            this.IRN.FillWeight = 300F;
            this.IRN.HeaderText = "IRN";
            this.IRN.Name = "IRN";
            this.IRN.Width = 300;
            // 
            // buttonPENDIGEWAY
            // 
            this.buttonPENDIGEWAY.BackColor = System.Drawing.Color.PeachPuff;
            this.buttonPENDIGEWAY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPENDIGEWAY.ForeColor = System.Drawing.Color.Navy;
            this.buttonPENDIGEWAY.Location = new System.Drawing.Point(896, 144);
            this.buttonPENDIGEWAY.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPENDIGEWAY.Name = "buttonPENDIGEWAY";
            this.buttonPENDIGEWAY.Size = new System.Drawing.Size(174, 30);
            this.buttonPENDIGEWAY.TabIndex = 29;
            this.buttonPENDIGEWAY.Text = "SHOW PENDING EWAY BILL";
            this.buttonPENDIGEWAY.UseVisualStyleBackColor = false;
            this.buttonPENDIGEWAY.Click += new System.EventHandler(this.buttonPENDIGEWAY_Click);
            // 
            // buttonPENDINGEINVOICE
            // 
            this.buttonPENDINGEINVOICE.BackColor = System.Drawing.Color.PeachPuff;
            this.buttonPENDINGEINVOICE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPENDINGEINVOICE.ForeColor = System.Drawing.Color.Navy;
            this.buttonPENDINGEINVOICE.Location = new System.Drawing.Point(896, 106);
            this.buttonPENDINGEINVOICE.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPENDINGEINVOICE.Name = "buttonPENDINGEINVOICE";
            this.buttonPENDINGEINVOICE.Size = new System.Drawing.Size(174, 30);
            this.buttonPENDINGEINVOICE.TabIndex = 28;
            this.buttonPENDINGEINVOICE.Text = "SHOW PENDING EINVOICE ";
            this.buttonPENDINGEINVOICE.UseVisualStyleBackColor = false;
            this.buttonPENDINGEINVOICE.Click += new System.EventHandler(this.buttonPENDINGEINVOICE_Click);
            // 
            // richTextRESPONSE
            // 
            this.richTextRESPONSE.Location = new System.Drawing.Point(744, 529);
            this.richTextRESPONSE.Name = "richTextRESPONSE";
            this.richTextRESPONSE.Size = new System.Drawing.Size(326, 81);
            this.richTextRESPONSE.TabIndex = 30;
            this.richTextRESPONSE.Text = "";
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(928, 63);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(97, 15);
            this.favouriteLabel1.TabIndex = 31;
            this.favouriteLabel1.Text = "Create Shortcut";
            // 
            // debit_note_creditnote_einvoicegen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 622);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.richTextRESPONSE);
            this.Controls.Add(this.buttonPENDIGEWAY);
            this.Controls.Add(this.buttonPENDINGEINVOICE);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.buttonEINVOICE);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXTTBILLNO);
            this.Controls.Add(this.TXTFBILNO);
            this.Controls.Add(this.radioButton1OTHERSALES);
            this.Controls.Add(this.radioButton1SALESRETURN);
            this.Controls.Add(this.radioButton1CREDITNOTE);
            this.Controls.Add(this.radioButton1DEBITNOTE);
            this.Name = "debit_note_creditnote_einvoicegen";
            this.Text = "DEBIT NOTE CREDIT NOTE SALES RETURN EINVOICE GENERATE";
            this.Load += new System.EventHandler(this.debit_note_creditnote_einvoicegen_Load);
            this.Controls.SetChildIndex(this.radioButton1DEBITNOTE, 0);
            this.Controls.SetChildIndex(this.radioButton1CREDITNOTE, 0);
            this.Controls.SetChildIndex(this.radioButton1SALESRETURN, 0);
            this.Controls.SetChildIndex(this.radioButton1OTHERSALES, 0);
            this.Controls.SetChildIndex(this.TXTFBILNO, 0);
            this.Controls.SetChildIndex(this.TXTTBILLNO, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.button4, 0);
            this.Controls.SetChildIndex(this.buttonEINVOICE, 0);
            this.Controls.SetChildIndex(this.button3, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.buttonPENDINGEINVOICE, 0);
            this.Controls.SetChildIndex(this.buttonPENDIGEWAY, 0);
            this.Controls.SetChildIndex(this.richTextRESPONSE, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
