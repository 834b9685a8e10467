namespace BELNEVIK
{
    partial class diary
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonGROUPWISE = new System.Windows.Forms.RadioButton();
            this.radioButtonCONSIGNOR = new System.Windows.Forms.RadioButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.YN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TSTATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxFSTATION = new System.Windows.Forms.ComboBox();
            this.buttonSELECTALL = new System.Windows.Forms.Button();
            this.buttonCLEAR = new System.Windows.Forms.Button();
            this.buttonINVERT = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCLOSE = new System.Windows.Forms.Button();
            this.radioButtonCONSIGNEE = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(295, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "FROM STATION";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radioButtonGROUPWISE
            // 
            this.radioButtonGROUPWISE.AutoSize = true;
            this.radioButtonGROUPWISE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonGROUPWISE.Location = new System.Drawing.Point(33, 56);
            this.radioButtonGROUPWISE.Name = "radioButtonGROUPWISE";
            this.radioButtonGROUPWISE.Size = new System.Drawing.Size(112, 19);
            this.radioButtonGROUPWISE.TabIndex = 6;
            this.radioButtonGROUPWISE.TabStop = true;
            this.radioButtonGROUPWISE.Text = "GROUP WISE";
            this.radioButtonGROUPWISE.UseVisualStyleBackColor = true;
            this.radioButtonGROUPWISE.CheckedChanged += new System.EventHandler(this.radioButtonGROUPWISE_CheckedChanged);
            // 
            // radioButtonCONSIGNOR
            // 
            this.radioButtonCONSIGNOR.AutoSize = true;
            this.radioButtonCONSIGNOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCONSIGNOR.Location = new System.Drawing.Point(33, 79);
            this.radioButtonCONSIGNOR.Name = "radioButtonCONSIGNOR";
            this.radioButtonCONSIGNOR.Size = new System.Drawing.Size(107, 19);
            this.radioButtonCONSIGNOR.TabIndex = 7;
            this.radioButtonCONSIGNOR.TabStop = true;
            this.radioButtonCONSIGNOR.Text = "CONSIGNOR";
            this.radioButtonCONSIGNOR.UseVisualStyleBackColor = true;
            this.radioButtonCONSIGNOR.CheckedChanged += new System.EventHandler(this.radioButtonCONSIGNOR_CheckedChanged);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YN,
            this.TSTATION});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(96, 129);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(540, 314);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // YN
            // 
            this.YN.FillWeight = 30F;
            this.YN.HeaderText = "YN";
            this.YN.Name = "YN";
            this.YN.Width = 30;
            // 
            // TSTATION
            // 
            this.TSTATION.FillWeight = 200F;
            this.TSTATION.HeaderText = "DESTINATION";
            this.TSTATION.Name = "TSTATION";
            this.TSTATION.ReadOnly = true;
            this.TSTATION.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TSTATION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TSTATION.Width = 200;
            // 
            // comboBoxFSTATION
            // 
            this.comboBoxFSTATION.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFSTATION.FormattingEnabled = true;
            this.comboBoxFSTATION.Location = new System.Drawing.Point(420, 87);
            this.comboBoxFSTATION.Name = "comboBoxFSTATION";
            this.comboBoxFSTATION.Size = new System.Drawing.Size(190, 23);
            this.comboBoxFSTATION.TabIndex = 9;
            this.comboBoxFSTATION.SelectedIndexChanged += new System.EventHandler(this.comboBoxFSTATION_SelectedIndexChanged);
            // 
            // buttonSELECTALL
            // 
            this.buttonSELECTALL.BackColor = System.Drawing.Color.MistyRose;
            this.buttonSELECTALL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSELECTALL.Location = new System.Drawing.Point(99, 450);
            this.buttonSELECTALL.Name = "buttonSELECTALL";
            this.buttonSELECTALL.Size = new System.Drawing.Size(101, 34);
            this.buttonSELECTALL.TabIndex = 11;
            this.buttonSELECTALL.Text = "SELECT ALL";
            this.buttonSELECTALL.UseVisualStyleBackColor = false;
            this.buttonSELECTALL.Click += new System.EventHandler(this.buttonSELECTALL_Click);
            // 
            // buttonCLEAR
            // 
            this.buttonCLEAR.BackColor = System.Drawing.Color.MistyRose;
            this.buttonCLEAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCLEAR.Location = new System.Drawing.Point(206, 449);
            this.buttonCLEAR.Name = "buttonCLEAR";
            this.buttonCLEAR.Size = new System.Drawing.Size(101, 34);
            this.buttonCLEAR.TabIndex = 12;
            this.buttonCLEAR.Text = "CLEAR";
            this.buttonCLEAR.UseVisualStyleBackColor = false;
            this.buttonCLEAR.Click += new System.EventHandler(this.buttonCLEAR_Click);
            // 
            // buttonINVERT
            // 
            this.buttonINVERT.BackColor = System.Drawing.Color.MistyRose;
            this.buttonINVERT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonINVERT.Location = new System.Drawing.Point(313, 449);
            this.buttonINVERT.Name = "buttonINVERT";
            this.buttonINVERT.Size = new System.Drawing.Size(101, 34);
            this.buttonINVERT.TabIndex = 13;
            this.buttonINVERT.Text = "INVERT";
            this.buttonINVERT.UseVisualStyleBackColor = false;
            this.buttonINVERT.Click += new System.EventHandler(this.buttonINVERT_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.MistyRose;
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(420, 449);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(101, 34);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCLOSE
            // 
            this.buttonCLOSE.BackColor = System.Drawing.Color.MistyRose;
            this.buttonCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCLOSE.Location = new System.Drawing.Point(527, 449);
            this.buttonCLOSE.Name = "buttonCLOSE";
            this.buttonCLOSE.Size = new System.Drawing.Size(101, 34);
            this.buttonCLOSE.TabIndex = 15;
            this.buttonCLOSE.Text = "&CLOSE";
            this.buttonCLOSE.UseVisualStyleBackColor = false;
            this.buttonCLOSE.Click += new System.EventHandler(this.buttonCLOSE_Click);
            // 
            // radioButtonCONSIGNEE
            // 
            this.radioButtonCONSIGNEE.AutoSize = true;
            this.radioButtonCONSIGNEE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCONSIGNEE.Location = new System.Drawing.Point(32, 104);
            this.radioButtonCONSIGNEE.Name = "radioButtonCONSIGNEE";
            this.radioButtonCONSIGNEE.Size = new System.Drawing.Size(105, 19);
            this.radioButtonCONSIGNEE.TabIndex = 16;
            this.radioButtonCONSIGNEE.TabStop = true;
            this.radioButtonCONSIGNEE.Text = "CONSIGNEE";
            this.radioButtonCONSIGNEE.UseVisualStyleBackColor = true;
            this.radioButtonCONSIGNEE.CheckedChanged += new System.EventHandler(this.radioButtonCONSIGNEE_CheckedChanged);
            // 
            // diary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 509);
            this.Controls.Add(this.radioButtonCONSIGNEE);
            this.Controls.Add(this.buttonCLOSE);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonINVERT);
            this.Controls.Add(this.buttonCLEAR);
            this.Controls.Add(this.buttonSELECTALL);
            this.Controls.Add(this.comboBoxFSTATION);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.radioButtonCONSIGNOR);
            this.Controls.Add(this.radioButtonGROUPWISE);
            this.Controls.Add(this.label1);
            this.Name = "diary";
            this.Text = "BOOKING DIARY";
            this.Load += new System.EventHandler(this.diary_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.radioButtonGROUPWISE, 0);
            this.Controls.SetChildIndex(this.radioButtonCONSIGNOR, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.comboBoxFSTATION, 0);
            this.Controls.SetChildIndex(this.buttonSELECTALL, 0);
            this.Controls.SetChildIndex(this.buttonCLEAR, 0);
            this.Controls.SetChildIndex(this.buttonINVERT, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCLOSE, 0);
            this.Controls.SetChildIndex(this.radioButtonCONSIGNEE, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonGROUPWISE;
        private System.Windows.Forms.RadioButton radioButtonCONSIGNOR;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBoxFSTATION;
        private System.Windows.Forms.Button buttonSELECTALL;
        private System.Windows.Forms.Button buttonCLEAR;
        private System.Windows.Forms.Button buttonINVERT;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCLOSE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn YN;
        private System.Windows.Forms.DataGridViewTextBoxColumn TSTATION;
        private System.Windows.Forms.RadioButton radioButtonCONSIGNEE;
    }
}
