using System;
using System.Windows.Forms;
using WindowsFormsApp;

namespace BELNEVIK
{
    partial class NEWJASOLNAKABILL
    {
        private System.ComponentModel.IContainer components = null;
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
        private TextBox txtbillno;
        private TextBox dttxtdate;
        private Label dtdate;
        private Label chserial;
        private TextBox chtxtName;
        private Label ch;
        private DataGridView dataGridView1;
        private TextBox chFSTATION;
        private Label label1;
        private TextBox txtTRUCKNO;
        private Label label2;
        private TextBox chTSTATION;
        private Label label3;
        private TextBox txtCHALLANNO;
        private Label label5;
        private TextBox chbales;
        private Label chbl;
        private TextBox textBox2;
        private Label label4;
        private Button BTNADDROW;
        private TextBox nuRATE;
        private Label Rate;
        private TextBox nuAMT;
        private Label label6;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn sno;
        private DataGridViewTextBoxColumn grno;
        private DataGridViewTextBoxColumn bales;
        private TextBox txtjasolbales;
        private Label label8;
        private TextBox txtdiff;
        private Label label9;
        private TextBox txtweight;
        private Label label10;
        private Button button1;
        private DataGridViewTextBoxColumn CHALLANNO;
        private DataGridViewTextBoxColumn RDATE;
        private DataGridViewTextBoxColumn TRUCKNO;
        private DataGridViewTextBoxColumn ENTRYVN;
        private DataGridViewTextBoxColumn WEIGHT;
        private DataGridViewTextBoxColumn JASOLBALES;
        private DataGridViewTextBoxColumn UNQ;
        private DataGridViewTextBoxColumn FSTATION;
        private DataGridViewTextBoxColumn TSTATION;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            BTNSEARCH   = new Button();
            BTNPRINT    = new Button();
            BTNEXIT     = new Button();
            BTNSAVE     = new Button();
            BTNCANCEL   = new Button();
            BTNPREV     = new Button();
            BTNNEXT     = new Button();
            BTNDELETE   = new Button();
            BTNEDIT     = new Button();
            BTNADD      = new Button();
            txtbillno   = new TextBox();
            dttxtdate   = new TextBox();
            dtdate      = new Label();
            chserial    = new Label();
            chtxtName   = new TextBox();
            ch          = new Label();
            dataGridView1 = new DataGridView();
            sno      = new DataGridViewTextBoxColumn();
            grno     = new DataGridViewTextBoxColumn();
            bales    = new DataGridViewTextBoxColumn();
            chFSTATION = new TextBox();
            label1     = new Label();
            txtTRUCKNO = new TextBox();
            label2     = new Label();
            chTSTATION = new TextBox();
            label3     = new Label();
            txtCHALLANNO = new TextBox();
            label5       = new Label();
            chbales      = new TextBox();
            chbl         = new Label();
            textBox2     = new TextBox();
            label4       = new Label();
            BTNADDROW    = new Button();
            nuRATE     = new TextBox();
            Rate       = new Label();
            nuAMT      = new TextBox();
            label6     = new Label();
            dataGridView2 = new DataGridView();
            CHALLANNO  = new DataGridViewTextBoxColumn();
            RDATE      = new DataGridViewTextBoxColumn();
            TRUCKNO    = new DataGridViewTextBoxColumn();
            ENTRYVN    = new DataGridViewTextBoxColumn();
            WEIGHT     = new DataGridViewTextBoxColumn();
            JASOLBALES = new DataGridViewTextBoxColumn();
            UNQ        = new DataGridViewTextBoxColumn();
            FSTATION   = new DataGridViewTextBoxColumn();
            TSTATION   = new DataGridViewTextBoxColumn();

            txtjasolbales = new TextBox();
            label8        = new Label();
            txtdiff       = new TextBox();
            label9        = new Label();
            txtweight     = new TextBox();
            label10       = new Label();
            button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).BeginInit();
            SuspendLayout();

