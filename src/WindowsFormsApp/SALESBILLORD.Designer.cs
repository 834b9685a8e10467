using System.Drawing;

namespace WindowsFormsApp
{
    partial class SALESBILLORD
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            BTNPRINT = new System.Windows.Forms.Button();
            BTNEXIT = new System.Windows.Forms.Button();
            BTNSAVE = new System.Windows.Forms.Button();
            BTNCANCEL = new System.Windows.Forms.Button();
            BTNPREV = new System.Windows.Forms.Button();
            BTNNEXT = new System.Windows.Forms.Button();
            BTNDELETE = new System.Windows.Forms.Button();
            BTNEDIT = new System.Windows.Forms.Button();
            BTNADD = new System.Windows.Forms.Button();
            label10 = new System.Windows.Forms.Label();
            SHIPADD1 = new System.Windows.Forms.TextBox();
            chtxtshipname = new System.Windows.Forms.TextBox();
            SHIPCITY = new System.Windows.Forms.TextBox();
            SHIPSTATE = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            SHIPGSTIN = new System.Windows.Forms.TextBox();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            txtnote = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            totalpcs = new System.Windows.Forms.TextBox();
            nutxtfa = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            nutxtadda = new System.Windows.Forms.TextBox();
            nutxtaddb = new System.Windows.Forms.TextBox();
            nutxtaddc = new System.Windows.Forms.TextBox();
            nutxtaddd = new System.Windows.Forms.TextBox();
            nutxtlessd = new System.Windows.Forms.TextBox();
            nutxtlessc = new System.Windows.Forms.TextBox();
            nutxtlessa = new System.Windows.Forms.TextBox();
            nutxtfl = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            nutxtlessb = new System.Windows.Forms.TextBox();
            totalmtr = new System.Windows.Forms.TextBox();
            nunewround = new System.Windows.Forms.TextBox();
            nutgst = new System.Windows.Forms.TextBox();
            nutaxableamt = new System.Windows.Forms.TextBox();
            nutotalless = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            nutotaladd = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            TIGST = new System.Windows.Forms.TextBox();
            TSGST = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            TCGST = new System.Windows.Forms.TextBox();
            txtirn = new System.Windows.Forms.TextBox();
            label44 = new System.Windows.Forms.Label();
            txtackno = new System.Windows.Forms.TextBox();
            label45 = new System.Windows.Forms.Label();
            BTNSEARCH = new System.Windows.Forms.Button();
            label9 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            txtconfno = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            txtorder = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            txttpt = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            txtlr = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            weight = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            dttxtdate = new System.Windows.Forms.TextBox();
            confdate = new System.Windows.Forms.TextBox();
            dttxtodate = new System.Windows.Forms.TextBox();
            txtdest = new System.Windows.Forms.TextBox();
            dttxtlrdate = new System.Windows.Forms.TextBox();
            freight = new System.Windows.Forms.TextBox();
            insuredyn = new System.Windows.Forms.CheckBox();
            label21 = new System.Windows.Forms.Label();
            EWBILLNO = new System.Windows.Forms.TextBox();
            txtbillno = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            chtxtagent = new System.Windows.Forms.TextBox();
            TXTGSTIN = new System.Windows.Forms.TextBox();
            txtAdd2 = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtAdd1 = new System.Windows.Forms.TextBox();
            chtxtName = new System.Windows.Forms.TextBox();
            policybal = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txtewaydate = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            ackdate = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            chtxtcity = new System.Windows.Forms.TextBox();
            label46 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            txtstate = new System.Windows.Forms.TextBox();
            nugrossamt = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            nunetamt = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            txtstatecode = new System.Windows.Forms.TextBox();
            tbales = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            label49 = new System.Windows.Forms.Label();
            baleno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            farmaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            qdes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            foldtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            farmacode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gstrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            packingunq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RDAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DISCLESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DISCLESSAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FOLDLESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FOLDLESSAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MTAXABLEAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DCGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DSGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DIGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            otheraddless = new System.Windows.Forms.DataGridViewTextBoxColumn();
            packcont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            packtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BTNADDROW = new System.Windows.Forms.Button();
            comboBoxYEARSELE = new System.Windows.Forms.ComboBox();
            checkBox1LOCALDELIVERY = new System.Windows.Forms.CheckBox();
            chVEHICLENO = new System.Windows.Forms.TextBox();
            label50PRINTEWAY = new System.Windows.Forms.Label();
            labelPRINTEINVOICE = new System.Windows.Forms.Label();
            label50view = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            text_find_billno = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // BTNPRINT
            // 
            BTNPRINT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNPRINT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNPRINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNPRINT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNPRINT.Location = new System.Drawing.Point(990, 54);
            BTNPRINT.Name = "BTNPRINT";
            BTNPRINT.Size = new System.Drawing.Size(103, 36);
            BTNPRINT.TabIndex = 90;
            BTNPRINT.Text = "P&RINT";
            BTNPRINT.UseVisualStyleBackColor = false;
            BTNPRINT.Click += BTNPRINT_Click;
            // 
            // BTNEXIT
            // 
            BTNEXIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new System.Drawing.Point(881, 54);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new System.Drawing.Size(103, 36);
            BTNEXIT.TabIndex = 89;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += BTNEXIT_Click;
            // 
            // BTNSAVE
            // 
            BTNSAVE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNSAVE.Enabled = false;
            BTNSAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSAVE.Location = new System.Drawing.Point(772, 54);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new System.Drawing.Size(103, 36);
            BTNSAVE.TabIndex = 42;
            BTNSAVE.Text = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            BTNSAVE.Click += BTNSAVE_Click;
            // 
            // BTNCANCEL
            // 
            BTNCANCEL.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNCANCEL.Enabled = false;
            BTNCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNCANCEL.Location = new System.Drawing.Point(663, 54);
            BTNCANCEL.Name = "BTNCANCEL";
            BTNCANCEL.Size = new System.Drawing.Size(103, 36);
            BTNCANCEL.TabIndex = 87;
            BTNCANCEL.Text = "&CANCEL";
            BTNCANCEL.UseVisualStyleBackColor = false;
            BTNCANCEL.Click += BTNCANCEL_Click;
            // 
            // BTNPREV
            // 
            BTNPREV.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNPREV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNPREV.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNPREV.Location = new System.Drawing.Point(554, 54);
            BTNPREV.Name = "BTNPREV";
            BTNPREV.Size = new System.Drawing.Size(103, 36);
            BTNPREV.TabIndex = 88;
            BTNPREV.Text = "&PREV";
            BTNPREV.UseVisualStyleBackColor = false;
            BTNPREV.Click += BTNPREV_Click;
            // 
            // BTNNEXT
            // 
            BTNNEXT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNNEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNNEXT.Location = new System.Drawing.Point(445, 54);
            BTNNEXT.Name = "BTNNEXT";
            BTNNEXT.Size = new System.Drawing.Size(103, 36);
            BTNNEXT.TabIndex = 86;
            BTNNEXT.Text = "&NEXT";
            BTNNEXT.UseVisualStyleBackColor = false;
            BTNNEXT.Click += BTNNEXT_Click;
            // 
            // BTNDELETE
            // 
            BTNDELETE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNDELETE.Location = new System.Drawing.Point(336, 54);
            BTNDELETE.Name = "BTNDELETE";
            BTNDELETE.Size = new System.Drawing.Size(103, 36);
            BTNDELETE.TabIndex = 85;
            BTNDELETE.Text = "&DELETE";
            BTNDELETE.UseVisualStyleBackColor = false;
            BTNDELETE.Click += BTNDELETE_Click;
            // 
            // BTNEDIT
            // 
            BTNEDIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNEDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEDIT.Location = new System.Drawing.Point(121, 54);
            BTNEDIT.Name = "BTNEDIT";
            BTNEDIT.Size = new System.Drawing.Size(103, 36);
            BTNEDIT.TabIndex = 84;
            BTNEDIT.Text = "&EDIT";
            BTNEDIT.UseVisualStyleBackColor = false;
            BTNEDIT.Click += BTNEDIT_Click;
            // 
            // BTNADD
            // 
            BTNADD.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNADD.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNADD.Location = new System.Drawing.Point(12, 54);
            BTNADD.Name = "BTNADD";
            BTNADD.Size = new System.Drawing.Size(103, 36);
            BTNADD.TabIndex = 0;
            BTNADD.Text = "&ADD";
            BTNADD.UseVisualStyleBackColor = false;
            BTNADD.Click += BTNADD_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(544, 105);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(134, 18);
            label10.TabIndex = 103;
            label10.Text = "Shipping Adress ";
            label10.Click += label10_Click;
            // 
            // SHIPADD1
            // 
            SHIPADD1.Enabled = false;
            SHIPADD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SHIPADD1.Location = new System.Drawing.Point(485, 159);
            SHIPADD1.Name = "SHIPADD1";
            SHIPADD1.Size = new System.Drawing.Size(322, 24);
            SHIPADD1.TabIndex = 10;
            // 
            // chtxtshipname
            // 
            chtxtshipname.Enabled = false;
            chtxtshipname.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chtxtshipname.Location = new System.Drawing.Point(485, 130);
            chtxtshipname.Name = "chtxtshipname";
            chtxtshipname.Size = new System.Drawing.Size(322, 24);
            chtxtshipname.TabIndex = 9;
            chtxtshipname.TextChanged += chtxtshipname_TextChanged;
            chtxtshipname.Enter += chtxtshipname_Enter;
            chtxtshipname.KeyDown += chtxtshipname_KeyDown;
            chtxtshipname.KeyPress += chtxtshipname_KeyPress;
            // 
            // SHIPCITY
            // 
            SHIPCITY.Enabled = false;
            SHIPCITY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SHIPCITY.Location = new System.Drawing.Point(485, 189);
            SHIPCITY.Name = "SHIPCITY";
            SHIPCITY.Size = new System.Drawing.Size(167, 24);
            SHIPCITY.TabIndex = 11;
            // 
            // SHIPSTATE
            // 
            SHIPSTATE.Enabled = false;
            SHIPSTATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SHIPSTATE.Location = new System.Drawing.Point(648, 189);
            SHIPSTATE.Name = "SHIPSTATE";
            SHIPSTATE.Size = new System.Drawing.Size(159, 24);
            SHIPSTATE.TabIndex = 12;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(477, 220);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(58, 18);
            label8.TabIndex = 111;
            label8.Text = "GSTIN";
            // 
            // SHIPGSTIN
            // 
            SHIPGSTIN.Enabled = false;
            SHIPGSTIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SHIPGSTIN.Location = new System.Drawing.Point(541, 217);
            SHIPGSTIN.Name = "SHIPGSTIN";
            SHIPGSTIN.Size = new System.Drawing.Size(266, 24);
            SHIPGSTIN.TabIndex = 13;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                baleno, bales, farmaname, qdes, foldtype, hsn, fold, pcs, qty, per, rate, amt, farmacode,
                gstrate, packingunq, RD, RDAMT, DISCLESS, DISCLESSAMT, FOLDLESS, FOLDLESSAMT, MTAXABLEAMT,
                DCGST, DSGST, DIGST, otheraddless, packcont, packtype
            });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.Location = new System.Drawing.Point(12, 338);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 72;
            dataGridView1.Size = new System.Drawing.Size(1298, 143);
            dataGridView1.TabIndex = 27;
            dataGridView1.CellContentClick += dataGridView1_CellContentClick;
            dataGridView1.CellEndEdit += dataGridView1_CellEndEdit_1;
            // 
            // txtnote
            // 
            txtnote.Enabled = false;
            txtnote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtnote.Location = new System.Drawing.Point(179, 492);
            txtnote.Name = "txtnote";
            txtnote.Size = new System.Drawing.Size(518, 24);
            txtnote.TabIndex = 28;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label22.Location = new System.Drawing.Point(131, 495);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(44, 18);
            label22.TabIndex = 112;
            label22.Text = "Note";
            // 
            // totalpcs
            // 
            totalpcs.Enabled = false;
            totalpcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            totalpcs.Location = new System.Drawing.Point(800, 485);
            totalpcs.Name = "totalpcs";
            totalpcs.Size = new System.Drawing.Size(72, 24);
            totalpcs.TabIndex = 119;
            totalpcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            totalpcs.TextChanged += totalpcs_TextChanged;
            // 
            // nutxtfa
            // 
            nutxtfa.Enabled = false;
            nutxtfa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtfa.Location = new System.Drawing.Point(179, 538);
            nutxtfa.Name = "nutxtfa";
            nutxtfa.Size = new System.Drawing.Size(99, 24);
            nutxtfa.TabIndex = 29;
            nutxtfa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtfa.TextChanged += nutxtfa_TextChanged;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(621, 517);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(50, 18);
            label23.TabIndex = 131;
            label23.Text = "Other";
            label23.Click += label23_Click;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(401, 516);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(60, 18);
            label24.TabIndex = 129;
            label24.Text = "Freight";
            label24.Click += label24_Click;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label25.Location = new System.Drawing.Point(201, 517);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(55, 18);
            label25.TabIndex = 128;
            label25.Text = "Add %";
            label25.Click += label25_Click;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(524, 516);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(50, 18);
            label26.TabIndex = 126;
            label26.Text = "Other";
            label26.Click += label26_Click;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label28.Location = new System.Drawing.Point(300, 517);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(70, 18);
            label28.TabIndex = 127;
            label28.Text = "Add Amt";
            label28.Click += label28_Click;
            // 
            // nutxtadda
            // 
            nutxtadda.Enabled = false;
            nutxtadda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtadda.Location = new System.Drawing.Point(283, 538);
            nutxtadda.Name = "nutxtadda";
            nutxtadda.Size = new System.Drawing.Size(99, 24);
            nutxtadda.TabIndex = 30;
            nutxtadda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtadda.TextChanged += nutxtadda_TextChanged;
            // 
            // nutxtaddb
            // 
            nutxtaddb.Enabled = false;
            nutxtaddb.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtaddb.Location = new System.Drawing.Point(388, 538);
            nutxtaddb.Name = "nutxtaddb";
            nutxtaddb.Size = new System.Drawing.Size(99, 24);
            nutxtaddb.TabIndex = 31;
            nutxtaddb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtaddb.TextChanged += nutxtaddb_TextChanged;
            // 
            // nutxtaddc
            // 
            nutxtaddc.Enabled = false;
            nutxtaddc.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtaddc.Location = new System.Drawing.Point(493, 538);
            nutxtaddc.Name = "nutxtaddc";
            nutxtaddc.Size = new System.Drawing.Size(99, 24);
            nutxtaddc.TabIndex = 32;
            nutxtaddc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtaddc.TextChanged += nutxtaddc_TextChanged;
            // 
            // nutxtaddd
            // 
            nutxtaddd.Enabled = false;
            nutxtaddd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtaddd.Location = new System.Drawing.Point(598, 538);
            nutxtaddd.Name = "nutxtaddd";
            nutxtaddd.Size = new System.Drawing.Size(99, 24);
            nutxtaddd.TabIndex = 33;
            nutxtaddd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtaddd.TextChanged += nutxtaddd_TextChanged;
            // 
            // nutxtlessd
            // 
            nutxtlessd.Enabled = false;
            nutxtlessd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtlessd.Location = new System.Drawing.Point(388, 585);
            nutxtlessd.Name = "nutxtlessd";
            nutxtlessd.Size = new System.Drawing.Size(99, 24);
            nutxtlessd.TabIndex = 36;
            nutxtlessd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtlessd.TextChanged += nutxtlessd_TextChanged;
            // 
            // nutxtlessc
            // 
            nutxtlessc.Enabled = false;
            nutxtlessc.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtlessc.Location = new System.Drawing.Point(283, 585);
            nutxtlessc.Name = "nutxtlessc";
            nutxtlessc.Size = new System.Drawing.Size(99, 24);
            nutxtlessc.TabIndex = 35;
            nutxtlessc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtlessc.TextChanged += nutxtlessc_TextChanged;
            // 
            // nutxtlessa
            // 
            nutxtlessa.Enabled = false;
            nutxtlessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtlessa.Location = new System.Drawing.Point(598, 585);
            nutxtlessa.Name = "nutxtlessa";
            nutxtlessa.Size = new System.Drawing.Size(99, 24);
            nutxtlessa.TabIndex = 38;
            nutxtlessa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtlessa.TextChanged += nutxtlessa_TextChanged;
            // 
            // nutxtfl
            // 
            nutxtfl.Enabled = false;
            nutxtfl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtfl.Location = new System.Drawing.Point(493, 585);
            nutxtfl.Name = "nutxtfl";
            nutxtfl.Size = new System.Drawing.Size(99, 24);
            nutxtfl.TabIndex = 37;
            nutxtfl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtfl.TextChanged += nutxtfl_TextChanged;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label29.Location = new System.Drawing.Point(411, 563);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(50, 18);
            label29.TabIndex = 141;
            label29.Text = "Other";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label30.Location = new System.Drawing.Point(597, 564);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(109, 18);
            label30.TabIndex = 140;
            label30.Text = "Discount Amt";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label31.Location = new System.Drawing.Point(219, 564);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(32, 18);
            label31.TabIndex = 139;
            label31.Text = "RD";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label32.Location = new System.Drawing.Point(290, 563);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(82, 18);
            label32.TabIndex = 137;
            label32.Text = "Fold Less";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label33.Location = new System.Drawing.Point(523, 564);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(42, 18);
            label33.TabIndex = 138;
            label33.Text = "Disc";
            // 
            // nutxtlessb
            // 
            nutxtlessb.Enabled = false;
            nutxtlessb.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutxtlessb.Location = new System.Drawing.Point(179, 585);
            nutxtlessb.Name = "nutxtlessb";
            nutxtlessb.Size = new System.Drawing.Size(99, 24);
            nutxtlessb.TabIndex = 34;
            nutxtlessb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nutxtlessb.TextChanged += nutxtlessb_TextChanged;
            // 
            // totalmtr
            // 
            totalmtr.Enabled = false;
            totalmtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            totalmtr.Location = new System.Drawing.Point(878, 485);
            totalmtr.Name = "totalmtr";
            totalmtr.Size = new System.Drawing.Size(96, 24);
            totalmtr.TabIndex = 146;
            totalmtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            totalmtr.TextChanged += totalmtr_TextChanged;
            // 
            // nunewround
            // 
            nunewround.Enabled = false;
            nunewround.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nunewround.Location = new System.Drawing.Point(1139, 626);
            nunewround.Name = "nunewround";
            nunewround.Size = new System.Drawing.Size(105, 24);
            nunewround.TabIndex = 51;
            nunewround.TextChanged += nunewround_TextChanged;
            // 
            // nutgst
            // 
            nutgst.Enabled = false;
            nutgst.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutgst.Location = new System.Drawing.Point(1139, 597);
            nutgst.Name = "nutgst";
            nutgst.Size = new System.Drawing.Size(105, 24);
            nutgst.TabIndex = 50;
            nutgst.TextChanged += nutgst_TextChanged;
            // 
            // nutaxableamt
            // 
            nutaxableamt.Enabled = false;
            nutaxableamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutaxableamt.Location = new System.Drawing.Point(1139, 568);
            nutaxableamt.Name = "nutaxableamt";
            nutaxableamt.Size = new System.Drawing.Size(105, 24);
            nutaxableamt.TabIndex = 49;
            nutaxableamt.TextChanged += nutaxableamt_TextChanged;
            // 
            // nutotalless
            // 
            nutotalless.Enabled = false;
            nutotalless.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutotalless.Location = new System.Drawing.Point(1139, 541);
            nutotalless.Name = "nutotalless";
            nutotalless.Size = new System.Drawing.Size(105, 24);
            nutotalless.TabIndex = 48;
            nutotalless.TextChanged += nutotalless_TextChanged;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label35.Location = new System.Drawing.Point(1051, 630);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(85, 18);
            label35.TabIndex = 153;
            label35.Text = "Round Off";
            // 
            // nutotaladd
            // 
            nutotaladd.Enabled = false;
            nutotaladd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nutotaladd.Location = new System.Drawing.Point(1139, 513);
            nutotaladd.Name = "nutotaladd";
            nutotaladd.Size = new System.Drawing.Size(105, 24);
            nutotaladd.TabIndex = 47;
            nutotaladd.TextChanged += nutotaladd_TextChanged;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label40.Location = new System.Drawing.Point(1049, 544);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(87, 18);
            label40.TabIndex = 149;
            label40.Text = "Total Less";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label36.Location = new System.Drawing.Point(1024, 571);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(112, 18);
            label36.TabIndex = 151;
            label36.Text = "Taxable Value";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label39.Location = new System.Drawing.Point(1045, 657);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(91, 18);
            label39.TabIndex = 152;
            label39.Text = "Inv Amount";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label37.Location = new System.Drawing.Point(1057, 515);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(79, 18);
            label37.TabIndex = 150;
            label37.Text = "Total Add";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label38.Location = new System.Drawing.Point(1061, 600);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(75, 18);
            label38.TabIndex = 148;
            label38.Text = "Add GST";
            // 
            // TIGST
            // 
            TIGST.Enabled = false;
            TIGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TIGST.Location = new System.Drawing.Point(941, 572);
            TIGST.Name = "TIGST";
            TIGST.Size = new System.Drawing.Size(80, 24);
            TIGST.TabIndex = 45;
            TIGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TSGST
            // 
            TSGST.Enabled = false;
            TSGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TSGST.Location = new System.Drawing.Point(848, 572);
            TSGST.Name = "TSGST";
            TSGST.Size = new System.Drawing.Size(87, 24);
            TSGST.TabIndex = 44;
            TSGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label27.Location = new System.Drawing.Point(960, 551);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(46, 18);
            label27.TabIndex = 151;
            label27.Text = "IGST";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label42.Location = new System.Drawing.Point(769, 551);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(54, 18);
            label42.TabIndex = 150;
            label42.Text = "CGST";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label43.Location = new System.Drawing.Point(865, 551);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(53, 18);
            label43.TabIndex = 149;
            label43.Text = "SGST";
            // 
            // TCGST
            // 
            TCGST.Enabled = false;
            TCGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TCGST.Location = new System.Drawing.Point(758, 572);
            TCGST.Name = "TCGST";
            TCGST.Size = new System.Drawing.Size(81, 24);
            TCGST.TabIndex = 43;
            TCGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtirn
            // 
            txtirn.Enabled = false;
            txtirn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtirn.Location = new System.Drawing.Point(180, 662);
            txtirn.Name = "txtirn";
            txtirn.Size = new System.Drawing.Size(518, 24);
            txtirn.TabIndex = 41;
            txtirn.TextChanged += txtirn_TextChanged;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label44.Location = new System.Drawing.Point(137, 665);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(36, 18);
            label44.TabIndex = 154;
            label44.Text = "IRN";
            // 
            // txtackno
            // 
            txtackno.Enabled = false;
            txtackno.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtackno.Location = new System.Drawing.Point(180, 632);
            txtackno.Name = "txtackno";
            txtackno.Size = new System.Drawing.Size(272, 24);
            txtackno.TabIndex = 39;
            txtackno.TextChanged += txtackno_TextChanged;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label45.Location = new System.Drawing.Point(110, 635);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(66, 18);
            label45.TabIndex = 156;
            label45.Text = "ACKNO";
            // 
            // BTNSEARCH
            // 
            BTNSEARCH.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNSEARCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSEARCH.Location = new System.Drawing.Point(228, 54);
            BTNSEARCH.Name = "BTNSEARCH";
            BTNSEARCH.Size = new System.Drawing.Size(103, 36);
            BTNSEARCH.TabIndex = 159;
            BTNSEARCH.Text = "&SEARCH";
            BTNSEARCH.UseVisualStyleBackColor = false;
            BTNSEARCH.Click += BTNSEARCH_Click;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(5, 105);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(71, 18);
            label9.TabIndex = 120;
            label9.Text = "Conf.No";
            label9.Click += label9_Click_1;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(843, 249);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(60, 18);
            label17.TabIndex = 124;
            label17.Text = "Weight";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(822, 193);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(81, 18);
            label6.TabIndex = 119;
            label6.Text = "Transport";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label13.Location = new System.Drawing.Point(815, 131);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(88, 18);
            label13.TabIndex = 121;
            label13.Text = "Invoice No";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(825, 161);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(78, 18);
            label12.TabIndex = 122;
            label12.Text = "Order No";
            label12.Click += label12_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(836, 221);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(67, 18);
            label15.TabIndex = 125;
            label15.Text = "Bilty No";
            label15.Click += label15_Click;
            // 
            // txtconfno
            // 
            txtconfno.Enabled = false;
            txtconfno.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtconfno.Location = new System.Drawing.Point(83, 102);
            txtconfno.Name = "txtconfno";
            txtconfno.Size = new System.Drawing.Size(92, 24);
            txtconfno.TabIndex = 1;
            txtconfno.TextChanged += txtconfno_TextChanged;
            txtconfno.KeyDown += txtconfno_KeyDown;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(275, 104);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(84, 18);
            label20.TabIndex = 127;
            label20.Text = "Conf.Date";
            label20.Click += label20_Click;
            // 
            // txtorder
            // 
            txtorder.Enabled = false;
            txtorder.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtorder.Location = new System.Drawing.Point(913, 158);
            txtorder.Name = "txtorder";
            txtorder.Size = new System.Drawing.Size(108, 24);
            txtorder.TabIndex = 17;
            txtorder.TextChanged += txtorder_TextChanged;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(1115, 250);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(60, 18);
            label19.TabIndex = 130;
            label19.Text = "Freight";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(875, 308);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(28, 18);
            label18.TabIndex = 126;
            label18.Text = "To";
            // 
            // txttpt
            // 
            txttpt.Enabled = false;
            txttpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txttpt.Location = new System.Drawing.Point(913, 189);
            txttpt.Name = "txttpt";
            txttpt.Size = new System.Drawing.Size(373, 24);
            txttpt.TabIndex = 19;
            txttpt.TextChanged += txttpt_TextChanged;
            txttpt.Enter += txttpt_Enter;
            txttpt.KeyDown += txttpt_KeyDown;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(1074, 131);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(101, 18);
            label16.TabIndex = 128;
            label16.Text = "Invoice Date";
            // 
            // txtlr
            // 
            txtlr.Enabled = false;
            txtlr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtlr.Location = new System.Drawing.Point(913, 218);
            txtlr.Name = "txtlr";
            txtlr.Size = new System.Drawing.Size(180, 24);
            txtlr.TabIndex = 20;
            txtlr.TextChanged += txtlr_TextChanged;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(1084, 161);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(91, 18);
            label14.TabIndex = 129;
            label14.Text = "Order Date";
            // 
            // weight
            // 
            weight.Enabled = false;
            weight.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            weight.Location = new System.Drawing.Point(913, 247);
            weight.Name = "weight";
            weight.Size = new System.Drawing.Size(135, 24);
            weight.TabIndex = 22;
            weight.TextChanged += weight_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(1095, 221);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(80, 18);
            label11.TabIndex = 131;
            label11.Text = "Bilty Date";
            label11.Click += label11_Click;
            // 
            // dttxtdate
            // 
            dttxtdate.Enabled = false;
            dttxtdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dttxtdate.Location = new System.Drawing.Point(1182, 128);
            dttxtdate.Name = "dttxtdate";
            dttxtdate.Size = new System.Drawing.Size(105, 24);
            dttxtdate.TabIndex = 16;
            // 
            // confdate
            // 
            confdate.Enabled = false;
            confdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            confdate.Location = new System.Drawing.Point(365, 102);
            confdate.Name = "confdate";
            confdate.Size = new System.Drawing.Size(105, 24);
            confdate.TabIndex = 3;
            // 
            // dttxtodate
            // 
            dttxtodate.Enabled = false;
            dttxtodate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dttxtodate.Location = new System.Drawing.Point(1182, 158);
            dttxtodate.Name = "dttxtodate";
            dttxtodate.Size = new System.Drawing.Size(105, 24);
            dttxtodate.TabIndex = 18;
            // 
            // txtdest
            // 
            txtdest.Enabled = false;
            txtdest.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtdest.Location = new System.Drawing.Point(913, 305);
            txtdest.Name = "txtdest";
            txtdest.Size = new System.Drawing.Size(192, 24);
            txtdest.TabIndex = 26;
            // 
            // dttxtlrdate
            // 
            dttxtlrdate.Enabled = false;
            dttxtlrdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dttxtlrdate.Location = new System.Drawing.Point(1182, 218);
            dttxtlrdate.Name = "dttxtlrdate";
            dttxtlrdate.Size = new System.Drawing.Size(105, 24);
            dttxtlrdate.TabIndex = 21;
            dttxtlrdate.TextChanged += txtlrdate_TextChanged;
            // 
            // freight
            // 
            freight.Enabled = false;
            freight.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            freight.Location = new System.Drawing.Point(1182, 247);
            freight.Name = "freight";
            freight.Size = new System.Drawing.Size(105, 24);
            freight.TabIndex = 23;
            freight.TextChanged += freight_TextChanged;
            // 
            // insuredyn
            // 
            insuredyn.AutoSize = true;
            insuredyn.Enabled = false;
            insuredyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            insuredyn.Location = new System.Drawing.Point(391, 273);
            insuredyn.Name = "insuredyn";
            insuredyn.Size = new System.Drawing.Size(82, 22);
            insuredyn.TabIndex = 111;
            insuredyn.Text = "Insured";
            insuredyn.UseVisualStyleBackColor = true;
            insuredyn.CheckedChanged += insuredyn_CheckedChanged;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label21.Location = new System.Drawing.Point(805, 278);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(98, 18);
            label21.TabIndex = 132;
            label21.Text = "EWAY B.No";
            // 
            // EWBILLNO
            // 
            EWBILLNO.Enabled = false;
            EWBILLNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            EWBILLNO.Location = new System.Drawing.Point(913, 275);
            EWBILLNO.Name = "EWBILLNO";
            EWBILLNO.Size = new System.Drawing.Size(192, 24);
            EWBILLNO.TabIndex = 24;
            EWBILLNO.TextChanged += EWBILLNO_TextChanged;
            // 
            // txtbillno
            // 
            txtbillno.Enabled = false;
            txtbillno.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtbillno.Location = new System.Drawing.Point(913, 129);
            txtbillno.Name = "txtbillno";
            txtbillno.Size = new System.Drawing.Size(135, 24);
            txtbillno.TabIndex = 15;
            txtbillno.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(26, 278);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(50, 18);
            label2.TabIndex = 109;
            label2.Text = "Agent";
            // 
            // chtxtagent
            // 
            chtxtagent.Enabled = false;
            chtxtagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chtxtagent.Location = new System.Drawing.Point(83, 274);
            chtxtagent.Name = "chtxtagent";
            chtxtagent.Size = new System.Drawing.Size(299, 24);
            chtxtagent.TabIndex = 70;
            chtxtagent.TextChanged += chtxtagent_TextChanged;
            chtxtagent.Enter += chtxtagent_Enter;
            chtxtagent.KeyDown += chtxtagent_KeyDown;
            // 
            // TXTGSTIN
            // 
            TXTGSTIN.Enabled = false;
            TXTGSTIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TXTGSTIN.Location = new System.Drawing.Point(83, 245);
            TXTGSTIN.Name = "TXTGSTIN";
            TXTGSTIN.Size = new System.Drawing.Size(197, 24);
            TXTGSTIN.TabIndex = 20;
            // 
            // txtAdd2
            // 
            txtAdd2.Enabled = false;
            txtAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtAdd2.Location = new System.Drawing.Point(83, 189);
            txtAdd2.Name = "txtAdd2";
            txtAdd2.Size = new System.Drawing.Size(385, 24);
            txtAdd2.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(19, 248);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(58, 18);
            label3.TabIndex = 111;
            label3.Text = "GSTIN";
            // 
            // txtAdd1
            // 
            txtAdd1.Enabled = false;
            txtAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtAdd1.Location = new System.Drawing.Point(83, 159);
            txtAdd1.Name = "txtAdd1";
            txtAdd1.Size = new System.Drawing.Size(385, 24);
            txtAdd1.TabIndex = 5;
            // 
            // chtxtName
            // 
            chtxtName.Enabled = false;
            chtxtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chtxtName.Location = new System.Drawing.Point(83, 130);
            chtxtName.Name = "chtxtName";
            chtxtName.Size = new System.Drawing.Size(385, 24);
            chtxtName.TabIndex = 4;
            chtxtName.TextChanged += chtxtName_TextChanged;
            chtxtName.Enter += chtxtName_Enter;
            chtxtName.KeyDown += chtxtName_KeyDown;
            // 
            // policybal
            // 
            policybal.Enabled = false;
            policybal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            policybal.Location = new System.Drawing.Point(682, 248);
            policybal.Name = "policybal";
            policybal.Size = new System.Drawing.Size(125, 24);
            policybal.TabIndex = 14;
            policybal.TabStop = false;
            policybal.TextChanged += policybal_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(33, 132);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 18);
            label1.TabIndex = 103;
            label1.Text = "M/S";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(479, 251);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(197, 18);
            label4.TabIndex = 113;
            label4.Text = "Insurance Policy Balance";
            // 
            // txtewaydate
            // 
            txtewaydate.Enabled = false;
            txtewaydate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtewaydate.Location = new System.Drawing.Point(1181, 275);
            txtewaydate.Name = "txtewaydate";
            txtewaydate.Size = new System.Drawing.Size(105, 24);
            txtewaydate.TabIndex = 25;
            txtewaydate.TextChanged += txtewaydate_TextChanged;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label34.Location = new System.Drawing.Point(1132, 278);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(43, 18);
            label34.TabIndex = 163;
            label34.Text = "Date";
            // 
            // ackdate
            // 
            ackdate.Enabled = false;
            ackdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ackdate.Location = new System.Drawing.Point(547, 632);
            ackdate.Name = "ackdate";
            ackdate.Size = new System.Drawing.Size(151, 24);
            ackdate.TabIndex = 40;
            ackdate.TextChanged += ackdate_TextChanged;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label41.Location = new System.Drawing.Point(458, 635);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(81, 18);
            label41.TabIndex = 166;
            label41.Text = "ACK Date";
            // 
            // chtxtcity
            // 
            chtxtcity.Enabled = false;
            chtxtcity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chtxtcity.Location = new System.Drawing.Point(83, 217);
            chtxtcity.Name = "chtxtcity";
            chtxtcity.Size = new System.Drawing.Size(143, 24);
            chtxtcity.TabIndex = 7;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label46.Location = new System.Drawing.Point(34, 219);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(37, 18);
            label46.TabIndex = 169;
            label46.Text = "City";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label48.Location = new System.Drawing.Point(232, 220);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(47, 18);
            label48.TabIndex = 170;
            label48.Text = "State";
            // 
            // txtstate
            // 
            txtstate.Enabled = false;
            txtstate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtstate.Location = new System.Drawing.Point(283, 217);
            txtstate.Name = "txtstate";
            txtstate.Size = new System.Drawing.Size(146, 24);
            txtstate.TabIndex = 8;
            // 
            // nugrossamt
            // 
            nugrossamt.Enabled = false;
            nugrossamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nugrossamt.Location = new System.Drawing.Point(1139, 485);
            nugrossamt.Name = "nugrossamt";
            nugrossamt.Size = new System.Drawing.Size(105, 24);
            nugrossamt.TabIndex = 46;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(1004, 488);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(132, 18);
            label5.TabIndex = 174;
            label5.Text = "Total Gross Amt";
            // 
            // nunetamt
            // 
            nunetamt.Enabled = false;
            nunetamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nunetamt.Location = new System.Drawing.Point(1139, 654);
            nunetamt.Name = "nunetamt";
            nunetamt.Size = new System.Drawing.Size(105, 24);
            nunetamt.TabIndex = 52;
            nunetamt.TextChanged += nunetamt_TextChanged;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label47.Location = new System.Drawing.Point(744, 488);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(51, 18);
            label47.TabIndex = 176;
            label47.Text = "Total ";
            // 
            // txtstatecode
            // 
            txtstatecode.Enabled = false;
            txtstatecode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtstatecode.Location = new System.Drawing.Point(430, 217);
            txtstatecode.Name = "txtstatecode";
            txtstatecode.ReadOnly = true;
            txtstatecode.Size = new System.Drawing.Size(39, 24);
            txtstatecode.TabIndex = 177;
            txtstatecode.TextChanged += txtstatecode_TextChanged;
            // 
            // tbales
            // 
            tbales.Enabled = false;
            tbales.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbales.Location = new System.Drawing.Point(69, 488);
            tbales.Name = "tbales";
            tbales.Size = new System.Drawing.Size(46, 24);
            tbales.TabIndex = 42;
            tbales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbales.TextChanged += tbales_TextChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(9, 491);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(50, 18);
            label7.TabIndex = 179;
            label7.Text = "Bales";
            // 
            // favouriteLabel1
            // 
            favouriteLabel1.AutoSize = true;
            favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            favouriteLabel1.Location = new System.Drawing.Point(1114, 65);
            favouriteLabel1.Name = "favouriteLabel1";
            favouriteLabel1.Size = new System.Drawing.Size(142, 15);
            favouriteLabel1.TabIndex = 180;
            favouriteLabel1.Text = "SEND TO MY FAVOURITE";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label49.ForeColor = System.Drawing.Color.Red;
            label49.Location = new System.Drawing.Point(769, 615);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(244, 15);
            label49.TabIndex = 181;
            label49.Text = "F4 DOWN, F5 SAVE ,DEL FOR DELETE ROW";
            // 
            // baleno
            // 
            baleno.DataPropertyName = COL_BALE_NO;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            baleno.DefaultCellStyle = dataGridViewCellStyle3;
            baleno.HeaderText = "BaleNo";
            baleno.MinimumWidth = 9;
            baleno.Name = COL_BALE_NO;
            baleno.ReadOnly = true;
            baleno.Width = 80;
            // 
            // bales
            // 
            bales.DataPropertyName = COL_BALES;
            bales.HeaderText = "Bale";
            bales.MinimumWidth = 9;
            bales.Name = COL_BALES;
            bales.ReadOnly = true;
            bales.Width = 50;
            // 
            // farmaname
            // 
            farmaname.DataPropertyName = COL_FARMANAME;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            farmaname.DefaultCellStyle = dataGridViewCellStyle4;
            farmaname.HeaderText = "Quality Name";
            farmaname.MinimumWidth = 9;
            farmaname.Name = COL_FARMANAME;
            farmaname.ReadOnly = true;
            farmaname.Width = 170;
            // 
            // qdes
            // 
            qdes.DataPropertyName = COL_QDES;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            qdes.DefaultCellStyle = dataGridViewCellStyle5;
            qdes.HeaderText = "Description";
            qdes.MinimumWidth = 9;
            qdes.Name = COL_QDES;
            qdes.ReadOnly = true;
            qdes.Width = 180;
            // 
            // foldtype
            // 
            foldtype.DataPropertyName = COL_FOLDTYPE;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            foldtype.DefaultCellStyle = dataGridViewCellStyle6;
            foldtype.HeaderText = "Fold Type";
            foldtype.MinimumWidth = 9;
            foldtype.Name = COL_FOLDTYPE;
            foldtype.ReadOnly = true;
            foldtype.Width = 150;
            // 
            // hsn
            // 
            hsn.DataPropertyName = COL_HSN;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            hsn.DefaultCellStyle = dataGridViewCellStyle7;
            hsn.HeaderText = "HSN";
            hsn.MinimumWidth = 9;
            hsn.Name = COL_HSN;
            hsn.ReadOnly = true;
            hsn.Width = 75;
            // 
            // fold
            // 
            fold.DataPropertyName = COL_FOLD;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            fold.DefaultCellStyle = dataGridViewCellStyle8;
            fold.HeaderText = "Cut";
            fold.MinimumWidth = 9;
            fold.Name = COL_FOLD;
            fold.ReadOnly = true;
            fold.Width = 70;
            // 
            // pcs
            // 
            pcs.DataPropertyName = "pcs";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            pcs.DefaultCellStyle = dataGridViewCellStyle9;
            pcs.HeaderText = "Pcs";
            pcs.MinimumWidth = 9;
            pcs.Name = "pcs";
            pcs.ReadOnly = true;
            pcs.Width = 75;
            // 
            // qty
            // 
            qty.DataPropertyName = COL_QTY;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            qty.DefaultCellStyle = dataGridViewCellStyle10;
            qty.HeaderText = "Qty/Mtr";
            qty.MinimumWidth = 9;
            qty.Name = COL_QTY;
            qty.ReadOnly = true;
            // 
            // per
            // 
            per.DataPropertyName = COL_PER;
            per.HeaderText = "PER";
            per.MinimumWidth = 9;
            per.Name = COL_PER;
            per.ReadOnly = true;
            per.Width = 65;
            // 
            // rate
            // 
            rate.DataPropertyName = COL_RATE;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lime;
            rate.DefaultCellStyle = dataGridViewCellStyle11;
            rate.HeaderText = "Rate";
            rate.MinimumWidth = 9;
            rate.Name = COL_RATE;
            rate.ReadOnly = true;
            rate.Width = 75;
            // 
            // amt
            // 
            amt.DataPropertyName = COL_AMT;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            amt.DefaultCellStyle = dataGridViewCellStyle12;
            amt.HeaderText = "Amount";
            amt.MinimumWidth = 9;
            amt.Name = COL_AMT;
            amt.ReadOnly = true;
            amt.Width = 80;
            // 
            // farmacode
            // 
            farmacode.DataPropertyName = COL_FARMA_CODE;
            farmacode.HeaderText = COL_FARMA_CODE;
            farmacode.MinimumWidth = 9;
            farmacode.Name = COL_FARMA_CODE;
            farmacode.ReadOnly = true;
            farmacode.Visible = false;
            farmacode.Width = 175;
            // 
            // gstrate
            // 
            gstrate.DataPropertyName = COL_GSTRATE;
            gstrate.FillWeight = 70F;
            gstrate.HeaderText = "GST%";
            gstrate.MinimumWidth = 9;
            gstrate.Name = COL_GSTRATE;
            gstrate.ReadOnly = true;
            gstrate.Width = 70;
            // 
            // packingunq
            // 
            packingunq.DataPropertyName = "packingunq";
            packingunq.HeaderText = "packingunq";
            packingunq.MinimumWidth = 9;
            packingunq.Name = "packingunq";
            packingunq.ReadOnly = true;
            packingunq.Visible = false;
            packingunq.Width = 175;
            // 
            // RD
            // 
            RD.DataPropertyName = "RD";
            RD.HeaderText = "RD";
            RD.MinimumWidth = 9;
            RD.Name = "RD";
            RD.ReadOnly = true;
            RD.Visible = false;
            RD.Width = 175;
            // 
            // RDAMT
            // 
            RDAMT.DataPropertyName = "RDAMT";
            RDAMT.HeaderText = "RDAMT";
            RDAMT.MinimumWidth = 9;
            RDAMT.Name = "RDAMT";
            RDAMT.ReadOnly = true;
            RDAMT.Visible = false;
            RDAMT.Width = 175;
            // 
            // DISCLESS
            // 
            DISCLESS.DataPropertyName = "DISCLESS";
            DISCLESS.HeaderText = "DISCLESS";
            DISCLESS.MinimumWidth = 9;
            DISCLESS.Name = "DISCLESS";
            DISCLESS.ReadOnly = true;
            DISCLESS.Visible = false;
            DISCLESS.Width = 175;
            // 
            // DISCLESSAMT
            // 
            DISCLESSAMT.DataPropertyName = "DISCLESSAMT";
            DISCLESSAMT.HeaderText = "DISCLESSAMT";
            DISCLESSAMT.MinimumWidth = 9;
            DISCLESSAMT.Name = "DISCLESSAMT";
            DISCLESSAMT.ReadOnly = true;
            DISCLESSAMT.Visible = false;
            DISCLESSAMT.Width = 175;
            // 
            // FOLDLESS
            // 
            FOLDLESS.DataPropertyName = "FOLDLESS";
            FOLDLESS.HeaderText = "FOLDLESS";
            FOLDLESS.MinimumWidth = 9;
            FOLDLESS.Name = "FOLDLESS";
            FOLDLESS.ReadOnly = true;
            FOLDLESS.Visible = false;
            FOLDLESS.Width = 175;
            // 
            // FOLDLESSAMT
            // 
            FOLDLESSAMT.DataPropertyName = "FOLDLESSAMT";
            FOLDLESSAMT.HeaderText = "FOLDLESSAMT";
            FOLDLESSAMT.MinimumWidth = 9;
            FOLDLESSAMT.Name = "FOLDLESSAMT";
            FOLDLESSAMT.ReadOnly = true;
            FOLDLESSAMT.Visible = false;
            FOLDLESSAMT.Width = 175;
            // 
            // MTAXABLEAMT
            // 
            MTAXABLEAMT.DataPropertyName = "MTAXABLEAMT";
            MTAXABLEAMT.HeaderText = "MTAXABLEAMT";
            MTAXABLEAMT.MinimumWidth = 9;
            MTAXABLEAMT.Name = "MTAXABLEAMT";
            MTAXABLEAMT.ReadOnly = true;
            MTAXABLEAMT.Visible = false;
            MTAXABLEAMT.Width = 175;
            // 
            // DCGST
            // 
            DCGST.DataPropertyName = "DCGST";
            DCGST.HeaderText = "DCGST";
            DCGST.MinimumWidth = 9;
            DCGST.Name = "DCGST";
            DCGST.ReadOnly = true;
            DCGST.Visible = false;
            DCGST.Width = 175;
            // 
            // DSGST
            // 
            DSGST.DataPropertyName = "DSGST";
            DSGST.HeaderText = "DSGST";
            DSGST.MinimumWidth = 9;
            DSGST.Name = "DSGST";
            DSGST.ReadOnly = true;
            DSGST.Visible = false;
            DSGST.Width = 175;
            // 
            // DIGST
            // 
            DIGST.DataPropertyName = "DIGST";
            DIGST.HeaderText = "DIGST";
            DIGST.MinimumWidth = 9;
            DIGST.Name = "DIGST";
            DIGST.ReadOnly = true;
            DIGST.Visible = false;
            DIGST.Width = 175;
            // 
            // otheraddless
            // 
            otheraddless.DataPropertyName = "otheraddless";
            otheraddless.HeaderText = "otheraddless";
            otheraddless.MinimumWidth = 9;
            otheraddless.Name = "otheraddless";
            otheraddless.ReadOnly = true;
            otheraddless.Visible = false;
            otheraddless.Width = 175;
            // 
            // packcont
            // 
            packcont.DataPropertyName = "packcont";
            packcont.HeaderText = "PACK CONT";
            packcont.Name = "packcont";
            packcont.ReadOnly = true;
            packcont.Visible = false;
            packcont.Width = 120;
            // 
            // packtype
            // 
            packtype.DataPropertyName = "packtype";
            packtype.HeaderText = "PACK TYPE";
            packtype.Name = "packtype";
            packtype.ReadOnly = true;
            packtype.Visible = false;
            packtype.Width = 120;
            // 
            // BTNADDROW
            // 
            BTNADDROW.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNADDROW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNADDROW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNADDROW.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNADDROW.Location = new System.Drawing.Point(1184, 305);
            BTNADDROW.Name = "BTNADDROW";
            BTNADDROW.Size = new System.Drawing.Size(103, 26);
            BTNADDROW.TabIndex = 8;
            BTNADDROW.Text = "ADD ROW";
            BTNADDROW.UseVisualStyleBackColor = false;
            BTNADDROW.Visible = false;
            BTNADDROW.Click += BTNADDROW_Click;
            // 
            // comboBoxYEARSELE
            // 
            comboBoxYEARSELE.Enabled = false;
            comboBoxYEARSELE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxYEARSELE.FormattingEnabled = true;
            comboBoxYEARSELE.Location = new System.Drawing.Point(177, 102);
            comboBoxYEARSELE.Name = "comboBoxYEARSELE";
            comboBoxYEARSELE.Size = new System.Drawing.Size(93, 24);
            comboBoxYEARSELE.TabIndex = 2;
            comboBoxYEARSELE.SelectedIndexChanged += comboBoxYEARSELE_SelectedIndexChanged;
            // 
            // checkBox1LOCALDELIVERY
            // 
            checkBox1LOCALDELIVERY.AutoSize = true;
            checkBox1LOCALDELIVERY.Enabled = false;
            checkBox1LOCALDELIVERY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox1LOCALDELIVERY.Location = new System.Drawing.Point(391, 304);
            checkBox1LOCALDELIVERY.Name = "checkBox1LOCALDELIVERY";
            checkBox1LOCALDELIVERY.Size = new System.Drawing.Size(219, 22);
            checkBox1LOCALDELIVERY.TabIndex = 182;
            checkBox1LOCALDELIVERY.Text = "Local Delivery Vehicle No";
            checkBox1LOCALDELIVERY.UseVisualStyleBackColor = true;
            checkBox1LOCALDELIVERY.CheckedChanged += checkBox1LOCALDELIVERY_CheckedChanged;
            // 
            // chVEHICLENO
            // 
            chVEHICLENO.Enabled = false;
            chVEHICLENO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chVEHICLENO.Location = new System.Drawing.Point(615, 302);
            chVEHICLENO.Name = "chVEHICLENO";
            chVEHICLENO.Size = new System.Drawing.Size(192, 24);
            chVEHICLENO.TabIndex = 183;
            chVEHICLENO.TextChanged += chVEHICLENO_TextChanged;
            // 
            // label50PRINTEWAY
            // 
            label50PRINTEWAY.AutoSize = true;
            label50PRINTEWAY.Cursor = System.Windows.Forms.Cursors.Hand;
            label50PRINTEWAY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label50PRINTEWAY.ForeColor = System.Drawing.Color.Red;
            label50PRINTEWAY.Location = new System.Drawing.Point(769, 643);
            label50PRINTEWAY.Name = "label50PRINTEWAY";
            label50PRINTEWAY.Size = new System.Drawing.Size(144, 15);
            label50PRINTEWAY.TabIndex = 184;
            label50PRINTEWAY.Text = "Click for PRINT Eway Bill";
            label50PRINTEWAY.Click += label50PRINTEWAY_Click;
            // 
            // labelPRINTEINVOICE
            // 
            labelPRINTEINVOICE.AutoSize = true;
            labelPRINTEINVOICE.Cursor = System.Windows.Forms.Cursors.Hand;
            labelPRINTEINVOICE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelPRINTEINVOICE.ForeColor = System.Drawing.Color.Red;
            labelPRINTEINVOICE.Location = new System.Drawing.Point(769, 670);
            labelPRINTEINVOICE.Name = "labelPRINTEINVOICE";
            labelPRINTEINVOICE.Size = new System.Drawing.Size(141, 15);
            labelPRINTEINVOICE.TabIndex = 185;
            labelPRINTEINVOICE.Text = "Click for PRINT Einvoice";
            labelPRINTEINVOICE.Click += labelPRINTEINVOICE_Click;
            // 
            // label50view
            // 
            label50view.AutoSize = true;
            label50view.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label50view.ForeColor = System.Drawing.Color.Teal;
            label50view.Location = new System.Drawing.Point(1024, 162);
            label50view.Name = "label50view";
            label50view.Size = new System.Drawing.Size(43, 18);
            label50view.TabIndex = 186;
            label50view.Text = "View";
            label50view.Click += label50view_Click;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label50.Location = new System.Drawing.Point(836, 102);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(64, 18);
            label50.TabIndex = 187;
            label50.Text = "Find F3";
            // 
            // text_find_billno
            // 
            text_find_billno.Enabled = false;
            text_find_billno.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            text_find_billno.Location = new System.Drawing.Point(913, 100);
            text_find_billno.Name = "text_find_billno";
            text_find_billno.Size = new System.Drawing.Size(135, 24);
            text_find_billno.TabIndex = 188;
            text_find_billno.TabStop = false;
            text_find_billno.TextChanged += text_find_billno_TextChanged;
            // 
            // SALESBILLORD
            // 
            AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            ClientSize = new System.Drawing.Size(1322, 707);
            Controls.Add(text_find_billno);
            Controls.Add(label50);
            Controls.Add(label50view);
            Controls.Add(labelPRINTEINVOICE);
            Controls.Add(label50PRINTEWAY);
            Controls.Add(chVEHICLENO);
            Controls.Add(checkBox1LOCALDELIVERY);
            Controls.Add(comboBoxYEARSELE);
            Controls.Add(BTNADDROW);
            Controls.Add(label49);
            Controls.Add(favouriteLabel1);
            Controls.Add(label7);
            Controls.Add(tbales);
            Controls.Add(txtstatecode);
            Controls.Add(label47);
            Controls.Add(nunetamt);
            Controls.Add(label5);
            Controls.Add(nugrossamt);
            Controls.Add(txtstate);
            Controls.Add(label48);
            Controls.Add(label46);
            Controls.Add(chtxtcity);
            Controls.Add(ackdate);
            Controls.Add(label41);
            Controls.Add(label34);
            Controls.Add(txtewaydate);
            Controls.Add(policybal);
            Controls.Add(nunewround);
            Controls.Add(label3);
            Controls.Add(chtxtagent);
            Controls.Add(label2);
            Controls.Add(txtbillno);
            Controls.Add(TXTGSTIN);
            Controls.Add(txtAdd2);
            Controls.Add(SHIPADD1);
            Controls.Add(txtAdd1);
            Controls.Add(nutgst);
            Controls.Add(chtxtName);
            Controls.Add(EWBILLNO);
            Controls.Add(label1);
            Controls.Add(label21);
            Controls.Add(nutaxableamt);
            Controls.Add(insuredyn);
            Controls.Add(nutotalless);
            Controls.Add(freight);
            Controls.Add(label35);
            Controls.Add(SHIPGSTIN);
            Controls.Add(nutotaladd);
            Controls.Add(label40);
            Controls.Add(dttxtlrdate);
            Controls.Add(label36);
            Controls.Add(BTNSEARCH);
            Controls.Add(label39);
            Controls.Add(txtdest);
            Controls.Add(label37);
            Controls.Add(label10);
            Controls.Add(label38);
            Controls.Add(dttxtodate);
            Controls.Add(label4);
            Controls.Add(confdate);
            Controls.Add(dttxtdate);
            Controls.Add(label11);
            Controls.Add(weight);
            Controls.Add(SHIPSTATE);
            Controls.Add(label14);
            Controls.Add(txtlr);
            Controls.Add(label16);
            Controls.Add(txtackno);
            Controls.Add(txttpt);
            Controls.Add(label18);
            Controls.Add(chtxtshipname);
            Controls.Add(label19);
            Controls.Add(txtorder);
            Controls.Add(label8);
            Controls.Add(label20);
            Controls.Add(label45);
            Controls.Add(txtconfno);
            Controls.Add(label15);
            Controls.Add(txtirn);
            Controls.Add(label12);
            Controls.Add(SHIPCITY);
            Controls.Add(label13);
            Controls.Add(label6);
            Controls.Add(label44);
            Controls.Add(label17);
            Controls.Add(label9);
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
            Controls.Add(dataGridView1);
            Controls.Add(BTNPRINT);
            Controls.Add(BTNEXIT);
            Controls.Add(BTNSAVE);
            Controls.Add(BTNCANCEL);
            Controls.Add(BTNPREV);
            Controls.Add(BTNNEXT);
            Controls.Add(BTNDELETE);
            Controls.Add(BTNEDIT);
            Controls.Add(BTNADD);
            Name = "SALESBILLORD";
            Text = "SALES BILL ENTRY";
            Load += SALESBILLORD_Load;
            Controls.SetChildIndex(BTNADD, 0);
            Controls.SetChildIndex(BTNEDIT, 0);
            Controls.SetChildIndex(BTNDELETE, 0);
            Controls.SetChildIndex(BTNNEXT, 0);
            Controls.SetChildIndex(BTNPREV, 0);
            Controls.SetChildIndex(BTNCANCEL, 0);
            Controls.SetChildIndex(BTNSAVE, 0);
            Controls.SetChildIndex(BTNEXIT, 0);
            Controls.SetChildIndex(BTNPRINT, 0);
            Controls.SetChildIndex(dataGridView1, 0);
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
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(label17, 0);
            Controls.SetChildIndex(label44, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(SHIPCITY, 0);
            Controls.SetChildIndex(label12, 0);
            Controls.SetChildIndex(txtirn, 0);
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(txtconfno, 0);
            Controls.SetChildIndex(label45, 0);
            Controls.SetChildIndex(label20, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(txtorder, 0);
            Controls.SetChildIndex(label19, 0);
            Controls.SetChildIndex(chtxtshipname, 0);
            Controls.SetChildIndex(label18, 0);
            Controls.SetChildIndex(txttpt, 0);
            Controls.SetChildIndex(txtackno, 0);
            Controls.SetChildIndex(label16, 0);
            Controls.SetChildIndex(txtlr, 0);
            Controls.SetChildIndex(label14, 0);
            Controls.SetChildIndex(SHIPSTATE, 0);
            Controls.SetChildIndex(weight, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(dttxtdate, 0);
            Controls.SetChildIndex(confdate, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(dttxtodate, 0);
            Controls.SetChildIndex(label38, 0);
            Controls.SetChildIndex(label10, 0);
            Controls.SetChildIndex(label37, 0);
            Controls.SetChildIndex(txtdest, 0);
            Controls.SetChildIndex(label39, 0);
            Controls.SetChildIndex(BTNSEARCH, 0);
            Controls.SetChildIndex(label36, 0);
            Controls.SetChildIndex(dttxtlrdate, 0);
            Controls.SetChildIndex(label40, 0);
            Controls.SetChildIndex(nutotaladd, 0);
            Controls.SetChildIndex(SHIPGSTIN, 0);
            Controls.SetChildIndex(label35, 0);
            Controls.SetChildIndex(freight, 0);
            Controls.SetChildIndex(nutotalless, 0);
            Controls.SetChildIndex(insuredyn, 0);
            Controls.SetChildIndex(nutaxableamt, 0);
            Controls.SetChildIndex(label21, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(EWBILLNO, 0);
            Controls.SetChildIndex(chtxtName, 0);
            Controls.SetChildIndex(nutgst, 0);
            Controls.SetChildIndex(txtAdd1, 0);
            Controls.SetChildIndex(SHIPADD1, 0);
            Controls.SetChildIndex(txtAdd2, 0);
            Controls.SetChildIndex(TXTGSTIN, 0);
            Controls.SetChildIndex(txtbillno, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(chtxtagent, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(nunewround, 0);
            Controls.SetChildIndex(policybal, 0);
            Controls.SetChildIndex(txtewaydate, 0);
            Controls.SetChildIndex(label34, 0);
            Controls.SetChildIndex(label41, 0);
            Controls.SetChildIndex(ackdate, 0);
            Controls.SetChildIndex(chtxtcity, 0);
            Controls.SetChildIndex(label46, 0);
            Controls.SetChildIndex(label48, 0);
            Controls.SetChildIndex(txtstate, 0);
            Controls.SetChildIndex(nugrossamt, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(nunetamt, 0);
            Controls.SetChildIndex(label47, 0);
            Controls.SetChildIndex(txtstatecode, 0);
            Controls.SetChildIndex(tbales, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(favouriteLabel1, 0);
            Controls.SetChildIndex(label49, 0);
            Controls.SetChildIndex(BTNADDROW, 0);
            Controls.SetChildIndex(comboBoxYEARSELE, 0);
            Controls.SetChildIndex(checkBox1LOCALDELIVERY, 0);
            Controls.SetChildIndex(chVEHICLENO, 0);
            Controls.SetChildIndex(label50PRINTEWAY, 0);
            Controls.SetChildIndex(labelPRINTEINVOICE, 0);
            Controls.SetChildIndex(label50view, 0);
            Controls.SetChildIndex(label50, 0);
            Controls.SetChildIndex(text_find_billno, 0);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button BTNPRINT;
        private System.Windows.Forms.Button BTNEXIT;
        private System.Windows.Forms.Button BTNSAVE;
        private System.Windows.Forms.Button BTNCANCEL;
        private System.Windows.Forms.Button BTNPREV;
        private System.Windows.Forms.Button BTNNEXT;
        private System.Windows.Forms.Button BTNDELETE;
        private System.Windows.Forms.Button BTNEDIT;
        private System.Windows.Forms.Button BTNADD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox SHIPADD1;
        private System.Windows.Forms.TextBox chtxtshipname;
        private System.Windows.Forms.TextBox SHIPCITY;
        private System.Windows.Forms.TextBox SHIPSTATE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox SHIPGSTIN;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox totalpcs;
        private System.Windows.Forms.TextBox nutxtfa;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox nutxtadda;
        private System.Windows.Forms.TextBox nutxtaddb;
        private System.Windows.Forms.TextBox nutxtaddc;
        private System.Windows.Forms.TextBox nutxtaddd;
        private System.Windows.Forms.TextBox nutxtlessd;
        private System.Windows.Forms.TextBox nutxtlessc;
        private System.Windows.Forms.TextBox nutxtlessa;
        private System.Windows.Forms.TextBox nutxtfl;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox nutxtlessb;
        private System.Windows.Forms.TextBox totalmtr;
        private System.Windows.Forms.TextBox nunewround;
        private System.Windows.Forms.TextBox nutgst;
        private System.Windows.Forms.TextBox nutaxableamt;
        private System.Windows.Forms.TextBox nutotalless;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox nutotaladd;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox TIGST;
        private System.Windows.Forms.TextBox TSGST;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox TCGST;
        private System.Windows.Forms.TextBox txtirn;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtackno;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button BTNSEARCH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtconfno;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtorder;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txttpt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtlr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox weight;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox dttxtdate;
        private System.Windows.Forms.TextBox confdate;
        private System.Windows.Forms.TextBox dttxtodate;
        private System.Windows.Forms.TextBox txtdest;
        private System.Windows.Forms.TextBox dttxtlrdate;
        private System.Windows.Forms.TextBox freight;
        private System.Windows.Forms.CheckBox insuredyn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox EWBILLNO;
        private System.Windows.Forms.TextBox txtbillno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox chtxtagent;
        private System.Windows.Forms.TextBox TXTGSTIN;
        private System.Windows.Forms.TextBox txtAdd2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAdd1;
        private System.Windows.Forms.TextBox chtxtName;
        private System.Windows.Forms.TextBox policybal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtewaydate;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox ackdate;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox chtxtcity;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtstate;
        private System.Windows.Forms.TextBox nugrossamt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox nunetamt;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtstatecode;
        private System.Windows.Forms.TextBox tbales;
        private System.Windows.Forms.Label label7;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.DataGridViewTextBoxColumn baleno;
        private System.Windows.Forms.DataGridViewTextBoxColumn bales;
        private System.Windows.Forms.DataGridViewTextBoxColumn farmaname;
        private System.Windows.Forms.DataGridViewTextBoxColumn qdes;
        private System.Windows.Forms.DataGridViewTextBoxColumn foldtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fold;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn per;
        private System.Windows.Forms.DataGridViewTextBoxColumn rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn farmacode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gstrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn packingunq;
        private System.Windows.Forms.DataGridViewTextBoxColumn RD;
        private System.Windows.Forms.DataGridViewTextBoxColumn RDAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCLESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCLESSAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLDLESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLDLESSAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTAXABLEAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DCGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn otheraddless;
        private System.Windows.Forms.DataGridViewTextBoxColumn packcont;
        private System.Windows.Forms.DataGridViewTextBoxColumn packtype;
        private System.Windows.Forms.Button BTNADDROW;
        private System.Windows.Forms.ComboBox comboBoxYEARSELE;
        private System.Windows.Forms.CheckBox checkBox1LOCALDELIVERY;
        private System.Windows.Forms.TextBox chVEHICLENO;
        private System.Windows.Forms.Label label50PRINTEWAY;
        private System.Windows.Forms.Label labelPRINTEINVOICE;
        private System.Windows.Forms.Label label50view;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox text_find_billno;
        private System.ComponentModel.IContainer components = null;
    }
}
