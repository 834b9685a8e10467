// The view of PURCHASE (GREY PURCHASE BILL ENTRY): the controls its code uses, laid out in plain
// designer style; the fields are declared in PURCHASE.cs.
using System.Windows.Forms;

namespace WindowsFormsApp
{
    public partial class PURCHASE
    {
        /// <summary>
        /// Creates the form's controls and grid columns, places them, wires their events to
        /// handlers, and adds them while layout is suspended.
        /// </summary>
        private void InitializeComponent()
        {
            label3 = new System.Windows.Forms.Label();
            chTXTNAME = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            GSTIN = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            STATECODE = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            TXTBILLNO = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            dttxtdate1 = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            TXTORDER = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            dtTXTODATE = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            TXTCONFNO = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            chtxttpt = new System.Windows.Forms.TextBox();
            label39 = new System.Windows.Forms.Label();
            txtlr = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            dtTXTLRDATE = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            dtTXTDLDATE = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            txtprocessname = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            COMBO_PURCTYPE = new System.Windows.Forms.ComboBox();
            label40 = new System.Windows.Forms.Label();
            COMBO_SUPPLYTYPE = new System.Windows.Forms.ComboBox();
            type1 = new System.Windows.Forms.RadioButton();
            type2 = new System.Windows.Forms.RadioButton();
            favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            BTNADDROW = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            txtbale = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            totalnag = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            totalmtr = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            totalqty = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            nuTOTALMVAL = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            nutxtfl = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            nutxtlessa = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            nutxtlessb = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            nutxtlessc = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            nutxtlessd = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            nutxtlesse = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            nutxtlessf = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            nutotalless = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            nutxtadda = new System.Windows.Forms.TextBox();
            label30 = new System.Windows.Forms.Label();
            nutxtaddb = new System.Windows.Forms.TextBox();
            label31 = new System.Windows.Forms.Label();
            nutxtaddc = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            nutxtaddd = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            nutxtadde = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            nutxtaddf = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            nutotaladd = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            nutaxableamt = new System.Windows.Forms.TextBox();
            manualgst = new System.Windows.Forms.CheckBox();
            label27 = new System.Windows.Forms.Label();
            nuTCGST = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            nuTSGST = new System.Windows.Forms.TextBox();
            label43 = new System.Windows.Forms.Label();
            nuTIGST = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            nuTGST = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            nunewround = new System.Windows.Forms.TextBox();
            nutxtround1 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            nunetamount = new System.Windows.Forms.TextBox();
            BTNADD = new System.Windows.Forms.Button();
            BTNEDIT = new System.Windows.Forms.Button();
            BTNSAVE = new System.Windows.Forms.Button();
            BTNCANCEL = new System.Windows.Forms.Button();
            BTNDELETE = new System.Windows.Forms.Button();
            BTNPREV = new System.Windows.Forms.Button();
            BTNNEXT = new System.Windows.Forms.Button();
            BTNSEARCH = new System.Windows.Forms.Button();
            BTNTPTCHALLAN = new System.Windows.Forms.Button();
            BTNPRINT = new System.Windows.Forms.Button();
            BTNEXIT = new System.Windows.Forms.Button();
            chln = new System.Windows.Forms.DataGridViewTextBoxColumn();
            qdes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            hsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            per = new System.Windows.Forms.DataGridViewTextBoxColumn();
            qdesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            token = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gstrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            qcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            LINEUNQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // label3
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(10, 12);
            label3.Name = "label3";
            label3.Text = "PARTY";
            // chTXTNAME
            chTXTNAME.Location = new System.Drawing.Point(100, 9);
            chTXTNAME.Name = "chTXTNAME";
            chTXTNAME.Size = new System.Drawing.Size(300, 23);
            chTXTNAME.TabIndex = 1;
            chTXTNAME.TextChanged += chTXTNAME_TextChanged;
            chTXTNAME.Enter += chTXTNAME_Enter;
            chTXTNAME.KeyDown += chTXTNAME_KeyDown;
            // label4
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(410, 12);
            label4.Name = "label4";
            label4.Text = "GSTIN";
            // GSTIN
            GSTIN.ReadOnly = true;
            GSTIN.TabStop = false;
            GSTIN.Location = new System.Drawing.Point(465, 9);
            GSTIN.Name = "GSTIN";
            GSTIN.Size = new System.Drawing.Size(150, 23);
            GSTIN.TabIndex = 3;
            GSTIN.TextChanged += GSTIN_TextChanged;
            // label5
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(625, 12);
            label5.Name = "label5";
            label5.Text = "STATE";
            // STATECODE
            STATECODE.ReadOnly = true;
            STATECODE.TabStop = false;
            STATECODE.Location = new System.Drawing.Point(680, 9);
            STATECODE.Name = "STATECODE";
            STATECODE.Size = new System.Drawing.Size(40, 23);
            STATECODE.TabIndex = 5;
            STATECODE.TextChanged += STATECODE_TextChanged;
            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 42);
            label1.Name = "label1";
            label1.Text = "BILL NO";
            // TXTBILLNO
            TXTBILLNO.Location = new System.Drawing.Point(100, 39);
            TXTBILLNO.Name = "TXTBILLNO";
            TXTBILLNO.Size = new System.Drawing.Size(100, 23);
            TXTBILLNO.TabIndex = 7;
            TXTBILLNO.Validating += TXTBILLNO_Validating;
            // label2
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(210, 42);
            label2.Name = "label2";
            label2.Text = "DATE";
            label2.Click += label2_Click;
            // dttxtdate1
            dttxtdate1.Location = new System.Drawing.Point(260, 39);
            dttxtdate1.Name = "dttxtdate1";
            dttxtdate1.Size = new System.Drawing.Size(95, 23);
            dttxtdate1.TabIndex = 9;
            dttxtdate1.Leave += dttxtdate1_Leave;
            // label12
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(365, 42);
            label12.Name = "label12";
            label12.Text = "ORDER NO";
            // TXTORDER
            TXTORDER.Location = new System.Drawing.Point(440, 39);
            TXTORDER.Name = "TXTORDER";
            TXTORDER.Size = new System.Drawing.Size(90, 23);
            TXTORDER.TabIndex = 11;
            TXTORDER.TextChanged += txtorder_TextChanged;
            // label20
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(540, 42);
            label20.Name = "label20";
            label20.Text = "ORDER DT";
            // dtTXTODATE
            dtTXTODATE.Location = new System.Drawing.Point(615, 39);
            dtTXTODATE.Name = "dtTXTODATE";
            dtTXTODATE.Size = new System.Drawing.Size(95, 23);
            dtTXTODATE.TabIndex = 13;
            // label15
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(720, 42);
            label15.Name = "label15";
            label15.Text = "CONF NO";
            label15.Click += label15_Click;
            // TXTCONFNO
            TXTCONFNO.Location = new System.Drawing.Point(790, 39);
            TXTCONFNO.Name = "TXTCONFNO";
            TXTCONFNO.Size = new System.Drawing.Size(90, 23);
            TXTCONFNO.TabIndex = 15;
            TXTCONFNO.TextChanged += TXTCONFNO_TextChanged;
            TXTCONFNO.KeyDown += TXTCONFNO_KeyDown;
            // label35
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(10, 72);
            label35.Name = "label35";
            label35.Text = "TRANSPORT";
            // chtxttpt
            chtxttpt.Location = new System.Drawing.Point(100, 69);
            chtxttpt.Name = "chtxttpt";
            chtxttpt.Size = new System.Drawing.Size(250, 23);
            chtxttpt.TabIndex = 17;
            chtxttpt.TextChanged += chtxttpt_TextChanged;
            chtxttpt.Enter += chtxttpt_Enter;
            chtxttpt.KeyDown += chtxttpt_KeyDown;
            // label39
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(360, 72);
            label39.Name = "label39";
            label39.Text = "LR NO";
            // txtlr
            txtlr.Location = new System.Drawing.Point(415, 69);
            txtlr.Name = "txtlr";
            txtlr.Size = new System.Drawing.Size(100, 23);
            txtlr.TabIndex = 19;
            txtlr.TextChanged += txtlr_TextChanged;
            // label37
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(525, 72);
            label37.Name = "label37";
            label37.Text = "LR DATE";
            // dtTXTLRDATE
            dtTXTLRDATE.Location = new System.Drawing.Point(590, 69);
            dtTXTLRDATE.Name = "dtTXTLRDATE";
            dtTXTLRDATE.Size = new System.Drawing.Size(95, 23);
            dtTXTLRDATE.TabIndex = 21;
            // label38
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(695, 72);
            label38.Name = "label38";
            label38.Text = "DL DATE";
            // dtTXTDLDATE
            dtTXTDLDATE.Location = new System.Drawing.Point(760, 69);
            dtTXTDLDATE.Name = "dtTXTDLDATE";
            dtTXTDLDATE.Size = new System.Drawing.Size(95, 23);
            dtTXTDLDATE.TabIndex = 23;
            // label36
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(10, 102);
            label36.Name = "label36";
            label36.Text = "PROCESS HOUSE";
            // txtprocessname
            txtprocessname.Location = new System.Drawing.Point(120, 99);
            txtprocessname.Name = "txtprocessname";
            txtprocessname.Size = new System.Drawing.Size(230, 23);
            txtprocessname.TabIndex = 25;
            txtprocessname.TextChanged += txtprocessname_TextChanged;
            // label34
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(360, 102);
            label34.Name = "label34";
            label34.Text = "PURC TYPE";
            // COMBO_PURCTYPE
            COMBO_PURCTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            COMBO_PURCTYPE.Location = new System.Drawing.Point(440, 99);
            COMBO_PURCTYPE.Name = "COMBO_PURCTYPE";
            COMBO_PURCTYPE.Size = new System.Drawing.Size(220, 23);
            COMBO_PURCTYPE.TabIndex = 27;
            COMBO_PURCTYPE.Enter += COMBO_PURCTYPE_Enter;
            COMBO_PURCTYPE.KeyDown += COMBO_PURCTYPE_KeyDown;
            COMBO_PURCTYPE.KeyUp += COMBO_PURCTYPE_KeyUp;
            COMBO_PURCTYPE.Leave += COMBO_PURCTYPE_Leave;
            COMBO_PURCTYPE.Validating += COMBO_PURCTYPE_Validating;
            // label40
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(670, 102);
            label40.Name = "label40";
            label40.Text = "SUPPLY TYPE";
            // COMBO_SUPPLYTYPE
            COMBO_SUPPLYTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            COMBO_SUPPLYTYPE.Location = new System.Drawing.Point(760, 99);
            COMBO_SUPPLYTYPE.Name = "COMBO_SUPPLYTYPE";
            COMBO_SUPPLYTYPE.Size = new System.Drawing.Size(250, 23);
            COMBO_SUPPLYTYPE.TabIndex = 29;
            COMBO_SUPPLYTYPE.Enter += COMBO_SUPPLYTYPE_Enter;
            COMBO_SUPPLYTYPE.KeyDown += COMBO_SUPPLYTYPE_KeyDown;
            COMBO_SUPPLYTYPE.KeyUp += COMBO_SUPPLYTYPE_KeyUp;
            COMBO_SUPPLYTYPE.Leave += COMBO_SUPPLYTYPE_Leave;
            COMBO_SUPPLYTYPE.Validating += COMBO_SUPPLYTYPE_Validating;
            // type1
            type1.Location = new System.Drawing.Point(900, 38);
            type1.Name = "type1";
            type1.Size = new System.Drawing.Size(150, 22);
            type1.TabIndex = 30;
            type1.Text = "GREY PURCHASE";
            type1.CheckedChanged += type1_CheckedChanged;
            // type2
            type2.Location = new System.Drawing.Point(900, 64);
            type2.Name = "type2";
            type2.Size = new System.Drawing.Size(150, 22);
            type2.TabIndex = 31;
            type2.Text = "FINISH GOODS";
            type2.CheckedChanged += type2_CheckedChanged;
            // favouriteLabel1
            favouriteLabel1.AutoSize = true;
            favouriteLabel1.Location = new System.Drawing.Point(880, 12);
            favouriteLabel1.Name = "favouriteLabel1";
            favouriteLabel1.Text = "SEND TO MY FAVOURITE";
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { chln, qdes, hsn, per, qdesa, token, nag, gqty, fold, qty, rate, amt, gstrate, qcode, LINEUNQ });
            dataGridView1.Location = new System.Drawing.Point(10, 132);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new System.Drawing.Size(1080, 255);
            dataGridView1.TabIndex = 33;
            dataGridView1.CellContentClick += dataGridView1_CellContentClick;
            // BTNADDROW
            BTNADDROW.Location = new System.Drawing.Point(10, 392);
            BTNADDROW.Name = "BTNADDROW";
            BTNADDROW.Size = new System.Drawing.Size(90, 27);
            BTNADDROW.TabIndex = 34;
            BTNADDROW.Text = "ADD ROW";
            BTNADDROW.Click += BTNADDROW_Click;
            // label6
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(110, 397);
            label6.Name = "label6";
            label6.Text = "BALES";
            // txtbale
            txtbale.Location = new System.Drawing.Point(160, 394);
            txtbale.Name = "txtbale";
            txtbale.Size = new System.Drawing.Size(60, 23);
            txtbale.TabIndex = 36;
            txtbale.TextChanged += txtbale_TextChanged;
            // label19
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(230, 397);
            label19.Name = "label19";
            label19.Text = "TOTAL PCS";
            // totalnag
            totalnag.Location = new System.Drawing.Point(305, 394);
            totalnag.Name = "totalnag";
            totalnag.Size = new System.Drawing.Size(80, 23);
            totalnag.TabIndex = 38;
            totalnag.TextChanged += totalnag_TextChanged;
            // label21
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(395, 397);
            label21.Name = "label21";
            label21.Text = "TOTAL MTR";
            // totalmtr
            totalmtr.Location = new System.Drawing.Point(475, 394);
            totalmtr.Name = "totalmtr";
            totalmtr.Size = new System.Drawing.Size(90, 23);
            totalmtr.TabIndex = 40;
            totalmtr.TextChanged += totalmtr_TextChanged_1;
            // label22
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(575, 397);
            label22.Name = "label22";
            label22.Text = "TOTAL QTY";
            // totalqty
            totalqty.Location = new System.Drawing.Point(655, 394);
            totalqty.Name = "totalqty";
            totalqty.Size = new System.Drawing.Size(90, 23);
            totalqty.TabIndex = 42;
            totalqty.TextChanged += totalqty_TextChanged;
            // label14
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(755, 397);
            label14.Name = "label14";
            label14.Text = "AMOUNT";
            // nuTOTALMVAL
            nuTOTALMVAL.Location = new System.Drawing.Point(820, 394);
            nuTOTALMVAL.Name = "nuTOTALMVAL";
            nuTOTALMVAL.Size = new System.Drawing.Size(110, 23);
            nuTOTALMVAL.TabIndex = 44;
            nuTOTALMVAL.TextChanged += nuTOTALMVAL_TextChanged;
            // label28
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(10, 433);
            label28.Name = "label28";
            label28.Text = "LESS %";
            // nutxtfl
            nutxtfl.Location = new System.Drawing.Point(80, 430);
            nutxtfl.Name = "nutxtfl";
            nutxtfl.Size = new System.Drawing.Size(100, 23);
            nutxtfl.TabIndex = 46;
            nutxtfl.TextChanged += nutxtfl_TextChanged;
            // label23
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(10, 461);
            label23.Name = "label23";
            label23.Text = "LESS A";
            // nutxtlessa
            nutxtlessa.Location = new System.Drawing.Point(80, 458);
            nutxtlessa.Name = "nutxtlessa";
            nutxtlessa.Size = new System.Drawing.Size(100, 23);
            nutxtlessa.TabIndex = 48;
            nutxtlessa.TextChanged += nutxtlessa_TextChanged;
            // label24
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(10, 489);
            label24.Name = "label24";
            label24.Text = "LESS B";
            // nutxtlessb
            nutxtlessb.Location = new System.Drawing.Point(80, 486);
            nutxtlessb.Name = "nutxtlessb";
            nutxtlessb.Size = new System.Drawing.Size(100, 23);
            nutxtlessb.TabIndex = 50;
            nutxtlessb.TextChanged += nutxtlessb_TextChanged;
            // label25
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(10, 517);
            label25.Name = "label25";
            label25.Text = "LESS C";
            label25.Click += label25_Click;
            // nutxtlessc
            nutxtlessc.Location = new System.Drawing.Point(80, 514);
            nutxtlessc.Name = "nutxtlessc";
            nutxtlessc.Size = new System.Drawing.Size(100, 23);
            nutxtlessc.TabIndex = 52;
            nutxtlessc.TextChanged += nutxtlessc_TextChanged;
            // label26
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(200, 433);
            label26.Name = "label26";
            label26.Text = "LESS D";
            // nutxtlessd
            nutxtlessd.Location = new System.Drawing.Point(270, 430);
            nutxtlessd.Name = "nutxtlessd";
            nutxtlessd.Size = new System.Drawing.Size(100, 23);
            nutxtlessd.TabIndex = 54;
            nutxtlessd.TextChanged += nutxtlessd_TextChanged;
            // label16
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(200, 461);
            label16.Name = "label16";
            label16.Text = "LESS E";
            // nutxtlesse
            nutxtlesse.Location = new System.Drawing.Point(270, 458);
            nutxtlesse.Name = "nutxtlesse";
            nutxtlesse.Size = new System.Drawing.Size(100, 23);
            nutxtlesse.TabIndex = 56;
            nutxtlesse.TextChanged += nutxtlesse_TextChanged;
            // label18
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(200, 489);
            label18.Name = "label18";
            label18.Text = "LESS F";
            // nutxtlessf
            nutxtlessf.Location = new System.Drawing.Point(270, 486);
            nutxtlessf.Name = "nutxtlessf";
            nutxtlessf.Size = new System.Drawing.Size(100, 23);
            nutxtlessf.TabIndex = 58;
            nutxtlessf.TextChanged += nutxtlessf_TextChanged;
            // label7
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(200, 517);
            label7.Name = "label7";
            label7.Text = "TOTAL LESS";
            label7.Click += label7_Click;
            // nutotalless
            nutotalless.Location = new System.Drawing.Point(280, 514);
            nutotalless.Name = "nutotalless";
            nutotalless.Size = new System.Drawing.Size(100, 23);
            nutotalless.TabIndex = 60;
            nutotalless.TextChanged += nutotalless_TextChanged;
            // label29
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(400, 433);
            label29.Name = "label29";
            label29.Text = "ADD A";
            // nutxtadda
            nutxtadda.Location = new System.Drawing.Point(470, 430);
            nutxtadda.Name = "nutxtadda";
            nutxtadda.Size = new System.Drawing.Size(100, 23);
            nutxtadda.TabIndex = 62;
            nutxtadda.TextChanged += nutxtadda_TextChanged;
            // label30
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(400, 461);
            label30.Name = "label30";
            label30.Text = "ADD B";
            // nutxtaddb
            nutxtaddb.Location = new System.Drawing.Point(470, 458);
            nutxtaddb.Name = "nutxtaddb";
            nutxtaddb.Size = new System.Drawing.Size(100, 23);
            nutxtaddb.TabIndex = 64;
            nutxtaddb.TextChanged += nutxtaddb_TextChanged;
            // label31
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(400, 489);
            label31.Name = "label31";
            label31.Text = "ADD C";
            // nutxtaddc
            nutxtaddc.Location = new System.Drawing.Point(470, 486);
            nutxtaddc.Name = "nutxtaddc";
            nutxtaddc.Size = new System.Drawing.Size(100, 23);
            nutxtaddc.TabIndex = 66;
            nutxtaddc.TextChanged += nutxtaddc_TextChanged;
            // label32
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(400, 517);
            label32.Name = "label32";
            label32.Text = "ADD D";
            // nutxtaddd
            nutxtaddd.Location = new System.Drawing.Point(470, 514);
            nutxtaddd.Name = "nutxtaddd";
            nutxtaddd.Size = new System.Drawing.Size(100, 23);
            nutxtaddd.TabIndex = 68;
            nutxtaddd.TextChanged += nutxtaddd_TextChanged;
            // label33
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(590, 433);
            label33.Name = "label33";
            label33.Text = "ADD E";
            // nutxtadde
            nutxtadde.Location = new System.Drawing.Point(660, 430);
            nutxtadde.Name = "nutxtadde";
            nutxtadde.Size = new System.Drawing.Size(100, 23);
            nutxtadde.TabIndex = 70;
            nutxtadde.TextChanged += nutxtadde_TextChanged;
            // label11
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(590, 461);
            label11.Name = "label11";
            label11.Text = "ADD F";
            // nutxtaddf
            nutxtaddf.Location = new System.Drawing.Point(660, 458);
            nutxtaddf.Name = "nutxtaddf";
            nutxtaddf.Size = new System.Drawing.Size(100, 23);
            nutxtaddf.TabIndex = 72;
            nutxtaddf.TextChanged += nutxtaddf_TextChanged;
            // label8
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(590, 489);
            label8.Name = "label8";
            label8.Text = "TOTAL ADD";
            label8.Click += label8_Click;
            // nutotaladd
            nutotaladd.Location = new System.Drawing.Point(660, 486);
            nutotaladd.Name = "nutotaladd";
            nutotaladd.Size = new System.Drawing.Size(100, 23);
            nutotaladd.TabIndex = 74;
            nutotaladd.TextChanged += nutotaladd_TextChanged;
            // label10
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(790, 433);
            label10.Name = "label10";
            label10.Text = "TAXABLE";
            label10.Click += label10_Click;
            // nutaxableamt
            nutaxableamt.Location = new System.Drawing.Point(880, 430);
            nutaxableamt.Name = "nutaxableamt";
            nutaxableamt.Size = new System.Drawing.Size(110, 23);
            nutaxableamt.TabIndex = 76;
            nutaxableamt.TextChanged += nutaxableamt_TextChanged;
            // manualgst
            manualgst.Location = new System.Drawing.Point(1000, 431);
            manualgst.Name = "manualgst";
            manualgst.Size = new System.Drawing.Size(95, 22);
            manualgst.TabIndex = 77;
            manualgst.Text = "MANUAL GST";
            manualgst.CheckedChanged += manualgst_CheckedChanged;
            // label27
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(790, 461);
            label27.Name = "label27";
            label27.Text = "CGST";
            // nuTCGST
            nuTCGST.Location = new System.Drawing.Point(880, 458);
            nuTCGST.Name = "nuTCGST";
            nuTCGST.Size = new System.Drawing.Size(110, 23);
            nuTCGST.TabIndex = 79;
            nuTCGST.TextChanged += nuTCGST_TextChanged;
            // label42
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(790, 489);
            label42.Name = "label42";
            label42.Text = "SGST";
            // nuTSGST
            nuTSGST.Location = new System.Drawing.Point(880, 486);
            nuTSGST.Name = "nuTSGST";
            nuTSGST.Size = new System.Drawing.Size(110, 23);
            nuTSGST.TabIndex = 81;
            nuTSGST.TextChanged += nuTSGST_TextChanged;
            // label43
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(790, 517);
            label43.Name = "label43";
            label43.Text = "IGST";
            // nuTIGST
            nuTIGST.Location = new System.Drawing.Point(880, 514);
            nuTIGST.Name = "nuTIGST";
            nuTIGST.Size = new System.Drawing.Size(110, 23);
            nuTIGST.TabIndex = 83;
            nuTIGST.TextChanged += nuTIGST_TextChanged;
            // label17
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(790, 545);
            label17.Name = "label17";
            label17.Text = "TOTAL GST";
            label17.Click += label17_Click;
            // nuTGST
            nuTGST.Location = new System.Drawing.Point(880, 542);
            nuTGST.Name = "nuTGST";
            nuTGST.Size = new System.Drawing.Size(110, 23);
            nuTGST.TabIndex = 85;
            nuTGST.TextChanged += nuTGST_TextChanged;
            // label41
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(790, 573);
            label41.Name = "label41";
            label41.Text = "ROUND OFF";
            label41.Click += label41_Click;
            // nunewround
            nunewround.Location = new System.Drawing.Point(880, 570);
            nunewround.Name = "nunewround";
            nunewround.Size = new System.Drawing.Size(110, 23);
            nunewround.TabIndex = 87;
            // nutxtround1
            nutxtround1.Visible = false;
            nutxtround1.Location = new System.Drawing.Point(1000, 570);
            nutxtround1.Name = "nutxtround1";
            nutxtround1.Size = new System.Drawing.Size(60, 23);
            nutxtround1.TabIndex = 88;
            nutxtround1.TextChanged += nutxtround1_TextChanged;
            // label9
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(560, 573);
            label9.Name = "label9";
            label9.Text = "NET AMOUNT";
            // nunetamount
            nunetamount.Location = new System.Drawing.Point(660, 570);
            nunetamount.Name = "nunetamount";
            nunetamount.Size = new System.Drawing.Size(120, 23);
            nunetamount.TabIndex = 90;
            nunetamount.TextChanged += nunetamount_TextChanged;
            // BTNADD
            BTNADD.Location = new System.Drawing.Point(10, 606);
            BTNADD.Name = "BTNADD";
            BTNADD.Size = new System.Drawing.Size(90, 32);
            BTNADD.TabIndex = 0;
            BTNADD.Text = "ADD";
            BTNADD.Click += BTNADD_Click;
            // BTNEDIT
            BTNEDIT.Location = new System.Drawing.Point(108, 606);
            BTNEDIT.Name = "BTNEDIT";
            BTNEDIT.Size = new System.Drawing.Size(90, 32);
            BTNEDIT.TabIndex = 92;
            BTNEDIT.Text = "EDIT";
            BTNEDIT.Click += BTNEDIT_Click;
            // BTNSAVE
            BTNSAVE.Enabled = false;
            BTNSAVE.Location = new System.Drawing.Point(206, 606);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new System.Drawing.Size(90, 32);
            BTNSAVE.TabIndex = 93;
            BTNSAVE.Text = "SAVE";
            BTNSAVE.Click += BTNSAVE_Click;
            // BTNCANCEL
            BTNCANCEL.Enabled = false;
            BTNCANCEL.Location = new System.Drawing.Point(304, 606);
            BTNCANCEL.Name = "BTNCANCEL";
            BTNCANCEL.Size = new System.Drawing.Size(90, 32);
            BTNCANCEL.TabIndex = 94;
            BTNCANCEL.Text = "CANCEL";
            BTNCANCEL.Click += BTNCANCEL_Click;
            // BTNDELETE
            BTNDELETE.Location = new System.Drawing.Point(402, 606);
            BTNDELETE.Name = "BTNDELETE";
            BTNDELETE.Size = new System.Drawing.Size(90, 32);
            BTNDELETE.TabIndex = 95;
            BTNDELETE.Text = "DELETE";
            BTNDELETE.Click += BTNDELETE_Click;
            // BTNPREV
            BTNPREV.Location = new System.Drawing.Point(500, 606);
            BTNPREV.Name = "BTNPREV";
            BTNPREV.Size = new System.Drawing.Size(90, 32);
            BTNPREV.TabIndex = 96;
            BTNPREV.Text = "PREV";
            BTNPREV.Click += BTNPREV_Click;
            // BTNNEXT
            BTNNEXT.Location = new System.Drawing.Point(598, 606);
            BTNNEXT.Name = "BTNNEXT";
            BTNNEXT.Size = new System.Drawing.Size(90, 32);
            BTNNEXT.TabIndex = 97;
            BTNNEXT.Text = "NEXT";
            BTNNEXT.Click += BTNNEXT_Click;
            // BTNSEARCH
            BTNSEARCH.Location = new System.Drawing.Point(696, 606);
            BTNSEARCH.Name = "BTNSEARCH";
            BTNSEARCH.Size = new System.Drawing.Size(90, 32);
            BTNSEARCH.TabIndex = 98;
            BTNSEARCH.Text = "SEARCH";
            BTNSEARCH.Click += BTNSEARCH_Click;
            // BTNTPTCHALLAN
            BTNTPTCHALLAN.Location = new System.Drawing.Point(794, 606);
            BTNTPTCHALLAN.Name = "BTNTPTCHALLAN";
            BTNTPTCHALLAN.Size = new System.Drawing.Size(90, 32);
            BTNTPTCHALLAN.TabIndex = 99;
            BTNTPTCHALLAN.Text = "TPT CHALLAN";
            BTNTPTCHALLAN.Click += BTNTPTCHALLAN_Click;
            // BTNPRINT
            BTNPRINT.Visible = false;
            BTNPRINT.Location = new System.Drawing.Point(892, 606);
            BTNPRINT.Name = "BTNPRINT";
            BTNPRINT.Size = new System.Drawing.Size(90, 32);
            BTNPRINT.TabIndex = 100;
            BTNPRINT.Text = "PRINT";
            // BTNEXIT
            BTNEXIT.Location = new System.Drawing.Point(990, 606);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new System.Drawing.Size(90, 32);
            BTNEXIT.TabIndex = 101;
            BTNEXIT.Text = "EXIT";
            BTNEXIT.Click += BTNEXIT_Click;
            // chln
            chln.HeaderText = "CHLN";
            chln.Name = "chln";
            chln.Width = 70;
            // qdes
            qdes.HeaderText = "QUALITY";
            qdes.Name = "qdes";
            qdes.Width = 200;
            // hsn
            hsn.HeaderText = "HSN";
            hsn.Name = "hsn";
            hsn.ReadOnly = true;
            hsn.Width = 70;
            // per
            per.HeaderText = "PER";
            per.Name = "per";
            per.ReadOnly = true;
            per.Width = 45;
            // qdesa
            qdesa.HeaderText = "DESCRIPTION";
            qdesa.Name = "qdesa";
            qdesa.Width = 130;
            // token
            token.HeaderText = "TOKEN";
            token.Name = "token";
            token.Width = 90;
            // nag
            nag.HeaderText = "PCS";
            nag.Name = "nag";
            nag.Width = 60;
            // gqty
            gqty.HeaderText = "MTR";
            gqty.Name = "gqty";
            gqty.Width = 80;
            // fold
            fold.HeaderText = "FOLD";
            fold.Name = "fold";
            fold.Width = 55;
            // qty
            qty.HeaderText = "QTY";
            qty.Name = "qty";
            qty.Width = 80;
            // rate
            rate.HeaderText = "RATE";
            rate.Name = "rate";
            rate.Width = 70;
            // amt
            amt.HeaderText = "AMOUNT";
            amt.Name = "amt";
            amt.ReadOnly = true;
            amt.Width = 100;
            // gstrate
            gstrate.HeaderText = "GST %";
            gstrate.Name = "gstrate";
            gstrate.ReadOnly = true;
            gstrate.Width = 55;
            // qcode
            qcode.HeaderText = "qcode";
            qcode.Name = "qcode";
            qcode.ReadOnly = true;
            qcode.Visible = false;
            qcode.Width = 60;
            // LINEUNQ
            LINEUNQ.HeaderText = "LINEUNQ";
            LINEUNQ.Name = "LINEUNQ";
            LINEUNQ.ReadOnly = true;
            LINEUNQ.Visible = false;
            LINEUNQ.Width = 60;
            // 
            // PURCHASE
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 650);
            Controls.AddRange(new System.Windows.Forms.Control[] { label3, chTXTNAME, label4, GSTIN, label5, STATECODE, label1, TXTBILLNO, label2, dttxtdate1, label12, TXTORDER, label20, dtTXTODATE, label15, TXTCONFNO, label35, chtxttpt, label39, txtlr, label37, dtTXTLRDATE, label38, dtTXTDLDATE, label36, txtprocessname, label34, COMBO_PURCTYPE, label40, COMBO_SUPPLYTYPE, type1, type2, favouriteLabel1, dataGridView1, BTNADDROW, label6, txtbale, label19, totalnag, label21, totalmtr, label22, totalqty, label14, nuTOTALMVAL, label28, nutxtfl, label23, nutxtlessa, label24, nutxtlessb, label25, nutxtlessc, label26, nutxtlessd, label16, nutxtlesse, label18, nutxtlessf, label7, nutotalless, label29, nutxtadda, label30, nutxtaddb, label31, nutxtaddc, label32, nutxtaddd, label33, nutxtadde, label11, nutxtaddf, label8, nutotaladd, label10, nutaxableamt, manualgst, label27, nuTCGST, label42, nuTSGST, label43, nuTIGST, label17, nuTGST, label41, nunewround, nutxtround1, label9, nunetamount, BTNADD, BTNEDIT, BTNSAVE, BTNCANCEL, BTNDELETE, BTNPREV, BTNNEXT, BTNSEARCH, BTNTPTCHALLAN, BTNPRINT, BTNEXIT });
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "PURCHASE";
            Text = "GREY PURCHASE BILL ENTRY";
            Load += PURCHASE_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