            // ── BTNSEARCH ──
            BTNSEARCH.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNSEARCH.FlatStyle = FlatStyle.Flat;
            BTNSEARCH.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSEARCH.Location  = new System.Drawing.Point(192, 53);
            BTNSEARCH.Name      = "BTNSEARCH";
            BTNSEARCH.Size      = new System.Drawing.Size(85, 36);
            BTNSEARCH.TabIndex  = 13;
            BTNSEARCH.Text      = "&SEARCH";
            BTNSEARCH.UseVisualStyleBackColor = false;
            BTNSEARCH.Click += new EventHandler(BTNSEARCH_Click);

            // ── BTNPRINT ──
            BTNPRINT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNPRINT.FlatStyle = FlatStyle.Flat;
            BTNPRINT.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNPRINT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNPRINT.Location  = new System.Drawing.Point(811, 53);
            BTNPRINT.Name      = "BTNPRINT";
            BTNPRINT.Size      = new System.Drawing.Size(85, 36);
            BTNPRINT.TabIndex  = 19;
            BTNPRINT.Text      = "P&RINT";
            BTNPRINT.UseVisualStyleBackColor = false;
            BTNPRINT.Click += new EventHandler(BTNPRINT_Click);

            // ── BTNEXIT ──
            BTNEXIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNEXIT.FlatStyle = FlatStyle.Flat;
            BTNEXIT.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEXIT.Location  = new System.Drawing.Point(722, 53);
            BTNEXIT.Name      = "BTNEXIT";
            BTNEXIT.Size      = new System.Drawing.Size(85, 36);
            BTNEXIT.TabIndex  = 18;
            BTNEXIT.Text      = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += new EventHandler(BTNEXIT_Click);

            // ── BTNSAVE ──
            BTNSAVE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNSAVE.Enabled   = false;
            BTNSAVE.FlatStyle = FlatStyle.Flat;
            BTNSAVE.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSAVE.Location  = new System.Drawing.Point(633, 53);
            BTNSAVE.Name      = "BTNSAVE";
            BTNSAVE.Size      = new System.Drawing.Size(85, 36);
            BTNSAVE.TabIndex  = 7;
            BTNSAVE.Text      = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            BTNSAVE.Click += new EventHandler(BTNSAVE_Click);

            // ── BTNCANCEL ──
            BTNCANCEL.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNCANCEL.Enabled   = false;
            BTNCANCEL.FlatStyle = FlatStyle.Flat;
            BTNCANCEL.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNCANCEL.Location  = new System.Drawing.Point(545, 53);
            BTNCANCEL.Name      = "BTNCANCEL";
            BTNCANCEL.Size      = new System.Drawing.Size(85, 36);
            BTNCANCEL.TabIndex  = 17;
            BTNCANCEL.Text      = "&CANCEL";
            BTNCANCEL.UseVisualStyleBackColor = false;
            BTNCANCEL.Click += new EventHandler(BTNCANCEL_Click);

            // ── BTNPREV ──
            BTNPREV.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNPREV.FlatStyle = FlatStyle.Flat;
            BTNPREV.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNPREV.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNPREV.Location  = new System.Drawing.Point(457, 53);
            BTNPREV.Name      = "BTNPREV";
            BTNPREV.Size      = new System.Drawing.Size(85, 36);
            BTNPREV.TabIndex  = 16;
            BTNPREV.Text      = "&PREV";
            BTNPREV.UseVisualStyleBackColor = false;
            BTNPREV.Click += new EventHandler(BTNPREV_Click_1);

            // ── BTNNEXT ──
            BTNNEXT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNNEXT.FlatStyle = FlatStyle.Flat;
            BTNNEXT.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNNEXT.Location  = new System.Drawing.Point(368, 53);
            BTNNEXT.Name      = "BTNNEXT";
            BTNNEXT.Size      = new System.Drawing.Size(85, 36);
            BTNNEXT.TabIndex  = 15;
            BTNNEXT.Text      = "&NEXT";
            BTNNEXT.UseVisualStyleBackColor = false;
            BTNNEXT.Click += new EventHandler(BTNNEXT_Click_1);

