using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
   
    public partial class PERFORMAINVOICE : BaseForm
    {
     
        /// <summary>
        /// Inputs, grid, Save and Cancel start disabled; columns bind through the COL_ name
        /// constants.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            BTNSEARCH = new Button();
            BTNPRINT = new Button();
            BTNEXIT = new Button();
            BTNSAVE = new Button();
            BTNCANCEL = new Button();
            BTNPREV = new Button();
            BTNNEXT = new Button();
            BTNDELETE = new Button();
            BTNEDIT = new Button();
            BTNADD = new Button();
            dataGridView1 = new DataGridView();
            baleno = new DataGridViewTextBoxColumn();
            bales = new DataGridViewTextBoxColumn();
            farmaname = new DataGridViewTextBoxColumn();
            qdes = new DataGridViewTextBoxColumn();
            foldtype = new DataGridViewTextBoxColumn();
            hsncode = new DataGridViewTextBoxColumn();
            fold = new DataGridViewTextBoxColumn();
            pcs = new DataGridViewTextBoxColumn();
            qty = new DataGridViewTextBoxColumn();
            per = new DataGridViewTextBoxColumn();
            rate = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            amt = new DataGridViewTextBoxColumn();
            fcode = new DataGridViewTextBoxColumn();
            gstrate = new DataGridViewTextBoxColumn();
            foldcode = new DataGridViewTextBoxColumn();
            qcode = new DataGridViewTextBoxColumn();
            lineunq = new DataGridViewTextBoxColumn();
            mainquality = new DataGridViewTextBoxColumn();
            BTNADDROW = new Button();
            txtstatecode = new TextBox();
            txtstate = new TextBox();
            label48 = new Label();
            label46 = new Label();
            chtxtcity = new TextBox();
            label34 = new Label();
            txtewaydate = new TextBox();
            policybal = new TextBox();
            label3 = new Label();
            chtxtagent = new TextBox();
            label2 = new Label();
            txtbillno = new TextBox();
            TXTGSTIN = new TextBox();
            txtAdd2 = new TextBox();
            SHIPADD1 = new TextBox();
            txtAdd1 = new TextBox();
            chtxtName = new TextBox();
            EWBILLNO = new TextBox();
            label1 = new Label();
            label21 = new Label();
            insuredyn = new CheckBox();
            freight = new TextBox();
            SHIPGSTIN = new TextBox();
            biltydate = new TextBox();
            txtdest = new TextBox();
            label10 = new Label();
            txtodate = new TextBox();
            label4 = new Label();
            dttxtdate = new TextBox();
            label11 = new Label();
            weight = new TextBox();
            SHIPSTATE = new TextBox();
            label14 = new Label();
            txtlr = new TextBox();
            label16 = new Label();
            chtxttpt = new TextBox();
            label18 = new Label();
            chtxtshipname = new TextBox();
            label19 = new Label();
            txtorder = new TextBox();
            label8 = new Label();
            label15 = new Label();
            label12 = new Label();
            SHIPCITY = new TextBox();
            label13 = new Label();
            label6 = new Label();
            label17 = new Label();
            label7 = new Label();
            tbales = new TextBox();
            label47 = new Label();
            nunetamt = new TextBox();
            label5 = new Label();
            nugrossamt = new TextBox();
            textBox6 = new TextBox();
            nunewround = new TextBox();
            nutgst = new TextBox();
            nutaxableamt = new TextBox();
            nutotalless = new TextBox();
            label35 = new Label();
            nutotaladd = new TextBox();
            label40 = new Label();
            label36 = new Label();
            label39 = new Label();
            label37 = new Label();
            label38 = new Label();
            textBox3 = new TextBox();
            textBox2 = new TextBox();
            TIGST = new TextBox();
            TSGST = new TextBox();
            label27 = new Label();
            label42 = new Label();
            label43 = new Label();
            TCGST = new TextBox();
            totalmtr = new TextBox();
            nutxtlessd = new TextBox();
            nutxtlessc = new TextBox();
            nutxtlessa = new TextBox();
            nutxtfl = new TextBox();
            label29 = new Label();
            label30 = new Label();
            label31 = new Label();
            label32 = new Label();
            label33 = new Label();
            nutxtlessb = new TextBox();
            nutxtaddd = new TextBox();
            nutxtaddc = new TextBox();
            nutxtaddb = new TextBox();
            nutxtadda = new TextBox();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label26 = new Label();
            label28 = new Label();
            totalpcs = new TextBox();
            nutxtfa = new TextBox();
            txtnote = new TextBox();
            label22 = new Label();
            label9 = new Label();
            label20 = new Label();
            favouriteLabel1 = new FavouriteLabel();

           

            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // BTNSEARCH
            // 
            BTNSEARCH.BackColor = Color.White;
            BTNSEARCH.FlatStyle = FlatStyle.Flat;
            BTNSEARCH.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNSEARCH.ForeColor = Color.FromArgb(64, 0, 64);
            BTNSEARCH.Location = new Point(234, 51);
            BTNSEARCH.Name = "BTNSEARCH";
            BTNSEARCH.Size = new Size(103, 36);
            BTNSEARCH.TabIndex = 31;
            BTNSEARCH.Text = "&SEARCH";
            BTNSEARCH.UseVisualStyleBackColor = false;
            BTNSEARCH.Click += BTNSEARCH_Click;
            // 
            // BTNPRINT
            // 
            BTNPRINT.BackColor = Color.White;
            BTNPRINT.FlatStyle = FlatStyle.Flat;
            BTNPRINT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNPRINT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNPRINT.Location = new Point(996, 51);
            BTNPRINT.Name = "BTNPRINT";
            BTNPRINT.Size = new Size(103, 36);
            BTNPRINT.TabIndex = 37;
            BTNPRINT.Text = "P&RINT";
            BTNPRINT.UseVisualStyleBackColor = false;
            BTNPRINT.Click += BTNPRINT_Click;
            // 
            // BTNEXIT
            // 
            BTNEXIT.BackColor = Color.White;
            BTNEXIT.FlatStyle = FlatStyle.Flat;
            BTNEXIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNEXIT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new Point(887, 51);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new Size(103, 36);
            BTNEXIT.TabIndex = 36;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += BTNEXIT_Click;
            // 
            // BTNSAVE
            // 
            BTNSAVE.BackColor = Color.White;
            BTNSAVE.Enabled = false;
            BTNSAVE.FlatStyle = FlatStyle.Flat;
            BTNSAVE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNSAVE.ForeColor = Color.FromArgb(64, 0, 64);
            BTNSAVE.Location = new Point(778, 51);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new Size(103, 36);
            BTNSAVE.TabIndex = 29;
            BTNSAVE.Text = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            BTNSAVE.Click += BTNSAVE_Click;
            // 
            // BTNCANCEL
            // 
            BTNCANCEL.BackColor = Color.White;
            BTNCANCEL.Enabled = false;
            BTNCANCEL.FlatStyle = FlatStyle.Flat;
            BTNCANCEL.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNCANCEL.ForeColor = Color.FromArgb(64, 0, 64);
            BTNCANCEL.Location = new Point(669, 51);
            BTNCANCEL.Name = "BTNCANCEL";
            BTNCANCEL.Size = new Size(103, 36);
            BTNCANCEL.TabIndex = 35;
            BTNCANCEL.Text = "&CANCEL";
            BTNCANCEL.UseVisualStyleBackColor = false;
            BTNCANCEL.Click += BTNCANCEL_Click;
            // 
            // BTNPREV
            // 
            BTNPREV.BackColor = Color.White;
            BTNPREV.FlatStyle = FlatStyle.Flat;
            BTNPREV.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNPREV.ForeColor = Color.FromArgb(64, 0, 64);
            BTNPREV.Location = new Point(560, 51);
            BTNPREV.Name = "BTNPREV";
            BTNPREV.Size = new Size(103, 36);
            BTNPREV.TabIndex = 34;
            BTNPREV.Text = "&PREV";
            BTNPREV.UseVisualStyleBackColor = false;
            BTNPREV.Click += BTNPREV_Click;
            // 
            // BTNNEXT
            // 
            BTNNEXT.BackColor = Color.White;
            BTNNEXT.FlatStyle = FlatStyle.Flat;
            BTNNEXT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNNEXT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNNEXT.Location = new Point(451, 51);
            BTNNEXT.Name = "BTNNEXT";
            BTNNEXT.Size = new Size(103, 36);
            BTNNEXT.TabIndex = 33;
            BTNNEXT.Text = "&NEXT";
            BTNNEXT.UseVisualStyleBackColor = false;
            BTNNEXT.Click += BTNNEXT_Click;
            // 
            // BTNDELETE
            // 
            BTNDELETE.BackColor = Color.White;
            BTNDELETE.FlatStyle = FlatStyle.Flat;
            BTNDELETE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNDELETE.ForeColor = Color.FromArgb(64, 0, 64);
            BTNDELETE.Location = new Point(342, 51);
            BTNDELETE.Name = "BTNDELETE";
            BTNDELETE.Size = new Size(103, 36);
            BTNDELETE.TabIndex = 32;
            BTNDELETE.Text = "&DELETE";
            BTNDELETE.UseVisualStyleBackColor = false;
            BTNDELETE.Click += BTNDELETE_Click;
            // 
            // BTNEDIT
            // 
            BTNEDIT.BackColor = Color.White;
            BTNEDIT.FlatStyle = FlatStyle.Flat;
            BTNEDIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNEDIT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNEDIT.Location = new Point(127, 51);
            BTNEDIT.Name = "BTNEDIT";
            BTNEDIT.Size = new Size(103, 36);
            BTNEDIT.TabIndex = 30;
            BTNEDIT.Text = "&EDIT";
            BTNEDIT.UseVisualStyleBackColor = false;
            BTNEDIT.Click += BTNEDIT_Click;
            // 
            // BTNADD
            // 
            BTNADD.BackColor = Color.White;
            BTNADD.FlatStyle = FlatStyle.Flat;
            BTNADD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNADD.ForeColor = Color.FromArgb(64, 0, 64);
            BTNADD.Location = new Point(18, 51);
            BTNADD.Name = "BTNADD";
            BTNADD.Size = new Size(103, 36);
            BTNADD.TabIndex = 0;
            BTNADD.Text = "&ADD";
            BTNADD.UseVisualStyleBackColor = false;
            BTNADD.Click += BTNADD_Click;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridView1.BackgroundColor = Color.Linen;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { baleno, bales, farmaname, qdes, foldtype, hsncode, fold, pcs, qty, per, rate, Column12, amt, fcode, gstrate, foldcode, qcode, lineunq, mainquality });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.Enabled = false;
            dataGridView1.Location = new Point(17, 329);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new Size(1422, 196);
            dataGridView1.TabIndex = 17;
            dataGridView1.CellContentClick += dataGridView1_CellContentClick;
            // 
            // baleno
            // 
            baleno.DataPropertyName = COL_BALE_NO;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            baleno.DefaultCellStyle = dataGridViewCellStyle3;
            baleno.HeaderText = "BaleNo.";
            baleno.Name = COL_BALE_NO;
            baleno.ReadOnly = true;
            baleno.Width = 85;
            // 
            // bales
            // 
            bales.DataPropertyName = COL_BALES;
            bales.HeaderText = "Bale";
            bales.Name = COL_BALES;
            bales.ReadOnly = true;
            bales.Width = 50;
            // 
            // farmaname
            // 
            farmaname.DataPropertyName = COL_FARMANAME;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            farmaname.DefaultCellStyle = dataGridViewCellStyle4;
            farmaname.HeaderText = "Quality Name";
            farmaname.Name = COL_FARMANAME;
            farmaname.ReadOnly = true;
            farmaname.Width = 220;
            // 
            // qdes
            // 
            qdes.DataPropertyName = COL_QDES;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            qdes.DefaultCellStyle = dataGridViewCellStyle5;
            qdes.HeaderText = "Description";
            qdes.Name = COL_QDES;
            qdes.ReadOnly = true;
            qdes.Width = 200;
            // 
            // foldtype
            // 
            foldtype.DataPropertyName = COL_FOLDTYPE;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            foldtype.DefaultCellStyle = dataGridViewCellStyle6;
            foldtype.HeaderText = "Fold Type";
            foldtype.Name = COL_FOLDTYPE;
            foldtype.ReadOnly = true;
            foldtype.Width = 150;
            // 
            // hsncode
            // 
            hsncode.DataPropertyName = COL_HSN;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hsncode.DefaultCellStyle = dataGridViewCellStyle7;
            hsncode.HeaderText = "HSN";
            hsncode.Name = COL_HSN;
            hsncode.ReadOnly = true;
            hsncode.Width = 75;
            // 
            // fold
            // 
            fold.DataPropertyName = COL_FOLD;
            fold.HeaderText = "Cut";
            fold.Name = COL_FOLD;
            fold.ReadOnly = true;
            fold.Width = 60;
            // 
            // pcs
            // 
            pcs.DataPropertyName = "pcs";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            pcs.DefaultCellStyle = dataGridViewCellStyle8;
            pcs.HeaderText = "Pcs";
            pcs.Name = "pcs";
            pcs.ReadOnly = true;
            pcs.Width = 75;
            // 
            // qty
            // 
            qty.DataPropertyName = COL_QTY;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            qty.DefaultCellStyle = dataGridViewCellStyle9;
            qty.HeaderText = "Qty/Mtr";
            qty.Name = COL_QTY;
            qty.ReadOnly = true;
            // 
            // per
            // 
            per.DataPropertyName = COL_PER;
            per.HeaderText = "PER";
            per.Name = COL_PER;
            per.ReadOnly = true;
            per.Width = 65;
            // 
            // rate
            // 
            rate.DataPropertyName = COL_RATE;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            rate.DefaultCellStyle = dataGridViewCellStyle10;
            rate.HeaderText = "Rate";
            rate.Name = COL_RATE;
            rate.ReadOnly = true;
            rate.Width = 75;
            // 
            // Column12
            // 
            Column12.HeaderText = "Term";
            Column12.Name = "Column12";
            Column12.ReadOnly = true;
            Column12.Width = 50;
            // 
            // amt
            // 
            amt.DataPropertyName = COL_AMT;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            amt.DefaultCellStyle = dataGridViewCellStyle11;
            amt.HeaderText = "Amount";
            amt.Name = COL_AMT;
            amt.ReadOnly = true;
            // 
            // fcode
            // 
            fcode.DataPropertyName = COL_FARMA_CODE;
            fcode.HeaderText = COL_FARMA_CODE;
            fcode.Name = COL_FARMA_CODE;
            fcode.ReadOnly = true;
            fcode.Visible = false;
            // 
            // gstrate
            // 
            gstrate.DataPropertyName = COL_GSTRATE;
            gstrate.HeaderText = "GST %";
            gstrate.Name = COL_GSTRATE;
            gstrate.ReadOnly = true;
            gstrate.Width = 60;
            // 
            // foldcode
            // 
            foldcode.HeaderText = COL_FOLD_CODE;
            foldcode.Name = COL_FOLD_CODE;
            foldcode.ReadOnly = true;
            foldcode.Visible = false;
            // 
            // qcode
            // 
            qcode.DataPropertyName = "qcode";
            qcode.HeaderText = "qcode";
            qcode.Name = "qcode";
            qcode.ReadOnly = true;
            qcode.Visible = false;
            // 
            // lineunq
            // 
            lineunq.DataPropertyName = "lineunq";
            lineunq.HeaderText = "lineunq";
            lineunq.Name = "lineunq";
            lineunq.ReadOnly = true;
            lineunq.Visible = false;
            // 
            // mainquality
            // 
            mainquality.DataPropertyName = "mainquality";
            mainquality.FillWeight = 250F;
            mainquality.HeaderText = "mainquality";
            mainquality.Name = "mainquality";
            mainquality.ReadOnly = true;
            mainquality.Visible = false;
            mainquality.Width = 200;
            // 
            // BTNADDROW
            // 
            BTNADDROW.BackColor = Color.FromArgb(240, 224, 170);
            BTNADDROW.FlatStyle = FlatStyle.Flat;
            BTNADDROW.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNADDROW.ForeColor = Color.FromArgb(64, 0, 64);
            BTNADDROW.Location = new Point(609, 287);
            BTNADDROW.Name = "BTNADDROW";
            BTNADDROW.Size = new Size(103, 36);
            BTNADDROW.TabIndex = 171;
            BTNADDROW.Text = "ADD ROW";
            BTNADDROW.UseVisualStyleBackColor = false;
            BTNADDROW.Visible = false;
            BTNADDROW.Click += BTNADDROW_Click;
            // 
            // txtstatecode
            // 
            txtstatecode.Enabled = false;
            txtstatecode.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtstatecode.Location = new Point(445, 231);
            txtstatecode.Name = "txtstatecode";
            txtstatecode.ReadOnly = true;
            txtstatecode.Size = new Size(39, 24);
            txtstatecode.TabIndex = 229;


            // txtstate
            // 
            txtstate.Enabled = false;
            txtstate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtstate.Location = new Point(298, 231);
            txtstate.Name = "txtstate";
            txtstate.ReadOnly = true;
            txtstate.Size = new Size(146, 24);
            txtstate.TabIndex = 228;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label48.Location = new Point(247, 234);
            label48.Name = "label48";
            label48.Size = new Size(47, 18);
            label48.TabIndex = 227;
            label48.Text = "State";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label46.Location = new Point(49, 233);
            label46.Name = "label46";
            label46.Size = new Size(37, 18);
            label46.TabIndex = 226;
            label46.Text = "City";
            // 
            // chtxtcity
            // 
            chtxtcity.Enabled = false;
            chtxtcity.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxtcity.Location = new Point(98, 231);
            chtxtcity.Name = "chtxtcity";
            chtxtcity.ReadOnly = true;
            chtxtcity.Size = new Size(143, 24);
            chtxtcity.TabIndex = 225;

            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label34.Location = new Point(1187, 292);
            label34.Name = "label34";
            label34.Size = new Size(43, 18);
            label34.TabIndex = 224;
            label34.Text = "Date";
            label34.Visible = false;
            // 
            // txtewaydate
            // 
            txtewaydate.Enabled = false;
            txtewaydate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtewaydate.Location = new Point(1236, 289);
            txtewaydate.Name = "txtewaydate";
            txtewaydate.Size = new Size(105, 24);
            txtewaydate.TabIndex = 13;
            txtewaydate.Visible = false;
            txtewaydate.KeyPress += this.txtewaydate_KeyPress;
            txtewaydate.Validating += this.txtewaydate_Validating;
            // 
            // policybal
            // 
            policybal.Enabled = false;
            policybal.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            policybal.Location = new Point(716, 262);
            policybal.Name = "policybal";
            policybal.ReadOnly = true;
            policybal.Size = new Size(138, 24);
            policybal.TabIndex = 208;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(34, 262);
            label3.Name = "label3";
            label3.Size = new Size(58, 18);
            label3.TabIndex = 205;
            label3.Text = "GSTIN";
            // 
            // chtxtagent
            // 
            chtxtagent.Enabled = false;
            chtxtagent.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxtagent.Location = new Point(98, 288);
            chtxtagent.Name = "chtxtagent";
            chtxtagent.ReadOnly = true;
            chtxtagent.Size = new Size(299, 24);
            chtxtagent.TabIndex = 15;
            chtxtagent.TextChanged += this.chtxtagent_TextChanged;
            chtxtagent.Enter += this.chtxtagent_Enter;
            chtxtagent.KeyDown += this.chtxtagent_KeyDown;
            chtxtagent.KeyPress += this.chtxtagent_KeyPress;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(41, 292);
            label2.Name = "label2";
            label2.Size = new Size(50, 18);
            label2.TabIndex = 204;
            label2.Text = "Agent";
            // 
            // txtbillno
            // 
            txtbillno.Enabled = false;
            txtbillno.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtbillno.Location = new Point(968, 143);
            txtbillno.Name = "txtbillno";
            txtbillno.Size = new Size(107, 24);
            txtbillno.TabIndex = 3;
            // 
            // TXTGSTIN
            // 
            TXTGSTIN.Enabled = false;
            TXTGSTIN.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TXTGSTIN.Location = new Point(98, 259);
            TXTGSTIN.Name = "TXTGSTIN";
            TXTGSTIN.ReadOnly = true;
            TXTGSTIN.Size = new Size(197, 24);
            TXTGSTIN.TabIndex = 194;
            // 
            // txtAdd2
            // 
            txtAdd2.Enabled = false;
            txtAdd2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtAdd2.Location = new Point(98, 203);
            txtAdd2.Name = "txtAdd2";
            txtAdd2.ReadOnly = true;
            txtAdd2.Size = new Size(347, 24);
            txtAdd2.TabIndex = 183;
            // 
            // SHIPADD1
            // 
            SHIPADD1.Enabled = false;
            SHIPADD1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            SHIPADD1.Location = new Point(519, 173);
            SHIPADD1.Name = "SHIPADD1";
            SHIPADD1.ReadOnly = true;
            SHIPADD1.Size = new Size(335, 24);
            SHIPADD1.TabIndex = 200;
            // 
            // txtAdd1
            // 
            txtAdd1.Enabled = false;
            txtAdd1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtAdd1.Location = new Point(98, 173);
            txtAdd1.Name = "txtAdd1";
            txtAdd1.ReadOnly = true;
            txtAdd1.Size = new Size(347, 24);
            txtAdd1.TabIndex = 182;
            // 
            // chtxtName
            // 
            chtxtName.Enabled = false;
            chtxtName.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxtName.Location = new Point(98, 144);
            chtxtName.Name = "chtxtName";
            chtxtName.ReadOnly = true;
            chtxtName.Size = new Size(347, 24);
            chtxtName.TabIndex = 1;
            chtxtName.TextChanged += this.chtxtName_TextChanged;
            chtxtName.Enter += this.chtxtName_Enter;
            chtxtName.KeyDown += this.chtxtName_KeyDown;
            // 
            // EWBILLNO
            // 
            EWBILLNO.Enabled = false;
            EWBILLNO.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            EWBILLNO.Location = new Point(851, 717);
            EWBILLNO.Name = "EWBILLNO";
            EWBILLNO.Size = new Size(192, 24);
            EWBILLNO.TabIndex = 12;
            EWBILLNO.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(48, 149);
            label1.Name = "label1";
            label1.Size = new Size(38, 18);
            label1.TabIndex = 198;
            label1.Text = "M/S";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label21.Location = new Point(743, 720);
            label21.Name = "label21";
            label21.Size = new Size(98, 18);
            label21.TabIndex = 223;
            label21.Text = "EWAY B.No";
            label21.Visible = false;
            // 
            // insuredyn
            // 
            insuredyn.AutoSize = true;
            insuredyn.Enabled = false;
            insuredyn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            insuredyn.Location = new Point(406, 287);
            insuredyn.Name = "insuredyn";
            insuredyn.Size = new Size(82, 22);
            insuredyn.TabIndex = 207;
            insuredyn.Text = "Insured";
            insuredyn.UseVisualStyleBackColor = true;
            // 
            // freight
            // 
            freight.Enabled = false;
            freight.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            freight.Location = new Point(1237, 261);
            freight.Name = "freight";
            freight.Size = new Size(105, 24);
            freight.TabIndex = 11;
            // 
            // SHIPGSTIN
            // 
            SHIPGSTIN.Enabled = false;
            SHIPGSTIN.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            SHIPGSTIN.Location = new Point(575, 231);
            SHIPGSTIN.Name = "SHIPGSTIN";
            SHIPGSTIN.ReadOnly = true;
            SHIPGSTIN.Size = new Size(279, 24);
            SHIPGSTIN.TabIndex = 210;
            // 
            // biltydate
            // 
            biltydate.Enabled = false;
            biltydate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            biltydate.Location = new Point(1237, 232);
            biltydate.MaxLength = 10;
            biltydate.Name = "biltydate";
            biltydate.Size = new Size(105, 24);
            biltydate.TabIndex = 9;
            biltydate.TextChanged += this.biltydate_TextChanged;
            biltydate.KeyPress += this.biltydate_KeyPress;
            biltydate.Validating += this.biltydate_Validating;
            // 
            // txtdest
            // 
            txtdest.Enabled = false;
            txtdest.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtdest.Location = new Point(968, 290);
            txtdest.Name = "txtdest";
            txtdest.Size = new Size(192, 24);
            txtdest.TabIndex = 14;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.Location = new Point(578, 119);
            label10.Name = "label10";
            label10.Size = new Size(134, 18);
            label10.TabIndex = 199;
            label10.Text = "Shipping Adress ";
            // 
            // txtodate
            // 
            txtodate.Enabled = false;
            txtodate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtodate.Location = new Point(1237, 172);
            txtodate.Name = "txtodate";
            txtodate.Size = new Size(105, 24);
            txtodate.TabIndex = 6;
            txtodate.KeyPress += this.txtodate_KeyPress;
            txtodate.Validated += this.txtodate_Validated;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(513, 265);
            label4.Name = "label4";
            label4.Size = new Size(197, 18);
            label4.TabIndex = 209;
            label4.Text = "Insurance Policy Balance";
            // 
            // dttxtdate
            // 
            dttxtdate.Enabled = false;
            dttxtdate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dttxtdate.Location = new Point(1237, 142);
            dttxtdate.Name = "dttxtdate";
            dttxtdate.Size = new Size(105, 24);
            dttxtdate.TabIndex = 4;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.Location = new Point(1150, 235);
            label11.Name = "label11";
            label11.Size = new Size(80, 18);
            label11.TabIndex = 222;
            label11.Text = "Bilty Date";
            // 
            // weight
            // 
            weight.Enabled = false;
            weight.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            weight.Location = new Point(968, 261);
            weight.Name = "weight";
            weight.Size = new Size(107, 24);
            weight.TabIndex = 10;
            // 
            // SHIPSTATE
            // 
            SHIPSTATE.Enabled = false;
            SHIPSTATE.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            SHIPSTATE.Location = new Point(682, 203);
            SHIPSTATE.Name = "SHIPSTATE";
            SHIPSTATE.ReadOnly = true;
            SHIPSTATE.Size = new Size(172, 24);
            SHIPSTATE.TabIndex = 203;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.Location = new Point(1139, 175);
            label14.Name = "label14";
            label14.Size = new Size(91, 18);
            label14.TabIndex = 220;
            label14.Text = "Order Date";
            // 
            // txtlr
            // 
            txtlr.Enabled = false;
            txtlr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtlr.Location = new Point(968, 232);
            txtlr.Name = "txtlr";
            txtlr.Size = new Size(106, 24);
            txtlr.TabIndex = 8;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.Location = new Point(1129, 145);
            label16.Name = "label16";
            label16.Size = new Size(101, 18);
            label16.TabIndex = 219;
            label16.Text = "Invoice Date";
            // 
            // chtxttpt
            // 
            chtxttpt.Enabled = false;
            chtxttpt.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxttpt.Location = new Point(968, 203);
            chtxttpt.Name = "chtxttpt";
            chtxttpt.ReadOnly = true;
            chtxttpt.Size = new Size(373, 24);
            chtxttpt.TabIndex = 7;
            chtxttpt.TextChanged += this.chtxttpt_TextChanged;
            chtxttpt.Enter += this.chtxttpt_Enter;
            chtxttpt.KeyDown += this.chtxttpt_KeyDown;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label18.Location = new Point(930, 293);
            label18.Name = "label18";
            label18.Size = new Size(28, 18);
            label18.TabIndex = 217;
            label18.Text = "To";
            // 
            // chtxtshipname
            // 
            chtxtshipname.Enabled = false;
            chtxtshipname.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxtshipname.Location = new Point(519, 144);
            chtxtshipname.Name = "chtxtshipname";
            chtxtshipname.ReadOnly = true;
            chtxtshipname.Size = new Size(335, 24);
            chtxtshipname.TabIndex = 2;
            chtxtshipname.TextChanged += this.chtxtshipname_TextChanged;
            chtxtshipname.Enter += this.chtxtshipname_Enter;
            chtxtshipname.KeyDown += this.chtxtshipname_KeyDown;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label19.Location = new Point(1170, 264);
            label19.Name = "label19";
            label19.Size = new Size(60, 18);
            label19.TabIndex = 221;
            label19.Text = "Freight";
            // 
            // txtorder
            // 
            txtorder.Enabled = false;
            txtorder.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtorder.Location = new Point(968, 172);
            txtorder.Name = "txtorder";
            txtorder.Size = new Size(107, 24);
            txtorder.TabIndex = 5;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.Location = new Point(511, 234);
            label8.Name = "label8";
            label8.Size = new Size(58, 18);
            label8.TabIndex = 206;
            label8.Text = "GSTIN";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.Location = new Point(891, 235);
            label15.Name = "label15";
            label15.Size = new Size(67, 18);
            label15.TabIndex = 216;
            label15.Text = "Bilty No";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.Location = new Point(880, 175);
            label12.Name = "label12";
            label12.Size = new Size(78, 18);
            label12.TabIndex = 214;
            label12.Text = "Order No";
            // 
            // SHIPCITY
            // 
            SHIPCITY.Enabled = false;
            SHIPCITY.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            SHIPCITY.Location = new Point(519, 203);
            SHIPCITY.Name = "SHIPCITY";
            SHIPCITY.ReadOnly = true;
            SHIPCITY.Size = new Size(167, 24);
            SHIPCITY.TabIndex = 202;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.Location = new Point(870, 145);
            label13.Name = "label13";
            label13.Size = new Size(88, 18);
            label13.TabIndex = 213;
            label13.Text = "Invoice No";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(877, 207);
            label6.Name = "label6";
            label6.Size = new Size(81, 18);
            label6.TabIndex = 211;
            label6.Text = "Transport";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.Location = new Point(898, 263);
            label17.Name = "label17";
            label17.Size = new Size(60, 18);
            label17.TabIndex = 215;
            label17.Text = "Weight";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.Location = new Point(12, 537);
            label7.Name = "label7";
            label7.Size = new Size(50, 18);
            label7.TabIndex = 282;
            label7.Text = "Bales";
            // 
            // tbales
            // 
            tbales.Enabled = false;
            tbales.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tbales.Location = new Point(72, 534);
            tbales.Name = "tbales";
            tbales.Size = new Size(46, 24);
            tbales.TabIndex = 281;
            tbales.TextAlign = HorizontalAlignment.Right;
            tbales.TextChanged += this.tbales_TextChanged;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label47.Location = new Point(848, 534);
            label47.Name = "label47";
            label47.Size = new Size(51, 18);
            label47.TabIndex = 280;
            label47.Text = "Total ";
            // 
            // nunetamt
            // 
            nunetamt.Enabled = false;
            nunetamt.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nunetamt.Location = new Point(1261, 717);
            nunetamt.Name = "nunetamt";
            nunetamt.Size = new Size(105, 24);
            nunetamt.TabIndex = 279;
            nunetamt.TextChanged += this.nunetamt_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.Location = new Point(1111, 534);
            label5.Name = "label5";
            label5.Size = new Size(132, 18);
            label5.TabIndex = 278;
            label5.Text = "Total Gross Amt";
            // 
            // nugrossamt
            // 
            nugrossamt.Enabled = false;
            nugrossamt.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nugrossamt.Location = new Point(1261, 531);
            nugrossamt.Name = "nugrossamt";
            nugrossamt.Size = new Size(105, 24);
            nugrossamt.TabIndex = 277;
            nugrossamt.TextChanged += this.nugrossamt_TextChanged;
            // 
            // textBox6
            // 
            textBox6.Enabled = false;
            textBox6.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBox6.Location = new Point(549, 682);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(151, 24);
            textBox6.TabIndex = 276;
            textBox6.Visible = false;
            // 
            // nunewround
            // 
            nunewround.Enabled = false;
            nunewround.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nunewround.Location = new Point(1261, 683);
            nunewround.Name = "nunewround";
            nunewround.Size = new Size(105, 24);
            nunewround.TabIndex = 257;
            nunewround.TextChanged += this.nunewround_TextChanged;
            // 
            // nutgst
            // 
            nutgst.Enabled = false;
            nutgst.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutgst.Location = new Point(1261, 652);
            nutgst.Name = "nutgst";
            nutgst.Size = new Size(105, 24);
            nutgst.TabIndex = 261;
            nutgst.TextChanged += this.nutgst_TextChanged;
            // 
            // nutaxableamt
            // 
            nutaxableamt.Enabled = false;
            nutaxableamt.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutaxableamt.Location = new Point(1261, 621);
            nutaxableamt.Name = "nutaxableamt";
            nutaxableamt.Size = new Size(105, 24);
            nutaxableamt.TabIndex = 263;
            nutaxableamt.TextChanged += this.nutaxableamt_TextChanged;
            // 
            // nutotalless
            // 
            nutotalless.Enabled = false;
            nutotalless.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutotalless.Location = new Point(1261, 591);
            nutotalless.Name = "nutotalless";
            nutotalless.Size = new Size(105, 24);
            nutotalless.TabIndex = 268;
            nutotalless.TextChanged += this.nutotalless_TextChanged;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label35.Location = new Point(1158, 687);
            label35.Name = "label35";
            label35.Size = new Size(85, 18);
            label35.TabIndex = 269;
            label35.Text = "Round Off";
            // 
            // nutotaladd
            // 
            nutotaladd.Enabled = false;
            nutotaladd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutotaladd.Location = new Point(1261, 561);
            nutotaladd.Name = "nutotaladd";
            nutotaladd.Size = new Size(105, 24);
            nutotaladd.TabIndex = 255;
            nutotaladd.TextChanged += this.nutotaladd_TextChanged;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label40.Location = new Point(1156, 595);
            label40.Name = "label40";
            label40.Size = new Size(87, 18);
            label40.TabIndex = 259;
            label40.Text = "Total Less";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label36.Location = new Point(1131, 624);
            label36.Name = "label36";
            label36.Size = new Size(112, 18);
            label36.TabIndex = 265;
            label36.Text = "Taxable Value";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label39.Location = new Point(1152, 717);
            label39.Name = "label39";
            label39.Size = new Size(91, 18);
            label39.TabIndex = 267;
            label39.Text = "Inv Amount";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label37.Location = new Point(1164, 564);
            label37.Name = "label37";
            label37.Size = new Size(79, 18);
            label37.TabIndex = 262;
            label37.Text = "Total Add";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label38.Location = new Point(1168, 655);
            label38.Name = "label38";
            label38.Size = new Size(75, 18);
            label38.TabIndex = 256;
            label38.Text = "Add GST";
            // 
            // textBox3
            // 
            textBox3.Enabled = false;
            textBox3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBox3.Location = new Point(182, 682);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(272, 24);
            textBox3.TabIndex = 274;
            textBox3.Visible = false;
            // 
            // textBox2
            // 
            textBox2.Enabled = false;
            textBox2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBox2.Location = new Point(182, 712);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(518, 24);
            textBox2.TabIndex = 272;
            textBox2.Visible = false;
            // 
            // TIGST
            // 
            TIGST.Enabled = false;
            TIGST.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TIGST.Location = new Point(992, 618);
            TIGST.Name = "TIGST";
            TIGST.Size = new Size(99, 24);
            TIGST.TabIndex = 270;
            TIGST.TextAlign = HorizontalAlignment.Right;
            TIGST.TextChanged += this.TIGST_TextChanged;
            // 
            // TSGST
            // 
            TSGST.Enabled = false;
            TSGST.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TSGST.Location = new Point(877, 618);
            TSGST.Name = "TSGST";
            TSGST.Size = new Size(99, 24);
            TSGST.TabIndex = 266;
            TSGST.TextAlign = HorizontalAlignment.Right;
            TSGST.TextChanged += this.TSGST_TextChanged;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label27.Location = new Point(1016, 597);
            label27.Name = "label27";
            label27.Size = new Size(46, 18);
            label27.TabIndex = 264;
            label27.Text = "IGST";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label42.Location = new Point(787, 597);
            label42.Name = "label42";
            label42.Size = new Size(54, 18);
            label42.TabIndex = 260;
            label42.Text = "CGST";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label43.Location = new Point(900, 597);
            label43.Name = "label43";
            label43.Size = new Size(53, 18);
            label43.TabIndex = 258;
            label43.Text = "SGST";
            // 
            // TCGST
            // 
            TCGST.Enabled = false;
            TCGST.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TCGST.Location = new Point(761, 618);
            TCGST.Name = "TCGST";
            TCGST.Size = new Size(99, 24);
            TCGST.TabIndex = 254;
            TCGST.TextAlign = HorizontalAlignment.Right;
            TCGST.TextChanged += this.TCGST_TextChanged;
            // 
            // totalmtr
            // 
            totalmtr.Enabled = false;
            totalmtr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            totalmtr.Location = new Point(982, 531);
            totalmtr.Name = "totalmtr";
            totalmtr.Size = new Size(96, 24);
            totalmtr.TabIndex = 253;
            totalmtr.TextAlign = HorizontalAlignment.Right;
            totalmtr.TextChanged += this.totalmtr_TextChanged;
            // 
            // nutxtlessd
            // 
            nutxtlessd.Enabled = false;
            nutxtlessd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtlessd.Location = new Point(601, 643);
            nutxtlessd.Name = "nutxtlessd";
            nutxtlessd.Size = new Size(99, 24);
            nutxtlessd.TabIndex = 28;
            nutxtlessd.TextAlign = HorizontalAlignment.Right;
            nutxtlessd.TextChanged += this.nutxtlessd_TextChanged;
            // 
            // nutxtlessc
            // 
            nutxtlessc.Enabled = false;
            nutxtlessc.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtlessc.Location = new Point(496, 643);
            nutxtlessc.Name = "nutxtlessc";
            nutxtlessc.Size = new Size(99, 24);
            nutxtlessc.TabIndex = 27;
            nutxtlessc.TextAlign = HorizontalAlignment.Right;
            nutxtlessc.TextChanged += this.nutxtlessc_TextChanged;
            // 
            // nutxtlessa
            // 
            nutxtlessa.Enabled = false;
            nutxtlessa.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtlessa.Location = new Point(391, 643);
            nutxtlessa.Name = "nutxtlessa";
            nutxtlessa.Size = new Size(99, 24);
            nutxtlessa.TabIndex = 26;
            nutxtlessa.TextAlign = HorizontalAlignment.Right;
            nutxtlessa.TextChanged += this.nutxtlessa_TextChanged;
            // 
            // nutxtfl
            // 
            nutxtfl.Enabled = false;
            nutxtfl.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtfl.Location = new Point(286, 643);
            nutxtfl.Name = "nutxtfl";
            nutxtfl.Size = new Size(99, 24);
            nutxtfl.TabIndex = 25;
            nutxtfl.TextAlign = HorizontalAlignment.Right;
            nutxtfl.TextChanged += this.nutxtfl_TextChanged;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label29.Location = new Point(624, 621);
            label29.Name = "label29";
            label29.Size = new Size(50, 18);
            label29.TabIndex = 252;
            label29.Text = "Other";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label30.Location = new Point(390, 622);
            label30.Name = "label30";
            label30.Size = new Size(109, 18);
            label30.TabIndex = 251;
            label30.Text = "Discount Amt";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label31.Location = new Point(222, 622);
            label31.Name = "label31";
            label31.Size = new Size(32, 18);
            label31.TabIndex = 250;
            label31.Text = "RD";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label32.Location = new Point(527, 621);
            label32.Name = "label32";
            label32.Size = new Size(50, 18);
            label32.TabIndex = 248;
            label32.Text = "Other";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label33.Location = new Point(303, 622);
            label33.Name = "label33";
            label33.Size = new Size(42, 18);
            label33.TabIndex = 249;
            label33.Text = "Disc";
            // 
            // nutxtlessb
            // 
            nutxtlessb.Enabled = false;
            nutxtlessb.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtlessb.Location = new Point(182, 643);
            nutxtlessb.Name = "nutxtlessb";
            nutxtlessb.Size = new Size(99, 24);
            nutxtlessb.TabIndex = 24;
            nutxtlessb.TextAlign = HorizontalAlignment.Right;
            nutxtlessb.TextChanged += this.nutxtlessb_TextChanged;
            // 
            // nutxtaddd
            // 
            nutxtaddd.Enabled = false;
            nutxtaddd.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtaddd.Location = new Point(601, 588);
            nutxtaddd.Name = "nutxtaddd";
            nutxtaddd.Size = new Size(99, 24);
            nutxtaddd.TabIndex = 23;
            nutxtaddd.TextAlign = HorizontalAlignment.Right;
            nutxtaddd.TextChanged += this.nutxtaddd_TextChanged;
            // 
            // nutxtaddc
            // 
            nutxtaddc.Enabled = false;
            nutxtaddc.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtaddc.Location = new Point(496, 588);
            nutxtaddc.Name = "nutxtaddc";
            nutxtaddc.Size = new Size(99, 24);
            nutxtaddc.TabIndex = 22;
            nutxtaddc.TextAlign = HorizontalAlignment.Right;
            nutxtaddc.TextChanged += this.nutxtaddc_TextChanged;
            // 
            // nutxtaddb
            // 
            nutxtaddb.Enabled = false;
            nutxtaddb.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtaddb.Location = new Point(391, 588);
            nutxtaddb.Name = "nutxtaddb";
            nutxtaddb.Size = new Size(99, 24);
            nutxtaddb.TabIndex = 21;
            nutxtaddb.TextAlign = HorizontalAlignment.Right;
            nutxtaddb.TextChanged += this.nutxtaddb_TextChanged;
            // 
            // nutxtadda
            // 
            nutxtadda.Enabled = false;
            nutxtadda.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtadda.Location = new Point(286, 588);
            nutxtadda.Name = "nutxtadda";
            nutxtadda.Size = new Size(99, 24);
            nutxtadda.TabIndex = 20;
            nutxtadda.TextAlign = HorizontalAlignment.Right;
            nutxtadda.TextChanged += this.nutxtadda_TextChanged;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label23.Location = new Point(624, 567);
            label23.Name = "label23";
            label23.Size = new Size(50, 18);
            label23.TabIndex = 247;
            label23.Text = "Other";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label24.Location = new Point(404, 565);
            label24.Name = "label24";
            label24.Size = new Size(60, 18);
            label24.TabIndex = 246;
            label24.Text = "Freight";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label25.Location = new Point(204, 567);
            label25.Name = "label25";
            label25.Size = new Size(55, 18);
            label25.TabIndex = 245;
            label25.Text = "Add %";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label26.Location = new Point(527, 565);
            label26.Name = "label26";
            label26.Size = new Size(50, 18);
            label26.TabIndex = 243;
            label26.Text = "Other";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label28.Location = new Point(303, 567);
            label28.Name = "label28";
            label28.Size = new Size(70, 18);
            label28.TabIndex = 244;
            label28.Text = "Add Amt";
            // 
            // totalpcs
            // 
            totalpcs.Enabled = false;
            totalpcs.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            totalpcs.Location = new Point(904, 531);
            totalpcs.Name = "totalpcs";
            totalpcs.Size = new Size(72, 24);
            totalpcs.TabIndex = 242;
            totalpcs.TextAlign = HorizontalAlignment.Right;
            totalpcs.TextChanged += this.totalpcs_TextChanged;
            // 
            // nutxtfa
            // 
            nutxtfa.Enabled = false;
            nutxtfa.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nutxtfa.Location = new Point(182, 588);
            nutxtfa.Name = "nutxtfa";
            nutxtfa.Size = new Size(99, 24);
            nutxtfa.TabIndex = 19;
            nutxtfa.TextAlign = HorizontalAlignment.Right;
            nutxtfa.TextChanged += this.nutxtfa_TextChanged;
            // 
            // txtnote
            // 
            txtnote.Enabled = false;
            txtnote.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtnote.Location = new Point(182, 538);
            txtnote.Name = "txtnote";
            txtnote.Size = new Size(518, 24);
            txtnote.TabIndex = 18;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label22.Location = new Point(134, 541);
            label22.Name = "label22";
            label22.Size = new Size(44, 18);
            label22.TabIndex = 241;
            label22.Text = "Note";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.Location = new Point(469, 147);
            label9.Name = "label9";
            label9.Size = new Size(38, 18);
            label9.TabIndex = 283;
            label9.Text = "M/S";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label20.Location = new Point(120, 119);
            label20.Name = "label20";
            label20.Size = new Size(108, 18);
            label20.TabIndex = 284;
            label20.Text = "Buyer Details";
            // 
            // favouriteLabel1
            // 
            favouriteLabel1.AutoSize = true;
            favouriteLabel1.Cursor = Cursors.Hand;
            favouriteLabel1.Font = new Font("Arial", 9F, FontStyle.Bold);
            favouriteLabel1.ForeColor = Color.Maroon;
            favouriteLabel1.Location = new Point(1224, 62);
            favouriteLabel1.Name = "favouriteLabel1";
            favouriteLabel1.Size = new Size(142, 15);
            favouriteLabel1.TabIndex = 285;
            favouriteLabel1.Text = "SEND TO MY FAVOURITE";
            
            // 
            // PERFORMAINVOICE
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Tan;
            ClientSize = new Size(1451, 775);
            Controls.Add(favouriteLabel1);
            Controls.Add(label20);
            Controls.Add(label9);
            Controls.Add(label7);
            Controls.Add(tbales);
            Controls.Add(label47);
            Controls.Add(nunetamt);
            Controls.Add(label5);
            Controls.Add(nugrossamt);
            Controls.Add(textBox6);
            Controls.Add(nunewround);
            Controls.Add(nutgst);
            Controls.Add(nutaxableamt);
            Controls.Add(nutotalless);
            Controls.Add(label35);
            Controls.Add(nutotaladd);
            Controls.Add(label40);
            Controls.Add(label36);
            Controls.Add(label39);
            Controls.Add(label37);
            Controls.Add(label38);
            Controls.Add(textBox3);
            Controls.Add(textBox2);
            Controls.Add(TIGST);
            Controls.Add(TSGST);
            Controls.Add(label27);
            Controls.Add(label42);
            Controls.Add(label43);
            Controls.Add(TCGST);
            Controls.Add(totalmtr);
            Controls.Add(nutxtlessd);
            Controls.Add(nutxtlessc);
            Controls.Add(nutxtlessa);
            Controls.Add(nutxtfl);
            Controls.Add(label29);
            Controls.Add(label30);
            Controls.Add(label31);
            Controls.Add(label32);
            Controls.Add(label33);
            Controls.Add(nutxtlessb);
            Controls.Add(nutxtaddd);
            Controls.Add(nutxtaddc);
            Controls.Add(nutxtaddb);
            Controls.Add(nutxtadda);
            Controls.Add(label23);
            Controls.Add(label24);
            Controls.Add(label25);
            Controls.Add(label26);
            Controls.Add(label28);
            Controls.Add(totalpcs);
            Controls.Add(nutxtfa);
            Controls.Add(txtnote);
            Controls.Add(label22);
            Controls.Add(txtstatecode);
            Controls.Add(txtstate);
            Controls.Add(label48);
            Controls.Add(label46);
            Controls.Add(chtxtcity);
            Controls.Add(label34);
            Controls.Add(txtewaydate);
            Controls.Add(policybal);
            Controls.Add(label3);
            Controls.Add(chtxtagent);
            Controls.Add(label2);
            Controls.Add(txtbillno);
            Controls.Add(TXTGSTIN);
            Controls.Add(txtAdd2);
            Controls.Add(SHIPADD1);
            Controls.Add(txtAdd1);
            Controls.Add(chtxtName);
            Controls.Add(EWBILLNO);
            Controls.Add(label1);
            Controls.Add(label21);
            Controls.Add(insuredyn);
            Controls.Add(freight);
            Controls.Add(SHIPGSTIN);
            Controls.Add(biltydate);
            Controls.Add(txtdest);
            Controls.Add(label10);
            Controls.Add(txtodate);
            Controls.Add(label4);
            Controls.Add(dttxtdate);
            Controls.Add(label11);
            Controls.Add(weight);
            Controls.Add(SHIPSTATE);
            Controls.Add(label14);
            Controls.Add(txtlr);
            Controls.Add(label16);
            Controls.Add(chtxttpt);
            Controls.Add(label18);
            Controls.Add(chtxtshipname);
            Controls.Add(label19);
            Controls.Add(txtorder);
            Controls.Add(label8);
            Controls.Add(label15);
            Controls.Add(label12);
            Controls.Add(SHIPCITY);
            Controls.Add(label13);
            Controls.Add(label6);
            Controls.Add(label17);
            Controls.Add(BTNADDROW);
            Controls.Add(dataGridView1);
            Controls.Add(BTNSEARCH);
            Controls.Add(BTNPRINT);
            Controls.Add(BTNEXIT);
            Controls.Add(BTNSAVE);
            Controls.Add(BTNCANCEL);
            Controls.Add(BTNPREV);
            Controls.Add(BTNNEXT);
            Controls.Add(BTNDELETE);
            Controls.Add(BTNEDIT);
            Controls.Add(BTNADD);
           
            Name = "PERFORMAINVOICE";
            Text = "PERFORMA INVOICE";
            Load += PERFORMAINVOICE_Load_1;
            Controls.SetChildIndex(BTNADD, 0);
            Controls.SetChildIndex(BTNEDIT, 0);
            Controls.SetChildIndex(BTNDELETE, 0);
            Controls.SetChildIndex(BTNNEXT, 0);
            Controls.SetChildIndex(BTNPREV, 0);
            Controls.SetChildIndex(BTNCANCEL, 0);
            Controls.SetChildIndex(BTNSAVE, 0);
            Controls.SetChildIndex(BTNEXIT, 0);
            Controls.SetChildIndex(BTNPRINT, 0);
            Controls.SetChildIndex(BTNSEARCH, 0);
            Controls.SetChildIndex(dataGridView1, 0);
            Controls.SetChildIndex(BTNADDROW, 0);
            Controls.SetChildIndex(label17, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(SHIPCITY, 0);
            Controls.SetChildIndex(label12, 0);
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(txtorder, 0);
            Controls.SetChildIndex(label19, 0);
            Controls.SetChildIndex(chtxtshipname, 0);
            Controls.SetChildIndex(label18, 0);
            Controls.SetChildIndex(chtxttpt, 0);
            Controls.SetChildIndex(label16, 0);
            Controls.SetChildIndex(txtlr, 0);
            Controls.SetChildIndex(label14, 0);
            Controls.SetChildIndex(SHIPSTATE, 0);
            Controls.SetChildIndex(weight, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(dttxtdate, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(txtodate, 0);
            Controls.SetChildIndex(label10, 0);
            Controls.SetChildIndex(txtdest, 0);
            Controls.SetChildIndex(biltydate, 0);
            Controls.SetChildIndex(SHIPGSTIN, 0);
            Controls.SetChildIndex(freight, 0);
            Controls.SetChildIndex(insuredyn, 0);
            Controls.SetChildIndex(label21, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(EWBILLNO, 0);
            Controls.SetChildIndex(chtxtName, 0);
            Controls.SetChildIndex(txtAdd1, 0);
            Controls.SetChildIndex(SHIPADD1, 0);
            Controls.SetChildIndex(txtAdd2, 0);
            Controls.SetChildIndex(TXTGSTIN, 0);
            Controls.SetChildIndex(txtbillno, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(chtxtagent, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(policybal, 0);
            Controls.SetChildIndex(txtewaydate, 0);
            Controls.SetChildIndex(label34, 0);
            Controls.SetChildIndex(chtxtcity, 0);
            Controls.SetChildIndex(label46, 0);
            Controls.SetChildIndex(label48, 0);
            Controls.SetChildIndex(txtstate, 0);
            Controls.SetChildIndex(txtstatecode, 0);
            Controls.SetChildIndex(label22, 0);
            Controls.SetChildIndex(txtnote, 0);
            Controls.SetChildIndex(nutxtfa, 0);
            Controls.SetChildIndex(totalpcs, 0);
            Controls.SetChildIndex(label28, 0);
            Controls.SetChildIndex(label26, 0);
            Controls.SetChildIndex(label25, 0);
            Controls.SetChildIndex(label24, 0);
            Controls.SetChildIndex(label23, 0);
            Controls.SetChildIndex(nutxtadda, 0);
            Controls.SetChildIndex(nutxtaddb, 0);
            Controls.SetChildIndex(nutxtaddc, 0);
            Controls.SetChildIndex(nutxtaddd, 0);
            Controls.SetChildIndex(nutxtlessb, 0);
            Controls.SetChildIndex(label33, 0);
            Controls.SetChildIndex(label32, 0);
            Controls.SetChildIndex(label31, 0);
            Controls.SetChildIndex(label30, 0);
            Controls.SetChildIndex(label29, 0);
            Controls.SetChildIndex(nutxtfl, 0);
            Controls.SetChildIndex(nutxtlessa, 0);
            Controls.SetChildIndex(nutxtlessc, 0);
            Controls.SetChildIndex(nutxtlessd, 0);
            Controls.SetChildIndex(totalmtr, 0);
            Controls.SetChildIndex(TCGST, 0);
            Controls.SetChildIndex(label43, 0);
            Controls.SetChildIndex(label42, 0);
            Controls.SetChildIndex(label27, 0);
            Controls.SetChildIndex(TSGST, 0);
            Controls.SetChildIndex(TIGST, 0);
            Controls.SetChildIndex(textBox2, 0);
            Controls.SetChildIndex(textBox3, 0);
            Controls.SetChildIndex(label38, 0);
            Controls.SetChildIndex(label37, 0);
            Controls.SetChildIndex(label39, 0);
            Controls.SetChildIndex(label36, 0);
            Controls.SetChildIndex(label40, 0);
            Controls.SetChildIndex(nutotaladd, 0);
            Controls.SetChildIndex(label35, 0);
            Controls.SetChildIndex(nutotalless, 0);
            Controls.SetChildIndex(nutaxableamt, 0);
            Controls.SetChildIndex(nutgst, 0);
            Controls.SetChildIndex(nunewround, 0);
            Controls.SetChildIndex(textBox6, 0);
            Controls.SetChildIndex(nugrossamt, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(nunetamt, 0);
            Controls.SetChildIndex(label47, 0);
            Controls.SetChildIndex(tbales, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(label20, 0);
            Controls.SetChildIndex(favouriteLabel1, 0);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Button BTNSEARCH;
        private Button BTNPRINT;
        private Button BTNEXIT;
        private Button BTNSAVE;
        private Button BTNCANCEL;
        private Button BTNPREV;
        private Button BTNNEXT;
        private Button BTNDELETE;
        private Button BTNEDIT;
        private Button BTNADD;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn baleno;
        private DataGridViewTextBoxColumn bales;
        private DataGridViewTextBoxColumn farmaname;
        private DataGridViewTextBoxColumn qdes;
        private DataGridViewTextBoxColumn foldtype;
        private DataGridViewTextBoxColumn fold;
        private DataGridViewTextBoxColumn per;
        private DataGridViewTextBoxColumn rate;
        private DataGridViewTextBoxColumn amt;
        private DataGridViewTextBoxColumn fcode;
        private DataGridViewTextBoxColumn gstrate;
        private DataGridViewTextBoxColumn hsncode;
        private DataGridViewTextBoxColumn pcs;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn foldcode;
        private DataGridViewTextBoxColumn qcode;
        private DataGridViewTextBoxColumn lineunq;
        private DataGridViewTextBoxColumn mainquality;
        private Button BTNADDROW;
        private TextBox txtstatecode;
        private TextBox txtstate;
        private Label label48;
        private Label label46;
        private TextBox chtxtcity;
        private Label label34;
        private TextBox txtewaydate;
        private TextBox policybal;
        private Label label3;
        private TextBox chtxtagent;
        private Label label2;
        private TextBox txtbillno;
        private TextBox TXTGSTIN;
        private TextBox txtAdd2;
        private TextBox SHIPADD1;
        private TextBox txtAdd1;
        private TextBox chtxtName;
        private TextBox EWBILLNO;
        private Label label1;
        private Label label21;
        private CheckBox insuredyn;
        private TextBox freight;
        private TextBox SHIPGSTIN;
        private TextBox biltydate;
        private TextBox txtdest;
        private Label label10;
        private TextBox txtodate;
        private Label label4;
        private TextBox dttxtdate;
        private Label label11;
        private TextBox weight;
        private TextBox SHIPSTATE;
        private Label label14;
        private TextBox txtlr;
        private Label label16;
        private TextBox chtxttpt;
        private Label label18;
        private TextBox chtxtshipname;
        private Label label19;
        private TextBox txtorder;
        private Label label8;
        private Label label15;
        private Label label12;
        private TextBox SHIPCITY;
        private Label label13;
        private Label label6;
        private Label label17;
        private Label label7;
        private TextBox tbales;
        private Label label47;
        private TextBox nunetamt;
        private Label label5;
        private TextBox nugrossamt;
        private TextBox textBox6;
        private TextBox nunewround;
        private TextBox nutgst;
        private TextBox nutaxableamt;
        private TextBox nutotalless;
        private Label label35;
        private TextBox nutotaladd;
        private Label label40;
        private Label label36;
        private Label label39;
        private Label label37;
        private Label label38;
        private TextBox textBox3;
        private TextBox textBox2;
        private TextBox TIGST;
        private TextBox TSGST;
        private Label label27;
        private Label label42;
        private Label label43;
        private TextBox TCGST;
        private TextBox totalmtr;
        private TextBox nutxtlessd;
        private TextBox nutxtlessc;
        private TextBox nutxtlessa;
        private TextBox nutxtfl;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private TextBox nutxtlessb;
        private TextBox nutxtaddd;
        private TextBox nutxtaddc;
        private TextBox nutxtaddb;
        private TextBox nutxtadda;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label28;
        private TextBox totalpcs;
        private TextBox nutxtfa;
        private TextBox txtnote;
        private Label label22;
        private Label label9;
        private Label label20;
        private FavouriteLabel favouriteLabel1;
        private System.ComponentModel.IContainer components = null;
    }
}
