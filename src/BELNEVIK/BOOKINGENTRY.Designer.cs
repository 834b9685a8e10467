using System.Windows.Forms;

namespace BELNEVIK
{
    public partial class BOOKINGENTRY :WindowsFormsApp.BaseForm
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
            BTNPRINT = new System.Windows.Forms.Button();
            BTNSEARCH = new System.Windows.Forms.Button();
            BTNEXIT = new System.Windows.Forms.Button();
            BTNSAVE = new System.Windows.Forms.Button();
            BTNCANCEL = new System.Windows.Forms.Button();
            BTNPREV = new System.Windows.Forms.Button();
            BTNNEXT = new System.Windows.Forms.Button();
            BTNDELETE = new System.Windows.Forms.Button();
            BTNEDIT = new System.Windows.Forms.Button();
            BTNADD = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            chENAME = new System.Windows.Forms.TextBox();
            nuBALES = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            chRNAME = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtvn = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            dtentdate = new System.Windows.Forms.TextBox();
            chFSTATION = new System.Windows.Forms.TextBox();
            chEXPORTTO = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            chSHIPNAME = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            nuWEIGHT = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            chMARKA = new System.Windows.Forms.TextBox();
            chHSN = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            nuCHWEIGHT = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            richTextPMARKA = new System.Windows.Forms.RichTextBox();
            nuBILLAMT = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            chBILLNO = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            chEWBILLNO = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            chPRESSNAME = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            chREMARK = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            nuRATEFREIGHT = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            nuFREIGHT = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            nuHAMALI = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            nuCARTAGE = new System.Windows.Forms.TextBox();
            nuAOC = new System.Windows.Forms.TextBox();
            nuINSURANCE = new System.Windows.Forms.TextBox();
            nuBC = new System.Windows.Forms.TextBox();
            nuNETAMT = new System.Windows.Forms.TextBox();
            comboPER = new System.Windows.Forms.ComboBox();
            label29 = new System.Windows.Forms.Label();
            comboTYPE = new System.Windows.Forms.ComboBox();
            comboMETHOD = new System.Windows.Forms.ComboBox();
            comboTSTATION = new System.Windows.Forms.ComboBox();
            nuDC = new System.Windows.Forms.TextBox();
            label30 = new System.Windows.Forms.Label();
            nuRATEHAMALI = new System.Windows.Forms.TextBox();
            nuRATECARTAGE = new System.Windows.Forms.TextBox();
            nuRATEDC = new System.Windows.Forms.TextBox();
            nuRATEBC = new System.Windows.Forms.TextBox();
            nuRATEINSURANCE = new System.Windows.Forms.TextBox();
            nuRATEAOC = new System.Windows.Forms.TextBox();
            favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            checkBoxNOREBATE = new System.Windows.Forms.CheckBox();
            SuspendLayout();
            // 
            // BTNPRINT
            // 
            BTNPRINT.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNPRINT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNPRINT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNPRINT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNPRINT.Location = new System.Drawing.Point(994, 53);
            BTNPRINT.Name = "BTNPRINT";
            BTNPRINT.Size = new System.Drawing.Size(103, 36);
            BTNPRINT.TabIndex = 43;
            BTNPRINT.Text = "P&RINT";
            BTNPRINT.UseVisualStyleBackColor = false;
            BTNPRINT.Click += BTNPRINT_Click;
            // 
            // BTNSEARCH
            // 
            BTNSEARCH.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNSEARCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSEARCH.Location = new System.Drawing.Point(232, 53);
            BTNSEARCH.Name = "BTNSEARCH";
            BTNSEARCH.Size = new System.Drawing.Size(103, 36);
            BTNSEARCH.TabIndex = 37;
            BTNSEARCH.Text = "&SEARCH";
            BTNSEARCH.UseVisualStyleBackColor = false;
            BTNSEARCH.Click += BTNSEARCH_Click;
            // 
            // BTNEXIT
            // 
            BTNEXIT.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new System.Drawing.Point(885, 53);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new System.Drawing.Size(103, 36);
            BTNEXIT.TabIndex = 42;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += BTNEXIT_Click;
            // 
            // BTNSAVE
            // 
            BTNSAVE.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNSAVE.Enabled = false;
            BTNSAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSAVE.Location = new System.Drawing.Point(776, 53);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new System.Drawing.Size(103, 36);
            BTNSAVE.TabIndex = 32;
            BTNSAVE.Text = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            BTNSAVE.Click += BTNSAVE_Click;
            // 
            // BTNCANCEL
            // 
            BTNCANCEL.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNCANCEL.Enabled = false;
            BTNCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNCANCEL.Location = new System.Drawing.Point(667, 53);
            BTNCANCEL.Name = "BTNCANCEL";
            BTNCANCEL.Size = new System.Drawing.Size(103, 36);
            BTNCANCEL.TabIndex = 41;
            BTNCANCEL.Text = "&CANCEL";
            BTNCANCEL.UseVisualStyleBackColor = false;
            BTNCANCEL.Click += BTNCANCEL_Click;
            // 
            // BTNPREV
            // 
            BTNPREV.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNPREV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNPREV.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNPREV.Location = new System.Drawing.Point(558, 53);
            BTNPREV.Name = "BTNPREV";
            BTNPREV.Size = new System.Drawing.Size(103, 36);
            BTNPREV.TabIndex = 40;
            BTNPREV.Text = "&PREV";
            BTNPREV.UseVisualStyleBackColor = false;
            BTNPREV.Click += BTNPREV_Click;
            // 
            // BTNNEXT
            // 
            BTNNEXT.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNNEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNNEXT.Location = new System.Drawing.Point(449, 53);
            BTNNEXT.Name = "BTNNEXT";
            BTNNEXT.Size = new System.Drawing.Size(103, 36);
            BTNNEXT.TabIndex = 39;
            BTNNEXT.Text = "&NEXT";
            BTNNEXT.UseVisualStyleBackColor = false;
            BTNNEXT.Click += BTNNEXT_Click;
            // 
            // BTNDELETE
            // 
            BTNDELETE.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNDELETE.Location = new System.Drawing.Point(340, 53);
            BTNDELETE.Name = "BTNDELETE";
            BTNDELETE.Size = new System.Drawing.Size(103, 36);
            BTNDELETE.TabIndex = 38;
            BTNDELETE.Text = "&DELETE";
            BTNDELETE.UseVisualStyleBackColor = false;
            BTNDELETE.Click += BTNDELETE_Click;
            // 
            // BTNEDIT
            // 
            BTNEDIT.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNEDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEDIT.Location = new System.Drawing.Point(124, 53);
            BTNEDIT.Name = "BTNEDIT";
            BTNEDIT.Size = new System.Drawing.Size(103, 36);
            BTNEDIT.TabIndex = 36;
            BTNEDIT.Text = "&EDIT";
            BTNEDIT.UseVisualStyleBackColor = false;
            BTNEDIT.Click += BTNEDIT_Click;
            // 
            // BTNADD
            // 
            BTNADD.BackColor = System.Drawing.Color.AntiqueWhite;
            BTNADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNADD.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNADD.Location = new System.Drawing.Point(15, 53);
            BTNADD.Name = "BTNADD";
            BTNADD.Size = new System.Drawing.Size(103, 36);
            BTNADD.TabIndex = 0;
            BTNADD.Text = "&ADD";
            BTNADD.UseVisualStyleBackColor = false;
            BTNADD.Click += BTNADD_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(82, 320);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(120, 18);
            label2.TabIndex = 326;
            label2.Text = "No of Package";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label13.Location = new System.Drawing.Point(23, 136);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(162, 18);
            label13.TabIndex = 325;
            label13.Text = "CONSIGNOR NAME";
            label13.Click += label13_Click;
            // 
            // chENAME
            // 
            chENAME.Enabled = false;
            chENAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chENAME.Location = new System.Drawing.Point(195, 191);
            chENAME.Name = "chENAME";
            chENAME.ReadOnly = true;
            chENAME.Size = new System.Drawing.Size(486, 24);
            chENAME.TabIndex = 3;
            chENAME.TextChanged += chcrname_TextChanged;
            chENAME.Leave += chENAME_Leave;
            // 
            // nuBALES
            // 
            nuBALES.Enabled = false;
            nuBALES.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuBALES.Location = new System.Drawing.Point(85, 350);
            nuBALES.Name = "nuBALES";
            nuBALES.Size = new System.Drawing.Size(117, 24);
            nuBALES.TabIndex = 9;
            nuBALES.TextChanged += nuBALES_TextChanged;
            nuBALES.KeyDown += nuBALES_KeyDown;
            nuBALES.Leave += nuBALES_Leave;
            nuBALES.Validated += nuBALES_Validated;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(26, 194);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(159, 18);
            label9.TabIndex = 324;
            label9.Text = "CONSIGNEE NAME";
            // 
            // chRNAME
            // 
            chRNAME.Enabled = false;
            chRNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chRNAME.Location = new System.Drawing.Point(195, 133);
            chRNAME.Name = "chRNAME";
            chRNAME.ReadOnly = true;
            chRNAME.Size = new System.Drawing.Size(486, 24);
            chRNAME.TabIndex = 2;
            chRNAME.TextChanged += chRNAME_TextChanged;
            chRNAME.Leave += chRNAME_Leave;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(804, 136);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 18);
            label4.TabIndex = 323;
            label4.Text = "BILTY No";
            // 
            // txtvn
            // 
            txtvn.Enabled = false;
            txtvn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtvn.Location = new System.Drawing.Point(895, 133);
            txtvn.Name = "txtvn";
            txtvn.Size = new System.Drawing.Size(113, 24);
            txtvn.TabIndex = 1;
            txtvn.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(772, 166);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(111, 18);
            label1.TabIndex = 322;
            label1.Text = "ENTRY DATE";
            // 
            // dtentdate
            // 
            dtentdate.Enabled = false;
            dtentdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dtentdate.Location = new System.Drawing.Point(895, 163);
            dtentdate.Name = "dtentdate";
            dtentdate.Size = new System.Drawing.Size(113, 24);
            dtentdate.TabIndex = 4;
            dtentdate.TabStop = false;
            // 
            // chFSTATION
            // 
            chFSTATION.Enabled = false;
            chFSTATION.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chFSTATION.Location = new System.Drawing.Point(895, 193);
            chFSTATION.Name = "chFSTATION";
            chFSTATION.Size = new System.Drawing.Size(185, 24);
            chFSTATION.TabIndex = 5;
            chFSTATION.TabStop = false;
            // 
            // chEXPORTTO
            // 
            chEXPORTTO.Enabled = false;
            chEXPORTTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chEXPORTTO.Location = new System.Drawing.Point(895, 253);
            chEXPORTTO.Name = "chEXPORTTO";
            chEXPORTTO.Size = new System.Drawing.Size(185, 24);
            chEXPORTTO.TabIndex = 7;
            chEXPORTTO.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(751, 196);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(132, 18);
            label3.TabIndex = 331;
            label3.Text = "FROM STATION";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(777, 226);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(106, 18);
            label6.TabIndex = 332;
            label6.Text = "TO STATION";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(779, 256);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(104, 18);
            label7.TabIndex = 333;
            label7.Text = "EXPORT TO";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(77, 254);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(108, 18);
            label8.TabIndex = 335;
            label8.Text = "SHIPPED TO";
            // 
            // chSHIPNAME
            // 
            chSHIPNAME.Enabled = false;
            chSHIPNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chSHIPNAME.Location = new System.Drawing.Point(195, 251);
            chSHIPNAME.Name = "chSHIPNAME";
            chSHIPNAME.ReadOnly = true;
            chSHIPNAME.Size = new System.Drawing.Size(357, 24);
            chSHIPNAME.TabIndex = 8;
            chSHIPNAME.Leave += chSHIPNAME_Leave;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(216, 320);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(111, 18);
            label10.TabIndex = 337;
            label10.Text = "Actual Weight";
            // 
            // nuWEIGHT
            // 
            nuWEIGHT.Enabled = false;
            nuWEIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuWEIGHT.Location = new System.Drawing.Point(213, 350);
            nuWEIGHT.Name = "nuWEIGHT";
            nuWEIGHT.Size = new System.Drawing.Size(117, 24);
            nuWEIGHT.TabIndex = 10;
            nuWEIGHT.Leave += nuWEIGHT_Leave;
            nuWEIGHT.Validated += nuWEIGHT_Validated;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(390, 320);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(118, 18);
            label11.TabIndex = 339;
            label11.Text = "Method of Pkg";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(82, 402);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(121, 18);
            label12.TabIndex = 341;
            label12.Text = "Said to contain";
            // 
            // chMARKA
            // 
            chMARKA.Enabled = false;
            chMARKA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chMARKA.Location = new System.Drawing.Point(223, 399);
            chMARKA.Name = "chMARKA";
            chMARKA.ReadOnly = true;
            chMARKA.Size = new System.Drawing.Size(267, 24);
            chMARKA.TabIndex = 15;
            chMARKA.TextChanged += chMARKA_TextChanged;
            chMARKA.Enter += chMARKA_Enter;
            chMARKA.KeyDown += chCONTAIN_KeyDown;
            // 
            // chHSN
            // 
            chHSN.Enabled = false;
            chHSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chHSN.Location = new System.Drawing.Point(564, 399);
            chHSN.Name = "chHSN";
            chHSN.Size = new System.Drawing.Size(117, 24);
            chHSN.TabIndex = 16;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(511, 402);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(43, 18);
            label14.TabIndex = 343;
            label14.Text = "HSN";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(566, 320);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(105, 18);
            label15.TabIndex = 345;
            label15.Text = "Charged WG";
            // 
            // nuCHWEIGHT
            // 
            nuCHWEIGHT.Enabled = false;
            nuCHWEIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuCHWEIGHT.Location = new System.Drawing.Point(561, 350);
            nuCHWEIGHT.Name = "nuCHWEIGHT";
            nuCHWEIGHT.Size = new System.Drawing.Size(117, 24);
            nuCHWEIGHT.TabIndex = 12;
            nuCHWEIGHT.Leave += nuCHWEIGHT_Leave;
            nuCHWEIGHT.Validated += nuCHWEIGHT_Validated;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(82, 432);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(112, 18);
            label16.TabIndex = 347;
            label16.Text = "Private Marka";
            // 
            // richTextPMARKA
            // 
            richTextPMARKA.Enabled = false;
            richTextPMARKA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            richTextPMARKA.Location = new System.Drawing.Point(223, 433);
            richTextPMARKA.Name = "richTextPMARKA";
            richTextPMARKA.Size = new System.Drawing.Size(458, 76);
            richTextPMARKA.TabIndex = 17;
            richTextPMARKA.Text = "";
            richTextPMARKA.KeyDown += richTextPMARKA_KeyDown;
            // 
            // nuBILLAMT
            // 
            nuBILLAMT.Enabled = false;
            nuBILLAMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuBILLAMT.Location = new System.Drawing.Point(223, 515);
            nuBILLAMT.Name = "nuBILLAMT";
            nuBILLAMT.Size = new System.Drawing.Size(182, 24);
            nuBILLAMT.TabIndex = 18;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(91, 518);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(125, 18);
            label5.TabIndex = 350;
            label5.Text = "Value of Goods";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(500, 521);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(58, 18);
            label17.TabIndex = 352;
            label17.Text = "Bill No";
            // 
            // chBILLNO
            // 
            chBILLNO.Enabled = false;
            chBILLNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chBILLNO.Location = new System.Drawing.Point(564, 518);
            chBILLNO.Name = "chBILLNO";
            chBILLNO.Size = new System.Drawing.Size(117, 24);
            chBILLNO.TabIndex = 19;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(91, 548);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(103, 18);
            label18.TabIndex = 354;
            label18.Text = "Eway Bill No";
            // 
            // chEWBILLNO
            // 
            chEWBILLNO.Enabled = false;
            chEWBILLNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chEWBILLNO.Location = new System.Drawing.Point(223, 545);
            chEWBILLNO.Name = "chEWBILLNO";
            chEWBILLNO.Size = new System.Drawing.Size(182, 24);
            chEWBILLNO.TabIndex = 20;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(91, 578);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(101, 18);
            label19.TabIndex = 356;
            label19.Text = "Press Name";
            // 
            // chPRESSNAME
            // 
            chPRESSNAME.Enabled = false;
            chPRESSNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chPRESSNAME.Location = new System.Drawing.Point(223, 575);
            chPRESSNAME.Name = "chPRESSNAME";
            chPRESSNAME.ReadOnly = true;
            chPRESSNAME.Size = new System.Drawing.Size(458, 24);
            chPRESSNAME.TabIndex = 21;
            chPRESSNAME.TextChanged += chPRESSNAME_TextChanged;
            chPRESSNAME.Enter += chPRESSNAME_Enter;
            chPRESSNAME.KeyDown += chPRESSNAME_KeyDown;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(91, 608);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(67, 18);
            label20.TabIndex = 358;
            label20.Text = "Remark";
            // 
            // chREMARK
            // 
            chREMARK.Enabled = false;
            chREMARK.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chREMARK.Location = new System.Drawing.Point(223, 605);
            chREMARK.Name = "chREMARK";
            chREMARK.Size = new System.Drawing.Size(458, 24);
            chREMARK.TabIndex = 22;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label21.Location = new System.Drawing.Point(798, 320);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(43, 18);
            label21.TabIndex = 360;
            label21.Text = "Rate";
            // 
            // nuRATEFREIGHT
            // 
            nuRATEFREIGHT.BackColor = System.Drawing.Color.PeachPuff;
            nuRATEFREIGHT.Enabled = false;
            nuRATEFREIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuRATEFREIGHT.Location = new System.Drawing.Point(778, 350);
            nuRATEFREIGHT.Name = "nuRATEFREIGHT";
            nuRATEFREIGHT.Size = new System.Drawing.Size(89, 24);
            nuRATEFREIGHT.TabIndex = 14;
            nuRATEFREIGHT.Leave += nuRATE_Leave;
            nuRATEFREIGHT.Validated += nuRATEFREIGHT_Validated;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label22.Location = new System.Drawing.Point(927, 354);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(60, 18);
            label22.TabIndex = 362;
            label22.Text = "Freight";
            // 
            // nuFREIGHT
            // 
            nuFREIGHT.Enabled = false;
            nuFREIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuFREIGHT.Location = new System.Drawing.Point(996, 350);
            nuFREIGHT.Name = "nuFREIGHT";
            nuFREIGHT.Size = new System.Drawing.Size(103, 24);
            nuFREIGHT.TabIndex = 23;
            nuFREIGHT.Leave += nuFREIGHT_Leave;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(879, 383);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(108, 18);
            label23.TabIndex = 364;
            label23.Text = "Hamali/Labor";
            // 
            // nuHAMALI
            // 
            nuHAMALI.Enabled = false;
            nuHAMALI.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuHAMALI.Location = new System.Drawing.Point(996, 383);
            nuHAMALI.Name = "nuHAMALI";
            nuHAMALI.Size = new System.Drawing.Size(103, 24);
            nuHAMALI.TabIndex = 24;
            nuHAMALI.Leave += nuLABOR_Leave;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(873, 417);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(114, 18);
            label24.TabIndex = 365;
            label24.Text = "Cartage Other";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label25.Location = new System.Drawing.Point(888, 450);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(99, 18);
            label25.TabIndex = 366;
            label25.Text = "Bilty Charge";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(906, 484);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(81, 18);
            label26.TabIndex = 367;
            label26.Text = "Insurance";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label27.Location = new System.Drawing.Point(770, 608);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(97, 18);
            label27.TabIndex = 368;
            label27.Text = "Grand Total";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label28.Location = new System.Drawing.Point(944, 517);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(43, 18);
            label28.TabIndex = 369;
            label28.Text = "AOC";
            // 
            // nuCARTAGE
            // 
            nuCARTAGE.Enabled = false;
            nuCARTAGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuCARTAGE.Location = new System.Drawing.Point(996, 417);
            nuCARTAGE.Name = "nuCARTAGE";
            nuCARTAGE.Size = new System.Drawing.Size(103, 24);
            nuCARTAGE.TabIndex = 25;
            nuCARTAGE.Leave += nuCARTAGE_Leave;
            // 
            // nuAOC
            // 
            nuAOC.Enabled = false;
            nuAOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuAOC.Location = new System.Drawing.Point(996, 517);
            nuAOC.Name = "nuAOC";
            nuAOC.Size = new System.Drawing.Size(103, 24);
            nuAOC.TabIndex = 28;
            nuAOC.Leave += nuAOC_Leave;
            // 
            // nuINSURANCE
            // 
            nuINSURANCE.Enabled = false;
            nuINSURANCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuINSURANCE.Location = new System.Drawing.Point(996, 484);
            nuINSURANCE.Name = "nuINSURANCE";
            nuINSURANCE.Size = new System.Drawing.Size(103, 24);
            nuINSURANCE.TabIndex = 27;
            nuINSURANCE.Leave += nuINSURANCE_Leave;
            // 
            // nuBC
            // 
            nuBC.Enabled = false;
            nuBC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuBC.Location = new System.Drawing.Point(996, 450);
            nuBC.Name = "nuBC";
            nuBC.Size = new System.Drawing.Size(103, 24);
            nuBC.TabIndex = 26;
            nuBC.Leave += nuBC_Leave;
            // 
            // nuNETAMT
            // 
            nuNETAMT.Enabled = false;
            nuNETAMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuNETAMT.Location = new System.Drawing.Point(996, 602);
            nuNETAMT.Name = "nuNETAMT";
            nuNETAMT.ReadOnly = true;
            nuNETAMT.Size = new System.Drawing.Size(103, 24);
            nuNETAMT.TabIndex = 31;
            // 
            // comboPER
            // 
            comboPER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboPER.Enabled = false;
            comboPER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboPER.FormattingEnabled = true;
            comboPER.Items.AddRange(new object[] { "BALE", "KGS", "FIX" });
            comboPER.Location = new System.Drawing.Point(696, 349);
            comboPER.Name = "comboPER";
            comboPER.Size = new System.Drawing.Size(74, 23);
            comboPER.TabIndex = 13;
            comboPER.SelectedIndexChanged += comboPER_SelectedIndexChanged;
            comboPER.Enter += comboPER_Enter;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label29.Location = new System.Drawing.Point(721, 319);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(34, 18);
            label29.TabIndex = 376;
            label29.Text = "Per";
            // 
            // comboTYPE
            // 
            comboTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboTYPE.Enabled = false;
            comboTYPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboTYPE.FormattingEnabled = true;
            comboTYPE.Items.AddRange(new object[] { "TO PAY", "PAID", "TO BE PAID", "F O C" });
            comboTYPE.Location = new System.Drawing.Point(876, 604);
            comboTYPE.Name = "comboTYPE";
            comboTYPE.Size = new System.Drawing.Size(108, 23);
            comboTYPE.TabIndex = 30;
            comboTYPE.Enter += comboTYPE_Enter;
            // 
            // comboMETHOD
            // 
            comboMETHOD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboMETHOD.Enabled = false;
            comboMETHOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboMETHOD.FormattingEnabled = true;
            comboMETHOD.Items.AddRange(new object[] { "BALES", "BAG", "DRUM", "OPEN", "CARTOON", "OTHER" });
            comboMETHOD.Location = new System.Drawing.Point(353, 350);
            comboMETHOD.Name = "comboMETHOD";
            comboMETHOD.Size = new System.Drawing.Size(185, 23);
            comboMETHOD.TabIndex = 11;
            comboMETHOD.Enter += comboMETHOD_Enter;
            // 
            // comboTSTATION
            // 
            comboTSTATION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboTSTATION.Enabled = false;
            comboTSTATION.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            comboTSTATION.FormattingEnabled = true;
            comboTSTATION.Location = new System.Drawing.Point(895, 225);
            comboTSTATION.Name = "comboTSTATION";
            comboTSTATION.Size = new System.Drawing.Size(185, 24);
            comboTSTATION.TabIndex = 6;
            comboTSTATION.SelectedIndexChanged += comboTSTATION_SelectedIndexChanged;
            comboTSTATION.Enter += comboTSTATION_Enter;
            comboTSTATION.KeyDown += comboTSTATION_KeyDown;
            comboTSTATION.Leave += comboTSTATION_Leave;
            // 
            // nuDC
            // 
            nuDC.Enabled = false;
            nuDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuDC.Location = new System.Drawing.Point(996, 548);
            nuDC.Name = "nuDC";
            nuDC.Size = new System.Drawing.Size(103, 24);
            nuDC.TabIndex = 29;
            nuDC.Leave += nuDC_Leave;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label30.Location = new System.Drawing.Point(886, 548);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(101, 18);
            label30.TabIndex = 378;
            label30.Text = "Deli. Charge";
            // 
            // nuRATEHAMALI
            // 
            nuRATEHAMALI.BackColor = System.Drawing.Color.PeachPuff;
            nuRATEHAMALI.Enabled = false;
            nuRATEHAMALI.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuRATEHAMALI.Location = new System.Drawing.Point(778, 383);
            nuRATEHAMALI.Name = "nuRATEHAMALI";
            nuRATEHAMALI.Size = new System.Drawing.Size(89, 24);
            nuRATEHAMALI.TabIndex = 23;
            nuRATEHAMALI.TabStop = false;
            nuRATEHAMALI.Validated += nuRATEHAMALI_Validated;
            // 
            // nuRATECARTAGE
            // 
            nuRATECARTAGE.BackColor = System.Drawing.Color.PeachPuff;
            nuRATECARTAGE.Enabled = false;
            nuRATECARTAGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuRATECARTAGE.Location = new System.Drawing.Point(778, 417);
            nuRATECARTAGE.Name = "nuRATECARTAGE";
            nuRATECARTAGE.Size = new System.Drawing.Size(89, 24);
            nuRATECARTAGE.TabIndex = 24;
            nuRATECARTAGE.TabStop = false;
            nuRATECARTAGE.Validated += nuRATECARTAGE_Validated;
            // 
            // nuRATEDC
            // 
            nuRATEDC.BackColor = System.Drawing.Color.PeachPuff;
            nuRATEDC.Enabled = false;
            nuRATEDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuRATEDC.Location = new System.Drawing.Point(778, 548);
            nuRATEDC.Name = "nuRATEDC";
            nuRATEDC.Size = new System.Drawing.Size(89, 24);
            nuRATEDC.TabIndex = 28;
            nuRATEDC.TabStop = false;
            nuRATEDC.Validated += nuRATEDC_Validated;
            // 
            // nuRATEBC
            // 
            nuRATEBC.BackColor = System.Drawing.Color.PeachPuff;
            nuRATEBC.Enabled = false;
            nuRATEBC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuRATEBC.Location = new System.Drawing.Point(778, 450);
            nuRATEBC.Name = "nuRATEBC";
            nuRATEBC.Size = new System.Drawing.Size(89, 24);
            nuRATEBC.TabIndex = 25;
            nuRATEBC.Validated += nuRATEBC_Validated;
            // 
            // nuRATEINSURANCE
            // 
            nuRATEINSURANCE.BackColor = System.Drawing.Color.PeachPuff;
            nuRATEINSURANCE.Enabled = false;
            nuRATEINSURANCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuRATEINSURANCE.Location = new System.Drawing.Point(778, 484);
            nuRATEINSURANCE.Name = "nuRATEINSURANCE";
            nuRATEINSURANCE.Size = new System.Drawing.Size(89, 24);
            nuRATEINSURANCE.TabIndex = 26;
            nuRATEINSURANCE.TabStop = false;
            nuRATEINSURANCE.Validated += nuRATEINSURANCE_Validated;
            // 
            // nuRATEAOC
            // 
            nuRATEAOC.BackColor = System.Drawing.Color.PeachPuff;
            nuRATEAOC.Enabled = false;
            nuRATEAOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            nuRATEAOC.Location = new System.Drawing.Point(778, 517);
            nuRATEAOC.Name = "nuRATEAOC";
            nuRATEAOC.Size = new System.Drawing.Size(89, 24);
            nuRATEAOC.TabIndex = 27;
            nuRATEAOC.TabStop = false;
            nuRATEAOC.TextChanged += nuRATEAOC_TextChanged;
            // 
            // favouriteLabel1
            // 
            favouriteLabel1.AutoSize = true;
            favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            favouriteLabel1.Location = new System.Drawing.Point(984, 105);
            favouriteLabel1.Name = "favouriteLabel1";
            favouriteLabel1.Size = new System.Drawing.Size(115, 15);
            favouriteLabel1.TabIndex = 379;
            favouriteLabel1.Text = "SEND TO DESKTOP";
            // 
            // checkBoxNOREBATE
            // 
            checkBoxNOREBATE.AutoSize = true;
            checkBoxNOREBATE.Enabled = false;
            checkBoxNOREBATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxNOREBATE.Location = new System.Drawing.Point(569, 253);
            checkBoxNOREBATE.Name = "checkBoxNOREBATE";
            checkBoxNOREBATE.Size = new System.Drawing.Size(113, 20);
            checkBoxNOREBATE.TabIndex = 380;
            checkBoxNOREBATE.Text = "NO REBATE";
            checkBoxNOREBATE.UseVisualStyleBackColor = true;
            checkBoxNOREBATE.CheckedChanged += checkBoxNOREBATE_CheckedChanged;
            // 
            // BOOKINGENTRY
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1123, 674);
            Controls.Add(checkBoxNOREBATE);
            Controls.Add(favouriteLabel1);
            Controls.Add(nuRATEAOC);
            Controls.Add(nuRATEINSURANCE);
            Controls.Add(nuRATEBC);
            Controls.Add(nuRATEDC);
            Controls.Add(nuRATECARTAGE);
            Controls.Add(nuRATEHAMALI);
            Controls.Add(nuDC);
            Controls.Add(label30);
            Controls.Add(comboTSTATION);
            Controls.Add(comboMETHOD);
            Controls.Add(comboTYPE);
            Controls.Add(label29);
            Controls.Add(comboPER);
            Controls.Add(nuNETAMT);
            Controls.Add(nuAOC);
            Controls.Add(nuINSURANCE);
            Controls.Add(nuBC);
            Controls.Add(nuCARTAGE);
            Controls.Add(label28);
            Controls.Add(label27);
            Controls.Add(label26);
            Controls.Add(label25);
            Controls.Add(label24);
            Controls.Add(label23);
            Controls.Add(nuHAMALI);
            Controls.Add(label22);
            Controls.Add(nuFREIGHT);
            Controls.Add(label21);
            Controls.Add(nuRATEFREIGHT);
            Controls.Add(label20);
            Controls.Add(chREMARK);
            Controls.Add(label19);
            Controls.Add(chPRESSNAME);
            Controls.Add(label18);
            Controls.Add(chEWBILLNO);
            Controls.Add(label17);
            Controls.Add(chBILLNO);
            Controls.Add(label5);
            Controls.Add(nuBILLAMT);
            Controls.Add(richTextPMARKA);
            Controls.Add(label16);
            Controls.Add(label15);
            Controls.Add(nuCHWEIGHT);
            Controls.Add(label14);
            Controls.Add(chHSN);
            Controls.Add(label12);
            Controls.Add(chMARKA);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(nuWEIGHT);
            Controls.Add(label8);
            Controls.Add(chSHIPNAME);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label3);
            Controls.Add(chEXPORTTO);
            Controls.Add(chFSTATION);
            Controls.Add(label2);
            Controls.Add(label13);
            Controls.Add(chENAME);
            Controls.Add(nuBALES);
            Controls.Add(label9);
            Controls.Add(chRNAME);
            Controls.Add(label4);
            Controls.Add(txtvn);
            Controls.Add(label1);
            Controls.Add(dtentdate);
            Controls.Add(BTNPRINT);
            Controls.Add(BTNSEARCH);
            Controls.Add(BTNEXIT);
            Controls.Add(BTNSAVE);
            Controls.Add(BTNCANCEL);
            Controls.Add(BTNPREV);
            Controls.Add(BTNNEXT);
            Controls.Add(BTNDELETE);
            Controls.Add(BTNEDIT);
            Controls.Add(BTNADD);
            Name = "BOOKINGENTRY";
            Text = "BOOKING ENTRY";
            Load += BOOKINGENTRY_Load;
            Controls.SetChildIndex(BTNADD, 0);
            Controls.SetChildIndex(BTNEDIT, 0);
            Controls.SetChildIndex(BTNDELETE, 0);
            Controls.SetChildIndex(BTNNEXT, 0);
            Controls.SetChildIndex(BTNPREV, 0);
            Controls.SetChildIndex(BTNCANCEL, 0);
            Controls.SetChildIndex(BTNSAVE, 0);
            Controls.SetChildIndex(BTNEXIT, 0);
            Controls.SetChildIndex(BTNSEARCH, 0);
            Controls.SetChildIndex(BTNPRINT, 0);
            Controls.SetChildIndex(dtentdate, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(txtvn, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(chRNAME, 0);
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(nuBALES, 0);
            Controls.SetChildIndex(chENAME, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(chFSTATION, 0);
            Controls.SetChildIndex(chEXPORTTO, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(chSHIPNAME, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(nuWEIGHT, 0);
            Controls.SetChildIndex(label10, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(chMARKA, 0);
            Controls.SetChildIndex(label12, 0);
            Controls.SetChildIndex(chHSN, 0);
            Controls.SetChildIndex(label14, 0);
            Controls.SetChildIndex(nuCHWEIGHT, 0);
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(label16, 0);
            Controls.SetChildIndex(richTextPMARKA, 0);
            Controls.SetChildIndex(nuBILLAMT, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(chBILLNO, 0);
            Controls.SetChildIndex(label17, 0);
            Controls.SetChildIndex(chEWBILLNO, 0);
            Controls.SetChildIndex(label18, 0);
            Controls.SetChildIndex(chPRESSNAME, 0);
            Controls.SetChildIndex(label19, 0);
            Controls.SetChildIndex(chREMARK, 0);
            Controls.SetChildIndex(label20, 0);
            Controls.SetChildIndex(nuRATEFREIGHT, 0);
            Controls.SetChildIndex(label21, 0);
            Controls.SetChildIndex(nuFREIGHT, 0);
            Controls.SetChildIndex(label22, 0);
            Controls.SetChildIndex(nuHAMALI, 0);
            Controls.SetChildIndex(label23, 0);
            Controls.SetChildIndex(label24, 0);
            Controls.SetChildIndex(label25, 0);
            Controls.SetChildIndex(label26, 0);
            Controls.SetChildIndex(label27, 0);
            Controls.SetChildIndex(label28, 0);
            Controls.SetChildIndex(nuCARTAGE, 0);
            Controls.SetChildIndex(nuBC, 0);
            Controls.SetChildIndex(nuINSURANCE, 0);
            Controls.SetChildIndex(nuAOC, 0);
            Controls.SetChildIndex(nuNETAMT, 0);
            Controls.SetChildIndex(comboPER, 0);
            Controls.SetChildIndex(label29, 0);
            Controls.SetChildIndex(comboTYPE, 0);
            Controls.SetChildIndex(comboMETHOD, 0);
            Controls.SetChildIndex(comboTSTATION, 0);
            Controls.SetChildIndex(label30, 0);
            Controls.SetChildIndex(nuDC, 0);
            Controls.SetChildIndex(nuRATEHAMALI, 0);
            Controls.SetChildIndex(nuRATECARTAGE, 0);
            Controls.SetChildIndex(nuRATEDC, 0);
            Controls.SetChildIndex(nuRATEBC, 0);
            Controls.SetChildIndex(nuRATEINSURANCE, 0);
            Controls.SetChildIndex(nuRATEAOC, 0);
            Controls.SetChildIndex(favouriteLabel1, 0);
            Controls.SetChildIndex(checkBoxNOREBATE, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