            // ── BTNDELETE ──
            BTNDELETE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNDELETE.FlatStyle = FlatStyle.Flat;
            BTNDELETE.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNDELETE.Location  = new System.Drawing.Point(279, 53);
            BTNDELETE.Name      = "BTNDELETE";
            BTNDELETE.Size      = new System.Drawing.Size(85, 36);
            BTNDELETE.TabIndex  = 14;
            BTNDELETE.Text      = "&DELETE";
            BTNDELETE.UseVisualStyleBackColor = false;
            BTNDELETE.Click += new EventHandler(BTNDELETE_Click);

            // ── BTNEDIT ──
            BTNEDIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNEDIT.FlatStyle = FlatStyle.Flat;
            BTNEDIT.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEDIT.Location  = new System.Drawing.Point(105, 53);
            BTNEDIT.Name      = "BTNEDIT";
            BTNEDIT.Size      = new System.Drawing.Size(85, 36);
            BTNEDIT.TabIndex  = 12;
            BTNEDIT.Text      = "&EDIT";
            BTNEDIT.UseVisualStyleBackColor = false;
            BTNEDIT.Click += new EventHandler(BTNEDIT_Click);

            // ── BTNADD ──
            BTNADD.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNADD.FlatStyle = FlatStyle.Flat;
            BTNADD.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNADD.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNADD.Location  = new System.Drawing.Point(19, 53);
            BTNADD.Name      = "BTNADD";
            BTNADD.Size      = new System.Drawing.Size(85, 36);
            BTNADD.TabIndex  = 0;
            BTNADD.Text      = "&ADD";
            BTNADD.UseVisualStyleBackColor = false;
            BTNADD.Click += new EventHandler(BTNADD_Click);

            // ── txtbillno ──
            txtbillno.Enabled  = false;
            txtbillno.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            txtbillno.Location = new System.Drawing.Point(103, 110);
            txtbillno.Name     = "txtbillno";
            txtbillno.Size     = new System.Drawing.Size(107, 24);
            txtbillno.TabIndex = 0;
            txtbillno.TabStop  = false;

            // ── dttxtdate ──
            dttxtdate.Enabled  = false;
            dttxtdate.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            dttxtdate.Location = new System.Drawing.Point(559, 110);
            dttxtdate.Name     = "dttxtdate";
            dttxtdate.Size     = new System.Drawing.Size(107, 24);
            dttxtdate.TabIndex = 1;
            dttxtdate.TextChanged += new EventHandler(dttxtdate_TextChanged);

            // ── dtdate ──
            dtdate.AutoSize = true;
            dtdate.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            dtdate.Location = new System.Drawing.Point(505, 113);
            dtdate.Name     = "dtdate";
            dtdate.Size     = new System.Drawing.Size(48, 18);
            dtdate.TabIndex = 173;
            dtdate.Text     = " Date";

            // ── chserial ──
            chserial.AutoSize = true;
            chserial.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            chserial.Location = new System.Drawing.Point(17, 113);
            chserial.Name     = "chserial";
            chserial.Size     = new System.Drawing.Size(88, 18);
            chserial.TabIndex = 172;
            chserial.Text     = "Invoice No";

            // ── chtxtName ──
            chtxtName.Enabled  = false;
            chtxtName.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            chtxtName.Location = new System.Drawing.Point(103, 140);
            chtxtName.Name     = "chtxtName";
            chtxtName.Size     = new System.Drawing.Size(347, 24);
            chtxtName.TabIndex = 2;
            chtxtName.TextChanged += new EventHandler(chtxtName_TextChanged);
            chtxtName.Enter     += new EventHandler(chtxtName_Enter);
            chtxtName.KeyDown   += new KeyEventHandler(chtxtName_KeyDown);
            chtxtName.Leave     += new EventHandler(chtxtName_Leave);

            // ── ch ──
            ch.AutoSize = true;
            ch.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            ch.Location = new System.Drawing.Point(17, 143);
            ch.Name     = "ch";
            ch.Size     = new System.Drawing.Size(81, 18);
            ch.TabIndex = 3;
            ch.Text     = "Transport";

