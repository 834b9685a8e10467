namespace BELNEVIK
{
    partial class BUSY_BILTY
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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.FROMBILLNO = new System.Windows.Forms.TextBox();
            this.TOBILLNO = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtBILLDATE = new System.Windows.Forms.TextBox();
            this.buttonCALLDATA = new System.Windows.Forms.Button();
            this.buttonGENERATE = new System.Windows.Forms.Button();
            this.buttonPRINT = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            alternatingRowStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.Location = new System.Drawing.Point(14, 204);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1172, 382);
            this.dataGridView1.TabIndex = 5;
            // 
            // FROMBILLNO
            // 
            this.FROMBILLNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FROMBILLNO.Location = new System.Drawing.Point(495, 107);
            this.FROMBILLNO.Name = "FROMBILLNO";
            this.FROMBILLNO.Size = new System.Drawing.Size(84, 21);
            this.FROMBILLNO.TabIndex = 6;
            this.FROMBILLNO.TextChanged += new System.EventHandler(this.FROMBILLNO_TextChanged);
            // 
            // TOBILLNO
            // 
            this.TOBILLNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TOBILLNO.Location = new System.Drawing.Point(613, 107);
            this.TOBILLNO.Name = "TOBILLNO";
            this.TOBILLNO.Size = new System.Drawing.Size(87, 21);
            this.TOBILLNO.TabIndex = 7;
            this.TOBILLNO.TextChanged += new System.EventHandler(this.TOBILLNO_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(376, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "FROM BILL No";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(585, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "TO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(492, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "DATE";
            // 
            // dtBILLDATE
            // 
            this.dtBILLDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtBILLDATE.Location = new System.Drawing.Point(554, 65);
            this.dtBILLDATE.Name = "dtBILLDATE";
            this.dtBILLDATE.Size = new System.Drawing.Size(100, 21);
            this.dtBILLDATE.TabIndex = 10;
            this.dtBILLDATE.TextChanged += new System.EventHandler(this.dtBILLDATE_TextChanged);
            // 
            // buttonCALLDATA
            // 
            this.buttonCALLDATA.BackColor = System.Drawing.Color.MistyRose;
            this.buttonCALLDATA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCALLDATA.ForeColor = System.Drawing.Color.Maroon;
            this.buttonCALLDATA.Location = new System.Drawing.Point(412, 146);
            this.buttonCALLDATA.Name = "buttonCALLDATA";
            this.buttonCALLDATA.Size = new System.Drawing.Size(111, 37);
            this.buttonCALLDATA.TabIndex = 12;
            this.buttonCALLDATA.Text = "CALL DATA";
            this.buttonCALLDATA.UseVisualStyleBackColor = false;
            this.buttonCALLDATA.Click += new System.EventHandler(this.buttonCALLDATA_Click);
            // 
            // buttonGENERATE
            // 
            this.buttonGENERATE.BackColor = System.Drawing.Color.MistyRose;
            this.buttonGENERATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGENERATE.ForeColor = System.Drawing.Color.Maroon;
            this.buttonGENERATE.Location = new System.Drawing.Point(529, 146);
            this.buttonGENERATE.Name = "buttonGENERATE";
            this.buttonGENERATE.Size = new System.Drawing.Size(111, 37);
            this.buttonGENERATE.TabIndex = 13;
            this.buttonGENERATE.Text = "GENERATE";
            this.buttonGENERATE.UseVisualStyleBackColor = false;
            this.buttonGENERATE.Click += new System.EventHandler(this.buttonGENERATE_Click);
            // 
            // buttonPRINT
            // 
            this.buttonPRINT.BackColor = System.Drawing.Color.MistyRose;
            this.buttonPRINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPRINT.ForeColor = System.Drawing.Color.Maroon;
            this.buttonPRINT.Location = new System.Drawing.Point(646, 146);
            this.buttonPRINT.Name = "buttonPRINT";
            this.buttonPRINT.Size = new System.Drawing.Size(111, 37);
            this.buttonPRINT.TabIndex = 15;
            this.buttonPRINT.Text = "PRINT";
            this.buttonPRINT.UseVisualStyleBackColor = false;
            this.buttonPRINT.Click += new System.EventHandler(this.buttonPRINT_Click);
            // 
            // BUSY_BILTY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1203, 664);
            this.Controls.Add(this.buttonPRINT);
            this.Controls.Add(this.buttonGENERATE);
            this.Controls.Add(this.buttonCALLDATA);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtBILLDATE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TOBILLNO);
            this.Controls.Add(this.FROMBILLNO);
            this.Controls.Add(this.dataGridView1);
            this.Name = "BUSY_BILTY";
            this.Text = "BILTY SOFT";
            this.Load += new System.EventHandler(this.BUSY_BILTY_Load);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.FROMBILLNO, 0);
            this.Controls.SetChildIndex(this.TOBILLNO, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dtBILLDATE, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.buttonCALLDATA, 0);
            this.Controls.SetChildIndex(this.buttonGENERATE, 0);
            this.Controls.SetChildIndex(this.buttonPRINT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox FROMBILLNO;
        private System.Windows.Forms.TextBox TOBILLNO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox dtBILLDATE;
        private System.Windows.Forms.Button buttonCALLDATA;
        private System.Windows.Forms.Button buttonGENERATE;
        private System.Windows.Forms.Button buttonPRINT;
    }
}
