namespace BELNEVIK
{
    partial class BILTYCOMM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // LR number / consigner panel
        private System.Windows.Forms.Label lblSHOWGRID;
        private System.Windows.Forms.Panel pnlEntry;
        private System.Windows.Forms.Label lblLR;
        private System.Windows.Forms.TextBox txtLRNO;
        private System.Windows.Forms.Label lblCONSIGNER;
        private System.Windows.Forms.TextBox chCONSIGNER;
        private System.Windows.Forms.Label lblPAIDDATE;
        private System.Windows.Forms.TextBox dtPAIDDATE;
        private System.Windows.Forms.CheckBox chkPAID;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblCONSIGNEE;
        private System.Windows.Forms.TextBox chCONSIGNEE;
        private System.Windows.Forms.Label lblBOOKDATE;
        private System.Windows.Forms.TextBox dtBOOKDATE;
        private System.Windows.Forms.Label lblFREIGHT;
        private System.Windows.Forms.TextBox nuFREIGHT;
        private System.Windows.Forms.Label lblRATE;
        private System.Windows.Forms.TextBox nuRATE;
        private System.Windows.Forms.Label lblPACKAGES;
        private System.Windows.Forms.TextBox txtQTY;

        // Consigner statement panel
        private System.Windows.Forms.Panel pnlStatement;
        private System.Windows.Forms.Label lblSELECT;
        private System.Windows.Forms.TextBox chSTMTCONSIGNER;
        private System.Windows.Forms.Label lblSELECTHINT;
        private System.Windows.Forms.Label lblSTMTDATE;
        private System.Windows.Forms.TextBox dtSTMTDATE;
        private System.Windows.Forms.Button btnSTATEMENT;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Whether to dispose of managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support - do not edit.
        /// </summary>
        private void InitializeComponent()
        {
            lblSHOWGRID = new System.Windows.Forms.Label();
            pnlEntry = new System.Windows.Forms.Panel();
            lblLR = new System.Windows.Forms.Label();
            txtLRNO = new System.Windows.Forms.TextBox();
            lblCONSIGNER = new System.Windows.Forms.Label();
            chCONSIGNER = new System.Windows.Forms.TextBox();
            lblPAIDDATE = new System.Windows.Forms.Label();
            dtPAIDDATE = new System.Windows.Forms.TextBox();
            chkPAID = new System.Windows.Forms.CheckBox();
            btnOK = new System.Windows.Forms.Button();
            lblCONSIGNEE = new System.Windows.Forms.Label();
            chCONSIGNEE = new System.Windows.Forms.TextBox();
            lblBOOKDATE = new System.Windows.Forms.Label();
            dtBOOKDATE = new System.Windows.Forms.TextBox();
            lblFREIGHT = new System.Windows.Forms.Label();
            nuFREIGHT = new System.Windows.Forms.TextBox();
            lblRATE = new System.Windows.Forms.Label();
            nuRATE = new System.Windows.Forms.TextBox();
            lblPACKAGES = new System.Windows.Forms.Label();
            txtQTY = new System.Windows.Forms.TextBox();
            pnlStatement = new System.Windows.Forms.Panel();
            lblSELECT = new System.Windows.Forms.Label();
            chSTMTCONSIGNER = new System.Windows.Forms.TextBox();
            lblSELECTHINT = new System.Windows.Forms.Label();
            lblSTMTDATE = new System.Windows.Forms.Label();
            dtSTMTDATE = new System.Windows.Forms.TextBox();
            btnSTATEMENT = new System.Windows.Forms.Button();
            pnlEntry.SuspendLayout();
            pnlStatement.SuspendLayout();
            SuspendLayout();
            // 
            // lblSHOWGRID
            // 
            lblSHOWGRID.AutoSize = true;
            lblSHOWGRID.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSHOWGRID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            lblSHOWGRID.ForeColor = System.Drawing.Color.FromArgb(255, 0, 128);
            lblSHOWGRID.Location = new System.Drawing.Point(30, 102);
            lblSHOWGRID.Name = "lblSHOWGRID";
            lblSHOWGRID.Size = new System.Drawing.Size(215, 16);
            lblSHOWGRID.TabIndex = 0;
            lblSHOWGRID.Text = "Click to show statement in grid";
            lblSHOWGRID.Click += lblSHOWGRID_Click;
            // 
            // pnlEntry
            // 
            pnlEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlEntry.Controls.Add(lblLR);
            pnlEntry.Controls.Add(txtLRNO);
            pnlEntry.Controls.Add(lblCONSIGNER);
            pnlEntry.Controls.Add(chCONSIGNER);
            pnlEntry.Controls.Add(lblPAIDDATE);
            pnlEntry.Controls.Add(dtPAIDDATE);
            pnlEntry.Controls.Add(chkPAID);
            pnlEntry.Controls.Add(btnOK);
            pnlEntry.Controls.Add(lblCONSIGNEE);
            pnlEntry.Controls.Add(chCONSIGNEE);
            pnlEntry.Controls.Add(lblBOOKDATE);
            pnlEntry.Controls.Add(dtBOOKDATE);
            pnlEntry.Controls.Add(lblFREIGHT);
            pnlEntry.Controls.Add(nuFREIGHT);
            pnlEntry.Controls.Add(lblRATE);
            pnlEntry.Controls.Add(nuRATE);
            pnlEntry.Controls.Add(lblPACKAGES);
            pnlEntry.Controls.Add(txtQTY);
            pnlEntry.Location = new System.Drawing.Point(20, 126);
            pnlEntry.Name = "pnlEntry";
            pnlEntry.Size = new System.Drawing.Size(1011, 215);
            pnlEntry.TabIndex = 1;
            // 
            // lblLR
            // 
            lblLR.AutoSize = true;
            lblLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lblLR.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblLR.Location = new System.Drawing.Point(18, 34);
            lblLR.Name = "lblLR";
            lblLR.Size = new System.Drawing.Size(113, 20);
            lblLR.TabIndex = 0;
            lblLR.Text = "Enter LR No:";
            // 
            // txtLRNO
            // 
            txtLRNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            txtLRNO.Location = new System.Drawing.Point(140, 28);
            txtLRNO.MaxLength = 10;
            txtLRNO.Name = "txtLRNO";
            txtLRNO.Size = new System.Drawing.Size(160, 29);
            txtLRNO.TabIndex = 0;
            txtLRNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtLRNO.TextChanged += txtLRNO_TextChanged;
            txtLRNO.KeyDown += txtLRNO_KeyDown;
            txtLRNO.KeyPress += txtLRNO_KeyPress;
            // 
            // lblCONSIGNER
            // 
            lblCONSIGNER.AutoSize = true;
            lblCONSIGNER.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            lblCONSIGNER.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblCONSIGNER.Location = new System.Drawing.Point(330, 8);
            lblCONSIGNER.Name = "lblCONSIGNER";
            lblCONSIGNER.Size = new System.Drawing.Size(81, 17);
            lblCONSIGNER.TabIndex = 1;
            lblCONSIGNER.Text = "Consigner";
            // 
            // chCONSIGNER
            // 
            chCONSIGNER.BackColor = System.Drawing.Color.FromArgb(230, 235, 251);
            chCONSIGNER.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chCONSIGNER.Location = new System.Drawing.Point(330, 28);
            chCONSIGNER.Name = "chCONSIGNER";
            chCONSIGNER.ReadOnly = true;
            chCONSIGNER.Size = new System.Drawing.Size(650, 26);
            chCONSIGNER.TabIndex = 20;
            chCONSIGNER.TabStop = false;
            // 
            // lblPAIDDATE
            // 
            lblPAIDDATE.AutoSize = true;
            lblPAIDDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lblPAIDDATE.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblPAIDDATE.Location = new System.Drawing.Point(30, 100);
            lblPAIDDATE.Name = "lblPAIDDATE";
            lblPAIDDATE.Size = new System.Drawing.Size(88, 20);
            lblPAIDDATE.TabIndex = 2;
            lblPAIDDATE.Text = "Paid Date";
            // 
            // dtPAIDDATE
            // 
            dtPAIDDATE.Enabled = false;
            dtPAIDDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            dtPAIDDATE.Location = new System.Drawing.Point(22, 128);
            dtPAIDDATE.Name = "dtPAIDDATE";
            dtPAIDDATE.Size = new System.Drawing.Size(130, 26);
            dtPAIDDATE.TabIndex = 2;
            dtPAIDDATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkPAID
            // 
            chkPAID.AutoSize = true;
            chkPAID.Enabled = false;
            chkPAID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            chkPAID.Location = new System.Drawing.Point(175, 96);
            chkPAID.Name = "chkPAID";
            chkPAID.Size = new System.Drawing.Size(75, 28);
            chkPAID.TabIndex = 1;
            chkPAID.Text = "PAID";
            chkPAID.UseVisualStyleBackColor = true;
            chkPAID.CheckedChanged += chkPAID_CheckedChanged;
            chkPAID.KeyDown += chkPAID_KeyDown;
            // 
            // btnOK
            // 
            btnOK.Enabled = false;
            btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            btnOK.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            btnOK.Location = new System.Drawing.Point(175, 126);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(90, 36);
            btnOK.TabIndex = 3;
            btnOK.Text = "&OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // lblCONSIGNEE
            // 
            lblCONSIGNEE.AutoSize = true;
            lblCONSIGNEE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            lblCONSIGNEE.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblCONSIGNEE.Location = new System.Drawing.Point(330, 96);
            lblCONSIGNEE.Name = "lblCONSIGNEE";
            lblCONSIGNEE.Size = new System.Drawing.Size(135, 17);
            lblCONSIGNEE.TabIndex = 3;
            lblCONSIGNEE.Text = "Consignee Name:";
            // 
            // chCONSIGNEE
            // 
            chCONSIGNEE.BackColor = System.Drawing.Color.FromArgb(230, 235, 251);
            chCONSIGNEE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            chCONSIGNEE.Location = new System.Drawing.Point(480, 92);
            chCONSIGNEE.Name = "chCONSIGNEE";
            chCONSIGNEE.ReadOnly = true;
            chCONSIGNEE.Size = new System.Drawing.Size(500, 23);
            chCONSIGNEE.TabIndex = 21;
            chCONSIGNEE.TabStop = false;
            // 
            // lblBOOKDATE
            // 
            lblBOOKDATE.AutoSize = true;
            lblBOOKDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            lblBOOKDATE.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblBOOKDATE.Location = new System.Drawing.Point(414, 130);
            lblBOOKDATE.Name = "lblBOOKDATE";
            lblBOOKDATE.Size = new System.Drawing.Size(47, 17);
            lblBOOKDATE.TabIndex = 4;
            lblBOOKDATE.Text = "Date:";
            // 
            // dtBOOKDATE
            // 
            dtBOOKDATE.BackColor = System.Drawing.Color.FromArgb(230, 235, 251);
            dtBOOKDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            dtBOOKDATE.Location = new System.Drawing.Point(480, 126);
            dtBOOKDATE.Name = "dtBOOKDATE";
            dtBOOKDATE.ReadOnly = true;
            dtBOOKDATE.Size = new System.Drawing.Size(120, 23);
            dtBOOKDATE.TabIndex = 22;
            dtBOOKDATE.TabStop = false;
            // 
            // lblFREIGHT
            // 
            lblFREIGHT.AutoSize = true;
            lblFREIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            lblFREIGHT.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblFREIGHT.Location = new System.Drawing.Point(640, 130);
            lblFREIGHT.Name = "lblFREIGHT";
            lblFREIGHT.Size = new System.Drawing.Size(64, 17);
            lblFREIGHT.TabIndex = 5;
            lblFREIGHT.Text = "Freight:";
            // 
            // nuFREIGHT
            // 
            nuFREIGHT.BackColor = System.Drawing.Color.FromArgb(230, 235, 251);
            nuFREIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            nuFREIGHT.Location = new System.Drawing.Point(710, 126);
            nuFREIGHT.Name = "nuFREIGHT";
            nuFREIGHT.ReadOnly = true;
            nuFREIGHT.Size = new System.Drawing.Size(138, 23);
            nuFREIGHT.TabIndex = 23;
            nuFREIGHT.TabStop = false;
            nuFREIGHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRATE
            // 
            lblRATE.AutoSize = true;
            lblRATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            lblRATE.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblRATE.Location = new System.Drawing.Point(418, 166);
            lblRATE.Name = "lblRATE";
            lblRATE.Size = new System.Drawing.Size(42, 17);
            lblRATE.TabIndex = 6;
            lblRATE.Text = "Rate";
            // 
            // nuRATE
            // 
            nuRATE.BackColor = System.Drawing.Color.FromArgb(230, 235, 251);
            nuRATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            nuRATE.Location = new System.Drawing.Point(480, 162);
            nuRATE.Name = "nuRATE";
            nuRATE.ReadOnly = true;
            nuRATE.Size = new System.Drawing.Size(120, 23);
            nuRATE.TabIndex = 24;
            nuRATE.TabStop = false;
            nuRATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPACKAGES
            // 
            lblPACKAGES.AutoSize = true;
            lblPACKAGES.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            lblPACKAGES.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblPACKAGES.Location = new System.Drawing.Point(620, 166);
            lblPACKAGES.Name = "lblPACKAGES";
            lblPACKAGES.Size = new System.Drawing.Size(127, 17);
            lblPACKAGES.TabIndex = 7;
            lblPACKAGES.Text = "No. of Packages";
            // 
            // txtQTY
            // 
            txtQTY.BackColor = System.Drawing.Color.FromArgb(230, 235, 251);
            txtQTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            txtQTY.Location = new System.Drawing.Point(753, 162);
            txtQTY.Name = "txtQTY";
            txtQTY.ReadOnly = true;
            txtQTY.Size = new System.Drawing.Size(95, 23);
            txtQTY.TabIndex = 25;
            txtQTY.TabStop = false;
            txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlStatement
            // 
            pnlStatement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlStatement.Controls.Add(lblSELECT);
            pnlStatement.Controls.Add(chSTMTCONSIGNER);
            pnlStatement.Controls.Add(lblSELECTHINT);
            pnlStatement.Controls.Add(lblSTMTDATE);
            pnlStatement.Controls.Add(dtSTMTDATE);
            pnlStatement.Controls.Add(btnSTATEMENT);
            pnlStatement.Location = new System.Drawing.Point(20, 356);
            pnlStatement.Name = "pnlStatement";
            pnlStatement.Size = new System.Drawing.Size(1011, 135);
            pnlStatement.TabIndex = 2;
            // 
            // lblSELECT
            // 
            lblSELECT.AutoSize = true;
            lblSELECT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lblSELECT.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblSELECT.Location = new System.Drawing.Point(160, 14);
            lblSELECT.Name = "lblSELECT";
            lblSELECT.Size = new System.Drawing.Size(146, 20);
            lblSELECT.TabIndex = 0;
            lblSELECT.Text = "Select Consigner";
            // 
            // chSTMTCONSIGNER
            // 
            chSTMTCONSIGNER.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            chSTMTCONSIGNER.Location = new System.Drawing.Point(160, 40);
            chSTMTCONSIGNER.Name = "chSTMTCONSIGNER";
            chSTMTCONSIGNER.ReadOnly = true;
            chSTMTCONSIGNER.Size = new System.Drawing.Size(420, 26);
            chSTMTCONSIGNER.TabIndex = 4;
            chSTMTCONSIGNER.KeyDown += chSTMTCONSIGNER_KeyDown;
            // 
            // lblSELECTHINT
            // 
            lblSELECTHINT.AutoSize = true;
            lblSELECTHINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            lblSELECTHINT.ForeColor = System.Drawing.Color.DimGray;
            lblSELECTHINT.Location = new System.Drawing.Point(160, 70);
            lblSELECTHINT.Name = "lblSELECTHINT";
            lblSELECTHINT.Size = new System.Drawing.Size(183, 13);
            lblSELECTHINT.TabIndex = 1;
            lblSELECTHINT.Text = "Press Enter to search, Delete to clear";
            // 
            // lblSTMTDATE
            // 
            lblSTMTDATE.AutoSize = true;
            lblSTMTDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lblSTMTDATE.ForeColor = System.Drawing.Color.FromArgb(128, 0, 64);
            lblSTMTDATE.Location = new System.Drawing.Point(600, 14);
            lblSTMTDATE.Name = "lblSTMTDATE";
            lblSTMTDATE.Size = new System.Drawing.Size(137, 20);
            lblSTMTDATE.TabIndex = 2;
            lblSTMTDATE.Text = "Enter Paid Date";
            // 
            // dtSTMTDATE
            // 
            dtSTMTDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            dtSTMTDATE.Location = new System.Drawing.Point(600, 40);
            dtSTMTDATE.Name = "dtSTMTDATE";
            dtSTMTDATE.Size = new System.Drawing.Size(150, 26);
            dtSTMTDATE.TabIndex = 5;
            dtSTMTDATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSTATEMENT
            // 
            btnSTATEMENT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            btnSTATEMENT.Location = new System.Drawing.Point(775, 34);
            btnSTATEMENT.Name = "btnSTATEMENT";
            btnSTATEMENT.Size = new System.Drawing.Size(130, 38);
            btnSTATEMENT.TabIndex = 6;
            btnSTATEMENT.Text = "STATEMENT";
            btnSTATEMENT.UseVisualStyleBackColor = true;
            btnSTATEMENT.Click += btnSTATEMENT_Click;
            // 
            // BILTYCOMM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1051, 510);
            Controls.Add(pnlStatement);
            Controls.Add(pnlEntry);
            Controls.Add(lblSHOWGRID);
            Name = "BILTYCOMM";
            Text = "CONSIGNER BILTY COMMISSION ENTRY";
            Load += BILTYCOMM_Load;
            Controls.SetChildIndex(lblSHOWGRID, 0);
            Controls.SetChildIndex(pnlEntry, 0);
            Controls.SetChildIndex(pnlStatement, 0);
            pnlEntry.ResumeLayout(false);
            pnlEntry.PerformLayout();
            pnlStatement.ResumeLayout(false);
            pnlStatement.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
