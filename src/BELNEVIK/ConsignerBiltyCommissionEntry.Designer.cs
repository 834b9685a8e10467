namespace BELNEVIK
{
    partial class ConsignerBiltyCommissionEntry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblShowStatement = new System.Windows.Forms.Label();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            this.pnlEntry = new System.Windows.Forms.Panel();
            this.lblLRNO = new System.Windows.Forms.Label();
            this.txtLRNO = new System.Windows.Forms.TextBox();
            this.lblConsignerHeader = new System.Windows.Forms.Label();
            this.txtCONSIGNERNAME = new System.Windows.Forms.TextBox();
            this.lblPaidDate = new System.Windows.Forms.Label();
            this.dtPAIDDATE = new System.Windows.Forms.TextBox();
            this.chkPAID = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblConsigneeName = new System.Windows.Forms.Label();
            this.txtCONSIGNEENAME = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDATE = new System.Windows.Forms.TextBox();
            this.lblFreight = new System.Windows.Forms.Label();
            this.txtFREIGHT = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRATE = new System.Windows.Forms.TextBox();
            this.lblPackages = new System.Windows.Forms.Label();
            this.txtPACKAGES = new System.Windows.Forms.TextBox();
            this.pnlStatementFilter = new System.Windows.Forms.Panel();
            this.lblSelectConsigner = new System.Windows.Forms.Label();
            this.cmbCONSIGNER = new MyControlApp.SmartComboBox();
            this.lblEnterPaidDate = new System.Windows.Forms.Label();
            this.dtSTMTPAIDDATE = new System.Windows.Forms.TextBox();
            this.btnSTATEMENT = new System.Windows.Forms.Button();
            this.dgvSTATEMENT = new System.Windows.Forms.DataGridView();
            this.colSNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLRNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCONSIGNER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCONSIGNEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFREIGHT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPACKAGES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPAIDDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPAID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlEntry.SuspendLayout();
            this.pnlStatementFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSTATEMENT)).BeginInit();
            this.SuspendLayout();
            // 
            // lblShowStatement
            // 
            this.lblShowStatement.AutoSize = true;
            this.lblShowStatement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowStatement.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblShowStatement.ForeColor = System.Drawing.Color.Maroon;
            this.lblShowStatement.Location = new System.Drawing.Point(15, 53);
            this.lblShowStatement.Name = "lblShowStatement";
            this.lblShowStatement.Size = new System.Drawing.Size(187, 15);
            this.lblShowStatement.TabIndex = 0;
            this.lblShowStatement.Text = "Click for show statement in grid";
            this.lblShowStatement.Click += new System.EventHandler(this.lblShowStatement_Click);
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(820, 53);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(91, 15);
            this.favouriteLabel1.TabIndex = 1;
            this.favouriteLabel1.Text = "Send to MyApp";
            // 
            // pnlEntry
            // 
            this.pnlEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEntry.Controls.Add(this.lblLRNO);
            this.pnlEntry.Controls.Add(this.txtLRNO);
            this.pnlEntry.Controls.Add(this.lblConsignerHeader);
            this.pnlEntry.Controls.Add(this.txtCONSIGNERNAME);
            this.pnlEntry.Controls.Add(this.lblPaidDate);
            this.pnlEntry.Controls.Add(this.dtPAIDDATE);
            this.pnlEntry.Controls.Add(this.chkPAID);
            this.pnlEntry.Controls.Add(this.btnOK);
            this.pnlEntry.Controls.Add(this.lblConsigneeName);
            this.pnlEntry.Controls.Add(this.txtCONSIGNEENAME);
            this.pnlEntry.Controls.Add(this.lblDate);
            this.pnlEntry.Controls.Add(this.txtDATE);
            this.pnlEntry.Controls.Add(this.lblFreight);
            this.pnlEntry.Controls.Add(this.txtFREIGHT);
            this.pnlEntry.Controls.Add(this.lblRate);
            this.pnlEntry.Controls.Add(this.txtRATE);
            this.pnlEntry.Controls.Add(this.lblPackages);
            this.pnlEntry.Controls.Add(this.txtPACKAGES);
            this.pnlEntry.Location = new System.Drawing.Point(15, 88);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(930, 230);
            this.pnlEntry.TabIndex = 2;
            // 
            // lblLRNO
            // 
            this.lblLRNO.AutoSize = true;
            this.lblLRNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblLRNO.ForeColor = System.Drawing.Color.Maroon;
            this.lblLRNO.Location = new System.Drawing.Point(20, 25);
            this.lblLRNO.Name = "lblLRNO";
            this.lblLRNO.Size = new System.Drawing.Size(100, 18);
            this.lblLRNO.TabIndex = 0;
            this.lblLRNO.Text = "Enter Lr No:";
            // 
            // txtLRNO
            // 
            this.txtLRNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.txtLRNO.Location = new System.Drawing.Point(150, 18);
            this.txtLRNO.Name = "txtLRNO";
            this.txtLRNO.Size = new System.Drawing.Size(160, 32);
            this.txtLRNO.TabIndex = 1;
            this.txtLRNO.Text = "0";
            this.txtLRNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLRNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLRNO_KeyPress);
            this.txtLRNO.Leave += new System.EventHandler(this.txtLRNO_Leave);
            // 
            // lblConsignerHeader
            // 
            this.lblConsignerHeader.AutoSize = true;
            this.lblConsignerHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConsignerHeader.Location = new System.Drawing.Point(430, 10);
            this.lblConsignerHeader.Name = "lblConsignerHeader";
            this.lblConsignerHeader.Size = new System.Drawing.Size(77, 16);
            this.lblConsignerHeader.TabIndex = 2;
            this.lblConsignerHeader.Text = "Consigner";
            // 
            // txtCONSIGNERNAME
            // 
            this.txtCONSIGNERNAME.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCONSIGNERNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtCONSIGNERNAME.Location = new System.Drawing.Point(430, 30);
            this.txtCONSIGNERNAME.Name = "txtCONSIGNERNAME";
            this.txtCONSIGNERNAME.ReadOnly = true;
            this.txtCONSIGNERNAME.Size = new System.Drawing.Size(470, 22);
            this.txtCONSIGNERNAME.TabIndex = 3;
            this.txtCONSIGNERNAME.TabStop = false;
            // 
            // lblPaidDate
            // 
            this.lblPaidDate.AutoSize = true;
            this.lblPaidDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblPaidDate.ForeColor = System.Drawing.Color.Maroon;
            this.lblPaidDate.Location = new System.Drawing.Point(20, 88);
            this.lblPaidDate.Name = "lblPaidDate";
            this.lblPaidDate.Size = new System.Drawing.Size(79, 17);
            this.lblPaidDate.TabIndex = 4;
            this.lblPaidDate.Text = "Paid Date";
            // 
            // dtPAIDDATE
            // 
            this.dtPAIDDATE.Enabled = false;
            this.dtPAIDDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtPAIDDATE.Location = new System.Drawing.Point(20, 111);
            this.dtPAIDDATE.Name = "dtPAIDDATE";
            this.dtPAIDDATE.Size = new System.Drawing.Size(120, 22);
            this.dtPAIDDATE.TabIndex = 5;
            this.dtPAIDDATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkPAID
            // 
            this.chkPAID.AutoSize = true;
            this.chkPAID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.chkPAID.Location = new System.Drawing.Point(160, 114);
            this.chkPAID.Name = "chkPAID";
            this.chkPAID.Size = new System.Drawing.Size(64, 22);
            this.chkPAID.TabIndex = 6;
            this.chkPAID.Text = "PAID";
            this.chkPAID.UseVisualStyleBackColor = true;
            this.chkPAID.CheckedChanged += new System.EventHandler(this.chkPAID_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(160, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 34);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblConsigneeName
            // 
            this.lblConsigneeName.AutoSize = true;
            this.lblConsigneeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblConsigneeName.Location = new System.Drawing.Point(430, 78);
            this.lblConsigneeName.Name = "lblConsigneeName";
            this.lblConsigneeName.Size = new System.Drawing.Size(130, 16);
            this.lblConsigneeName.TabIndex = 8;
            this.lblConsigneeName.Text = "Consignee Name:";
            // 
            // txtCONSIGNEENAME
            // 
            this.txtCONSIGNEENAME.BackColor = System.Drawing.Color.Lavender;
            this.txtCONSIGNEENAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtCONSIGNEENAME.Location = new System.Drawing.Point(560, 74);
            this.txtCONSIGNEENAME.Name = "txtCONSIGNEENAME";
            this.txtCONSIGNEENAME.ReadOnly = true;
            this.txtCONSIGNEENAME.Size = new System.Drawing.Size(340, 22);
            this.txtCONSIGNEENAME.TabIndex = 9;
            this.txtCONSIGNEENAME.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDate.Location = new System.Drawing.Point(450, 116);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 16);
            this.lblDate.TabIndex = 10;
            this.lblDate.Text = "Date";
            // 
            // txtDATE
            // 
            this.txtDATE.BackColor = System.Drawing.Color.Lavender;
            this.txtDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDATE.Location = new System.Drawing.Point(495, 112);
            this.txtDATE.Name = "txtDATE";
            this.txtDATE.ReadOnly = true;
            this.txtDATE.Size = new System.Drawing.Size(110, 22);
            this.txtDATE.TabIndex = 11;
            this.txtDATE.TabStop = false;
            this.txtDATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFreight
            // 
            this.lblFreight.AutoSize = true;
            this.lblFreight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFreight.Location = new System.Drawing.Point(630, 116);
            this.lblFreight.Name = "lblFreight";
            this.lblFreight.Size = new System.Drawing.Size(59, 16);
            this.lblFreight.TabIndex = 12;
            this.lblFreight.Text = "Freight:";
            // 
            // txtFREIGHT
            // 
            this.txtFREIGHT.BackColor = System.Drawing.Color.Lavender;
            this.txtFREIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtFREIGHT.Location = new System.Drawing.Point(700, 112);
            this.txtFREIGHT.Name = "txtFREIGHT";
            this.txtFREIGHT.ReadOnly = true;
            this.txtFREIGHT.Size = new System.Drawing.Size(110, 22);
            this.txtFREIGHT.TabIndex = 13;
            this.txtFREIGHT.TabStop = false;
            this.txtFREIGHT.Text = "0";
            this.txtFREIGHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRate.Location = new System.Drawing.Point(450, 156);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(40, 16);
            this.lblRate.TabIndex = 14;
            this.lblRate.Text = "Rate";
            // 
            // txtRATE
            // 
            this.txtRATE.BackColor = System.Drawing.Color.Lavender;
            this.txtRATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRATE.Location = new System.Drawing.Point(495, 152);
            this.txtRATE.Name = "txtRATE";
            this.txtRATE.ReadOnly = true;
            this.txtRATE.Size = new System.Drawing.Size(110, 22);
            this.txtRATE.TabIndex = 15;
            this.txtRATE.TabStop = false;
            this.txtRATE.Text = "0";
            this.txtRATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPackages
            // 
            this.lblPackages.AutoSize = true;
            this.lblPackages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPackages.Location = new System.Drawing.Point(630, 156);
            this.lblPackages.Name = "lblPackages";
            this.lblPackages.Size = new System.Drawing.Size(122, 16);
            this.lblPackages.TabIndex = 16;
            this.lblPackages.Text = "No. of Packages";
            // 
            // txtPACKAGES
            // 
            this.txtPACKAGES.BackColor = System.Drawing.Color.Lavender;
            this.txtPACKAGES.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPACKAGES.Location = new System.Drawing.Point(760, 152);
            this.txtPACKAGES.Name = "txtPACKAGES";
            this.txtPACKAGES.ReadOnly = true;
            this.txtPACKAGES.Size = new System.Drawing.Size(90, 22);
            this.txtPACKAGES.TabIndex = 17;
            this.txtPACKAGES.TabStop = false;
            this.txtPACKAGES.Text = "0";
            this.txtPACKAGES.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlStatementFilter
            // 
            this.pnlStatementFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatementFilter.Controls.Add(this.lblSelectConsigner);
            this.pnlStatementFilter.Controls.Add(this.cmbCONSIGNER);
            this.pnlStatementFilter.Controls.Add(this.lblEnterPaidDate);
            this.pnlStatementFilter.Controls.Add(this.dtSTMTPAIDDATE);
            this.pnlStatementFilter.Controls.Add(this.btnSTATEMENT);
            this.pnlStatementFilter.Location = new System.Drawing.Point(15, 328);
            this.pnlStatementFilter.Name = "pnlStatementFilter";
            this.pnlStatementFilter.Size = new System.Drawing.Size(930, 170);
            this.pnlStatementFilter.TabIndex = 3;
            // 
            // lblSelectConsigner
            // 
            this.lblSelectConsigner.AutoSize = true;
            this.lblSelectConsigner.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblSelectConsigner.ForeColor = System.Drawing.Color.Maroon;
            this.lblSelectConsigner.Location = new System.Drawing.Point(20, 20);
            this.lblSelectConsigner.Name = "lblSelectConsigner";
            this.lblSelectConsigner.Size = new System.Drawing.Size(131, 17);
            this.lblSelectConsigner.TabIndex = 0;
            this.lblSelectConsigner.Text = "Select Consigner";
            // 
            // cmbCONSIGNER
            // 
            this.cmbCONSIGNER.EnforceValidItemsOnly = false;
            this.cmbCONSIGNER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbCONSIGNER.FormattingEnabled = true;
            this.cmbCONSIGNER.Location = new System.Drawing.Point(20, 45);
            this.cmbCONSIGNER.Name = "cmbCONSIGNER";
            this.cmbCONSIGNER.Size = new System.Drawing.Size(420, 24);
            this.cmbCONSIGNER.TabIndex = 1;
            // 
            // lblEnterPaidDate
            // 
            this.lblEnterPaidDate.AutoSize = true;
            this.lblEnterPaidDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblEnterPaidDate.ForeColor = System.Drawing.Color.Maroon;
            this.lblEnterPaidDate.Location = new System.Drawing.Point(500, 20);
            this.lblEnterPaidDate.Name = "lblEnterPaidDate";
            this.lblEnterPaidDate.Size = new System.Drawing.Size(123, 17);
            this.lblEnterPaidDate.TabIndex = 2;
            this.lblEnterPaidDate.Text = "Enter Paid Date";
            // 
            // dtSTMTPAIDDATE
            // 
            this.dtSTMTPAIDDATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtSTMTPAIDDATE.Location = new System.Drawing.Point(500, 45);
            this.dtSTMTPAIDDATE.Name = "dtSTMTPAIDDATE";
            this.dtSTMTPAIDDATE.Size = new System.Drawing.Size(130, 22);
            this.dtSTMTPAIDDATE.TabIndex = 3;
            this.dtSTMTPAIDDATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSTATEMENT
            // 
            this.btnSTATEMENT.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSTATEMENT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnSTATEMENT.Location = new System.Drawing.Point(370, 105);
            this.btnSTATEMENT.Name = "btnSTATEMENT";
            this.btnSTATEMENT.Size = new System.Drawing.Size(190, 40);
            this.btnSTATEMENT.TabIndex = 4;
            this.btnSTATEMENT.Text = "STATEMENT";
            this.btnSTATEMENT.UseVisualStyleBackColor = false;
            this.btnSTATEMENT.Click += new System.EventHandler(this.btnSTATEMENT_Click);
            // 
            // dgvSTATEMENT
            // 
            this.dgvSTATEMENT.AllowUserToAddRows = false;
            this.dgvSTATEMENT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSTATEMENT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSNO,
            this.colLRNO,
            this.colCONSIGNER,
            this.colCONSIGNEE,
            this.colDATE,
            this.colFREIGHT,
            this.colRATE,
            this.colPACKAGES,
            this.colPAIDDATE,
            this.colPAID});
            this.dgvSTATEMENT.Location = new System.Drawing.Point(15, 88);
            this.dgvSTATEMENT.Name = "dgvSTATEMENT";
            this.dgvSTATEMENT.RowTemplate.Height = 24;
            this.dgvSTATEMENT.Size = new System.Drawing.Size(930, 410);
            this.dgvSTATEMENT.TabIndex = 4;
            this.dgvSTATEMENT.Visible = false;
            // 
            // colSNO
            // 
            this.colSNO.HeaderText = "S.No";
            this.colSNO.Name = "colSNO";
            this.colSNO.ReadOnly = true;
            this.colSNO.Width = 50;
            // 
            // colLRNO
            // 
            this.colLRNO.HeaderText = "LR No";
            this.colLRNO.Name = "colLRNO";
            this.colLRNO.ReadOnly = true;
            this.colLRNO.Width = 80;
            // 
            // colCONSIGNER
            // 
            this.colCONSIGNER.HeaderText = "Consigner";
            this.colCONSIGNER.Name = "colCONSIGNER";
            this.colCONSIGNER.ReadOnly = true;
            this.colCONSIGNER.Width = 200;
            // 
            // colCONSIGNEE
            // 
            this.colCONSIGNEE.HeaderText = "Consignee";
            this.colCONSIGNEE.Name = "colCONSIGNEE";
            this.colCONSIGNEE.ReadOnly = true;
            this.colCONSIGNEE.Width = 200;
            // 
            // colDATE
            // 
            this.colDATE.HeaderText = "Date";
            this.colDATE.Name = "colDATE";
            this.colDATE.ReadOnly = true;
            this.colDATE.Width = 90;
            // 
            // colFREIGHT
            // 
            this.colFREIGHT.HeaderText = "Freight";
            this.colFREIGHT.Name = "colFREIGHT";
            this.colFREIGHT.ReadOnly = true;
            this.colFREIGHT.Width = 90;
            // 
            // colRATE
            // 
            this.colRATE.HeaderText = "Rate";
            this.colRATE.Name = "colRATE";
            this.colRATE.ReadOnly = true;
            this.colRATE.Width = 80;
            // 
            // colPACKAGES
            // 
            this.colPACKAGES.HeaderText = "Packages";
            this.colPACKAGES.Name = "colPACKAGES";
            this.colPACKAGES.ReadOnly = true;
            this.colPACKAGES.Width = 80;
            // 
            // colPAIDDATE
            // 
            this.colPAIDDATE.HeaderText = "Paid Date";
            this.colPAIDDATE.Name = "colPAIDDATE";
            this.colPAIDDATE.ReadOnly = true;
            this.colPAIDDATE.Width = 90;
            // 
            // colPAID
            // 
            this.colPAID.HeaderText = "Paid";
            this.colPAID.Name = "colPAID";
            this.colPAID.ReadOnly = true;
            this.colPAID.Width = 50;
            // 
            // ConsignerBiltyCommissionEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 517);
            this.Controls.Add(this.dgvSTATEMENT);
            this.Controls.Add(this.pnlStatementFilter);
            this.Controls.Add(this.pnlEntry);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.lblShowStatement);
            this.Name = "ConsignerBiltyCommissionEntry";
            this.Text = "CONSIGNER BILTY COMMISSION ENTRY";
            this.Controls.SetChildIndex(this.lblShowStatement, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            this.Controls.SetChildIndex(this.pnlEntry, 0);
            this.Controls.SetChildIndex(this.pnlStatementFilter, 0);
            this.Controls.SetChildIndex(this.dgvSTATEMENT, 0);
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            this.pnlStatementFilter.ResumeLayout(false);
            this.pnlStatementFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSTATEMENT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblShowStatement;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private System.Windows.Forms.Panel pnlEntry;
        private System.Windows.Forms.Label lblLRNO;
        private System.Windows.Forms.TextBox txtLRNO;
        private System.Windows.Forms.Label lblConsignerHeader;
        private System.Windows.Forms.TextBox txtCONSIGNERNAME;
        private System.Windows.Forms.Label lblPaidDate;
        private System.Windows.Forms.TextBox dtPAIDDATE;
        private System.Windows.Forms.CheckBox chkPAID;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblConsigneeName;
        private System.Windows.Forms.TextBox txtCONSIGNEENAME;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtDATE;
        private System.Windows.Forms.Label lblFreight;
        private System.Windows.Forms.TextBox txtFREIGHT;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRATE;
        private System.Windows.Forms.Label lblPackages;
        private System.Windows.Forms.TextBox txtPACKAGES;
        private System.Windows.Forms.Panel pnlStatementFilter;
        private System.Windows.Forms.Label lblSelectConsigner;
        private MyControlApp.SmartComboBox cmbCONSIGNER;
        private System.Windows.Forms.Label lblEnterPaidDate;
        private System.Windows.Forms.TextBox dtSTMTPAIDDATE;
        private System.Windows.Forms.Button btnSTATEMENT;
        private System.Windows.Forms.DataGridView dgvSTATEMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLRNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCONSIGNER;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCONSIGNEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFREIGHT;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPACKAGES;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPAIDDATE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPAID;
    }
}
