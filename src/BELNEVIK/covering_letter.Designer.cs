using System.ComponentModel;
using System.Windows.Forms;
namespace BELNEVIK
{
    partial class covering_letter
    {
        private System.Windows.Forms.RadioButton radioButton1PARTY;
        private System.Windows.Forms.RadioButton radioButton2AGENT;
        private System.Windows.Forms.TextBox dtFROMDATE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dtTODATE;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonALL;
        private System.Windows.Forms.Button buttonCLEAR;
        private System.Windows.Forms.Button buttonINVERT;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCLOSE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn yn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACCTNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE;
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
            this.radioButton1PARTY = new System.Windows.Forms.RadioButton();
            this.radioButton2AGENT = new System.Windows.Forms.RadioButton();
            this.dtFROMDATE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTODATE = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.yn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ACCTNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonALL = new System.Windows.Forms.Button();
            this.buttonCLEAR = new System.Windows.Forms.Button();
            this.buttonINVERT = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCLOSE = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton1PARTY
            // 
            this.radioButton1PARTY.AutoSize = true;
            this.radioButton1PARTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.radioButton1PARTY.Location = new System.Drawing.Point(421, 60);
            this.radioButton1PARTY.Name = "radioButton1PARTY";
            this.radioButton1PARTY.Size = new System.Drawing.Size(166, 19);
            this.radioButton1PARTY.TabIndex = 2;
            this.radioButton1PARTY.TabStop = true;
            this.radioButton1PARTY.Text = " PARTY WISE LETTER";
            this.radioButton1PARTY.UseVisualStyleBackColor = true;
            this.radioButton1PARTY.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2AGENT
            // 
            this.radioButton2AGENT.AutoSize = true;
            this.radioButton2AGENT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.radioButton2AGENT.Location = new System.Drawing.Point(421, 82);
            this.radioButton2AGENT.Name = "radioButton2AGENT";
            this.radioButton2AGENT.Size = new System.Drawing.Size(168, 19);
            this.radioButton2AGENT.TabIndex = 3;
            this.radioButton2AGENT.TabStop = true;
            this.radioButton2AGENT.Text = " AGENT WISE LETTER";
            this.radioButton2AGENT.UseVisualStyleBackColor = true;
            this.radioButton2AGENT.CheckedChanged += new System.EventHandler(this.radioButton2AGENT_CheckedChanged_1);
            // 
            // dtFROMDATE
            // 
            this.dtFROMDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dtFROMDATE.Location = new System.Drawing.Point(140, 63);
            this.dtFROMDATE.Name = "dtFROMDATE";
            this.dtFROMDATE.Size = new System.Drawing.Size(87, 21);
            this.dtFROMDATE.TabIndex = 0;
            this.dtFROMDATE.TextChanged += new System.EventHandler(this.dtFROMDATE_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(48, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "FROM DATE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(230, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "TO";
            // 
            // dtTODATE
            // 
            this.dtTODATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dtTODATE.Location = new System.Drawing.Point(259, 63);
            this.dtTODATE.Name = "dtTODATE";
            this.dtTODATE.Size = new System.Drawing.Size(87, 21);
            this.dtTODATE.TabIndex = 1;
            this.dtTODATE.TextChanged += new System.EventHandler(this.dtTODATE_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AlternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridView1.BackgroundColor = System.Drawing.Color.DarkSalmon;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.yn,
            this.ACCTNAME,
            this.CITY,
            this.CODE});
            this.dataGridView1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView1.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridView1.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.Location = new System.Drawing.Point(51, 130);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dataGridView1.Size = new System.Drawing.Size(547, 375);
            this.dataGridView1.TabIndex = 12;
            // 
            // yn
            // 
            this.yn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.yn.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.yn.DefaultCellStyle.NullValue = false;
            this.yn.FillWeight = 40F;
            this.yn.HeaderText = "YN";
            this.yn.Name = "yn";
            this.yn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.yn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.yn.Width = 40;
            // 
            // ACCTNAME
            // 
            this.ACCTNAME.FillWeight = 300F;
            this.ACCTNAME.HeaderText = "ACCOUNT NAME";
            this.ACCTNAME.Name = "ACCTNAME";
            this.ACCTNAME.Width = 300;
            // 
            // CITY
            // 
            this.CITY.FillWeight = 150F;
            this.CITY.HeaderText = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.Width = 150;
            this.CODE.HeaderText = "CODE";
            this.CODE.Name = "CODE";
            this.CODE.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(91, 103);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(313, 21);
            this.textBox1.TabIndex = 15;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged_1);
            // 
            // buttonALL
            // 
            this.buttonALL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.buttonALL.Location = new System.Drawing.Point(115, 521);
            this.buttonALL.Name = "buttonALL";
            this.buttonALL.Size = new System.Drawing.Size(75, 30);
            this.buttonALL.TabIndex = 16;
            this.buttonALL.Text = "ALL";
            this.buttonALL.UseVisualStyleBackColor = true;
            this.buttonALL.Click += new System.EventHandler(this.buttonALL_Click);
            // 
            // buttonCLEAR
            // 
            this.buttonCLEAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.buttonCLEAR.Location = new System.Drawing.Point(196, 521);
            this.buttonCLEAR.Name = "buttonCLEAR";
            this.buttonCLEAR.Size = new System.Drawing.Size(75, 30);
            this.buttonCLEAR.TabIndex = 17;
            this.buttonCLEAR.Text = "CLEAR";
            this.buttonCLEAR.UseVisualStyleBackColor = true;
            this.buttonCLEAR.Click += new System.EventHandler(this.buttonCLEAR_Click);
            // 
            // buttonINVERT
            // 
            this.buttonINVERT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.buttonINVERT.Location = new System.Drawing.Point(277, 521);
            this.buttonINVERT.Name = "buttonINVERT";
            this.buttonINVERT.Size = new System.Drawing.Size(75, 30);
            this.buttonINVERT.TabIndex = 18;
            this.buttonINVERT.Text = "INVERT";
            this.buttonINVERT.UseVisualStyleBackColor = true;
            this.buttonINVERT.Click += new System.EventHandler(this.buttonINVERT_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.buttonOK.Location = new System.Drawing.Point(358, 521);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 30);
            this.buttonOK.TabIndex = 19;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCLOSE
            // 
            this.buttonCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.buttonCLOSE.Location = new System.Drawing.Point(439, 521);
            this.buttonCLOSE.Name = "buttonCLOSE";
            this.buttonCLOSE.Size = new System.Drawing.Size(75, 30);
            this.buttonCLOSE.TabIndex = 20;
            this.buttonCLOSE.Text = "CLOSE";
            this.buttonCLOSE.UseVisualStyleBackColor = true;
            this.buttonCLOSE.Click += new System.EventHandler(this.buttonCLOSE_Click);
            // 
            // covering_letter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSalmon;
            this.ClientSize = new System.Drawing.Size(647, 573);
            this.Controls.Add(this.buttonCLOSE);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonINVERT);
            this.Controls.Add(this.buttonCLEAR);
            this.Controls.Add(this.buttonALL);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTODATE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFROMDATE);
            this.Controls.Add(this.radioButton2AGENT);
            this.Controls.Add(this.radioButton1PARTY);
            this.Name = "covering_letter";
            this.Text = "COVERING LETTER";
            this.Load += new System.EventHandler(this.covering_letter_Load);
            this.Controls.SetChildIndex(this.radioButton1PARTY, 0);
            this.Controls.SetChildIndex(this.radioButton2AGENT, 0);
            this.Controls.SetChildIndex(this.dtFROMDATE, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtTODATE, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.buttonALL, 0);
            this.Controls.SetChildIndex(this.buttonCLEAR, 0);
            this.Controls.SetChildIndex(this.buttonINVERT, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCLOSE, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