            // ── dataGridView1 ──
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment  = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor  = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font       = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor  = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode   = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { sno, grno, bales });
            dataGridViewCellStyle3.Alignment  = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor  = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font       = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor  = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode   = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle    = dataGridViewCellStyle3;
            dataGridView1.Location            = new System.Drawing.Point(11, 230);
            dataGridView1.Name                = "dataGridView1";
            dataGridView1.ReadOnly            = true;
            dataGridViewCellStyle4.Alignment  = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor  = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font       = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor  = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode   = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridView1.RowHeadersWidth = 72;
            dataGridView1.Size            = new System.Drawing.Size(643, 370);
            dataGridView1.TabIndex        = 5;

            // ── sno ──
            sno.DataPropertyName = "SNO";
            sno.HeaderText       = "S.No";
            sno.MinimumWidth     = 9;
            sno.Name             = "sno";
            sno.ReadOnly         = true;

            // ── grno ──
            grno.DataPropertyName = "grno";
            grno.HeaderText       = "BILTY No";
            grno.MinimumWidth     = 9;
            grno.Name             = "grno";
            grno.ReadOnly         = true;

            // ── bales ──
            bales.DataPropertyName = "bales";
            bales.HeaderText       = "BALES";
            bales.MinimumWidth     = 9;
            bales.Name             = "bales";
            bales.ReadOnly         = true;

            // ── chFSTATION ──
            chFSTATION.Enabled  = false;
            chFSTATION.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            chFSTATION.Location = new System.Drawing.Point(103, 170);
            chFSTATION.Name     = "chFSTATION";
            chFSTATION.Size     = new System.Drawing.Size(155, 24);
            chFSTATION.TabIndex = 5;
            chFSTATION.TabStop  = false;
            chFSTATION.TextChanged += new EventHandler(chFSTATION_TextChanged);

            // ── label1 ──
            label1.AutoSize = true;
            label1.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(17, 174);
            label1.Name     = "label1";
            label1.Size     = new System.Drawing.Size(48, 18);
            label1.TabIndex = 178;
            label1.Text     = "From";

            // ── txtTRUCKNO ──
            txtTRUCKNO.Enabled  = false;
            txtTRUCKNO.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            txtTRUCKNO.Location = new System.Drawing.Point(103, 200);
            txtTRUCKNO.Name     = "txtTRUCKNO";
            txtTRUCKNO.Size     = new System.Drawing.Size(155, 24);
            txtTRUCKNO.TabIndex = 7;
            txtTRUCKNO.TabStop  = false;

            // ── label2 ──
            label2.AutoSize = true;
            label2.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(17, 203);
            label2.Name     = "label2";
            label2.Size     = new System.Drawing.Size(83, 18);
            label2.TabIndex = 180;
            label2.Text     = "Truck No.";

            // ── chTSTATION ──
            chTSTATION.Enabled  = false;
            chTSTATION.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            chTSTATION.Location = new System.Drawing.Point(301, 171);
            chTSTATION.Name     = "chTSTATION";
            chTSTATION.Size     = new System.Drawing.Size(149, 24);
            chTSTATION.TabIndex = 6;
            chTSTATION.TabStop  = false;
            chTSTATION.TextChanged += new EventHandler(chTSTATION_TextChanged);

            // ── label3 ──
            label3.AutoSize = true;
            label3.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(269, 174);
            label3.Name     = "label3";
            label3.Size     = new System.Drawing.Size(28, 18);
            label3.TabIndex = 182;
            label3.Text     = "To";

            // ── txtCHALLANNO ──
            txtCHALLANNO.Enabled  = false;
            txtCHALLANNO.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            txtCHALLANNO.Location = new System.Drawing.Point(559, 140);
            txtCHALLANNO.Name     = "txtCHALLANNO";
            txtCHALLANNO.Size     = new System.Drawing.Size(107, 24);
            txtCHALLANNO.TabIndex = 3;
            txtCHALLANNO.TabStop  = false;
            txtCHALLANNO.TextChanged += new EventHandler(txtCHALLANNO_TextChanged);

            // ── label5 ──
            label5.AutoSize = true;
            label5.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label5.Location = new System.Drawing.Point(459, 143);
            label5.Name     = "label5";
            label5.Size     = new System.Drawing.Size(96, 18);
            label5.TabIndex = 184;
            label5.Text     = "Challan No.";

            // ── chbales ──
            chbales.Enabled  = false;
            chbales.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            chbales.Location = new System.Drawing.Point(249, 606);
            chbales.Name     = "chbales";
            chbales.Size     = new System.Drawing.Size(74, 24);
            chbales.TabIndex = 185;
            chbales.TabStop  = false;
            chbales.TextChanged += new EventHandler(chbales_TextChanged);

            // ── chbl ──
            chbl.AutoSize = true;
            chbl.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            chbl.Location = new System.Drawing.Point(195, 609);
            chbl.Name     = "chbl";
            chbl.Size     = new System.Drawing.Size(50, 18);
            chbl.TabIndex = 186;
            chbl.Text     = "Bales";

            // ── textBox2 ──
            textBox2.Enabled  = false;
            textBox2.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            textBox2.Location = new System.Drawing.Point(86, 636);
            textBox2.Name     = "textBox2";
            textBox2.Size     = new System.Drawing.Size(568, 24);
            textBox2.TabIndex = 6;

            // ── label4 ──
            label4.AutoSize = true;
            label4.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label4.Location = new System.Drawing.Point(13, 639);
            label4.Name     = "label4";
            label4.Size     = new System.Drawing.Size(67, 18);
            label4.TabIndex = 188;
            label4.Text     = "Remark";

            // ── BTNADDROW ──
            BTNADDROW.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNADDROW.FlatStyle = FlatStyle.Flat;
            BTNADDROW.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BTNADDROW.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNADDROW.Location  = new System.Drawing.Point(1101, 53);
            BTNADDROW.Name      = "BTNADDROW";
            BTNADDROW.Size      = new System.Drawing.Size(103, 36);
            BTNADDROW.TabIndex  = 8;
            BTNADDROW.TabStop   = false;
            BTNADDROW.Text      = "ADD ROW";
            BTNADDROW.UseVisualStyleBackColor = false;
            BTNADDROW.Click += new EventHandler(BTNADDROW_Click);

            // ── nuRATE ──
            nuRATE.Enabled        = false;
            nuRATE.Font           = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            nuRATE.Location       = new System.Drawing.Point(737, 171);
            nuRATE.Name           = "nuRATE";
            nuRATE.ShortcutsEnabled = false;
            nuRATE.Size           = new System.Drawing.Size(74, 24);
            nuRATE.TabIndex       = 189;
            nuRATE.TabStop        = false;
            nuRATE.TextChanged += new EventHandler(nuRATE_TextChanged);

            // ── Rate ──
            Rate.AutoSize       = true;
            Rate.Font           = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            Rate.Location       = new System.Drawing.Point(683, 174);
            Rate.Name           = "Rate";
            Rate.Size           = new System.Drawing.Size(43, 18);
            Rate.TabIndex       = 190;
            Rate.Text           = "Rate";

            // ── nuAMT ──
            nuAMT.Enabled         = false;
            nuAMT.Font            = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            nuAMT.Location        = new System.Drawing.Point(907, 171);
            nuAMT.Name            = "nuAMT";
            nuAMT.ReadOnly        = true;
            nuAMT.ShortcutsEnabled = false;
            nuAMT.Size            = new System.Drawing.Size(97, 24);
            nuAMT.TabIndex        = 191;
            nuAMT.TabStop         = false;
            nuAMT.TextChanged += new EventHandler(nuAMT_TextChanged);

            // ── label6 ──
            label6.AutoSize       = true;
            label6.Font           = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label6.Location       = new System.Drawing.Point(821, 174);
            label6.Name           = "label6";
            label6.Size           = new System.Drawing.Size(80, 18);
            label6.TabIndex       = 192;
            label6.Text           = "NET AMT";

            // ── dataGridView2 ──
            dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
                CHALLANNO, RDATE, TRUCKNO, ENTRYVN, WEIGHT, JASOLBALES, UNQ,
                FSTATION, TSTATION
            });
            dataGridView2.Location = new System.Drawing.Point(671, 230);
            dataGridView2.Name     = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridView2.RowHeadersWidth = 72;
            dataGridView2.Size     = new System.Drawing.Size(513, 370);
            dataGridView2.TabIndex = 4;
            dataGridView2.Visible  = false;
            dataGridView2.CellContentClick += new DataGridViewCellEventHandler(dataGridView2_CellContentClick);

            // ── CHALLANNO ──
            CHALLANNO.DataPropertyName = "CHALLANNO";
            CHALLANNO.HeaderText       = "CHALLAN NO";
            CHALLANNO.MinimumWidth     = 9;
            CHALLANNO.Name             = "CHALLANNO";
            CHALLANNO.ReadOnly         = true;

            // ── RDATE ──
            RDATE.DataPropertyName = "RDATE";
            RDATE.HeaderText       = "DATE";
            RDATE.MinimumWidth     = 9;
            RDATE.Name             = "RDATE";
            RDATE.ReadOnly         = true;

            // ── TRUCKNO ──
            TRUCKNO.DataPropertyName = "TRUCKNO";
            TRUCKNO.HeaderText       = "TRUCK NO";
            TRUCKNO.MinimumWidth     = 9;
            TRUCKNO.Name             = "TRUCKNO";
            TRUCKNO.ReadOnly         = true;

            // ── ENTRYVN ──
            ENTRYVN.DataPropertyName = "ENTRYVN";
            ENTRYVN.HeaderText       = "ENTRYVN";
            ENTRYVN.MinimumWidth     = 9;
            ENTRYVN.Name             = "ENTRYVN";
            ENTRYVN.ReadOnly         = true;

            // ── WEIGHT ──
            WEIGHT.HeaderText = "WEIGHT";
            WEIGHT.Name       = "WEIGHT";
            WEIGHT.ReadOnly   = true;

            // ── JASOLBALES ──
            JASOLBALES.DataPropertyName = "JASOLBALES";
            JASOLBALES.FillWeight       = 80F;
            JASOLBALES.HeaderText       = "BALES";
            JASOLBALES.MinimumWidth     = 9;
            JASOLBALES.Name             = "JASOLBALES";
            JASOLBALES.ReadOnly         = true;
            JASOLBALES.Width            = 80;

            // ── UNQ ──
            UNQ.DataPropertyName = "UNQ";
            UNQ.HeaderText       = "UNQ";
            UNQ.MinimumWidth     = 9;
            UNQ.Name             = "UNQ";
            UNQ.ReadOnly         = true;
            UNQ.Visible          = false;

            // ── FSTATION ──
            FSTATION.DataPropertyName = "FSTATION";
            FSTATION.HeaderText       = "FROM";
            FSTATION.MinimumWidth     = 9;
            FSTATION.Name             = "FSTATION";
            FSTATION.ReadOnly         = true;
            FSTATION.Visible          = false;
            FSTATION.Width            = 175;

            // ── TSTATION ──
            TSTATION.DataPropertyName = "TSTATION";
            TSTATION.HeaderText       = "TO";
            TSTATION.MinimumWidth     = 9;
            TSTATION.Name             = "TSTATION";
            TSTATION.ReadOnly         = true;
            TSTATION.Visible          = false;
            TSTATION.Width            = 175;

            // ── txtjasolbales ──
            txtjasolbales.Enabled  = false;
            txtjasolbales.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            txtjasolbales.Location = new System.Drawing.Point(559, 171);
            txtjasolbales.Name     = "txtjasolbales";
            txtjasolbales.Size     = new System.Drawing.Size(107, 24);
            txtjasolbales.TabIndex = 221;
            txtjasolbales.TabStop  = false;
            txtjasolbales.TextChanged += new EventHandler(txtjasolbales_TextChanged);

            // ── label8 ──
            label8.AutoSize = true;
            label8.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label8.Location = new System.Drawing.Point(464, 174);
            label8.Name     = "label8";
            label8.Size     = new System.Drawing.Size(96, 18);
            label8.TabIndex = 222;
            label8.Text     = "Jasol Bales";

            // ── txtdiff ──
            txtdiff.Enabled  = false;
            txtdiff.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            txtdiff.Location = new System.Drawing.Point(112, 606);
            txtdiff.Name     = "txtdiff";
            txtdiff.Size     = new System.Drawing.Size(74, 24);
            txtdiff.TabIndex = 223;
            txtdiff.TabStop  = false;

            // ── label9 ──
            label9.AutoSize = true;
            label9.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label9.Location = new System.Drawing.Point(13, 609);
            label9.Name     = "label9";
            label9.Size     = new System.Drawing.Size(93, 18);
            label9.TabIndex = 224;
            label9.Text     = "Short/Extra";

            // ── txtweight ──
            txtweight.Enabled  = false;
            txtweight.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            txtweight.Location = new System.Drawing.Point(559, 201);
            txtweight.Name     = "txtweight";
            txtweight.Size     = new System.Drawing.Size(107, 24);
            txtweight.TabIndex = 225;
            txtweight.TabStop  = false;
            txtweight.TextChanged += new EventHandler(txtweight_TextChanged);

            // ── label10 ──
            label10.AutoSize = true;
            label10.Font     = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label10.Location = new System.Drawing.Point(464, 204);
            label10.Name     = "label10";
            label10.Size     = new System.Drawing.Size(60, 18);
            label10.TabIndex = 226;
            label10.Text     = "Weight";

            // ── button1 ──
            button1.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font      = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            button1.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            button1.Location  = new System.Drawing.Point(902, 53);
            button1.Name      = "button1";
            button1.Size      = new System.Drawing.Size(113, 36);
            button1.TabIndex  = 227;
            button1.Text      = "P&RINT ALL";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);

            // ── NEWJASOLNAKABILL ──
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode       = AutoScaleMode.Font;
            BackColor           = System.Drawing.Color.Salmon;
            ClientSize          = new System.Drawing.Size(1248, 701);
            Controls.Add(button1);
            Controls.Add(txtweight);
            Controls.Add(label10);
            Controls.Add(txtdiff);
            Controls.Add(label9);
            Controls.Add(txtjasolbales);
            Controls.Add(label8);
            Controls.Add(dataGridView2);
            Controls.Add(nuAMT);
            Controls.Add(label6);
            Controls.Add(nuRATE);
            Controls.Add(Rate);
            Controls.Add(BTNADDROW);
            Controls.Add(textBox2);
            Controls.Add(label4);
            Controls.Add(chbales);
            Controls.Add(chbl);
            Controls.Add(txtCHALLANNO);
            Controls.Add(label5);
            Controls.Add(chTSTATION);
            Controls.Add(label3);
            Controls.Add(txtTRUCKNO);
            Controls.Add(label2);
            Controls.Add(chFSTATION);
            Controls.Add(label1);
            Controls.Add(dataGridView1);
            Controls.Add(chtxtName);
            Controls.Add(ch);
            Controls.Add(txtbillno);
            Controls.Add(dttxtdate);
            Controls.Add(dtdate);
            Controls.Add(chserial);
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
            Name = "NEWJASOLNAKABILL";
            Text = "NEWJASOLNAKABILL";
            Load += new EventHandler(NEWJASOLNAKABILL_Load);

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
            Controls.SetChildIndex(chserial, 0);
            Controls.SetChildIndex(dtdate, 0);
            Controls.SetChildIndex(dttxtdate, 0);
            Controls.SetChildIndex(txtbillno, 0);
            Controls.SetChildIndex(ch, 0);
            Controls.SetChildIndex(chtxtName, 0);
            Controls.SetChildIndex(dataGridView1, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(chFSTATION, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(txtTRUCKNO, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(chTSTATION, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(txtCHALLANNO, 0);
            Controls.SetChildIndex(chbl, 0);
            Controls.SetChildIndex(chbales, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(textBox2, 0);
            Controls.SetChildIndex(BTNADDROW, 0);
            Controls.SetChildIndex(Rate, 0);
            Controls.SetChildIndex(nuRATE, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(nuAMT, 0);
            Controls.SetChildIndex(dataGridView2, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(txtjasolbales, 0);
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(txtdiff, 0);
            Controls.SetChildIndex(label10, 0);
            Controls.SetChildIndex(txtweight, 0);
            Controls.SetChildIndex(button1, 0);

            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
