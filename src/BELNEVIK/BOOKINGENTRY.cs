/*
 * Runs the booking entry screen, where a user adds, edits, browses, searches, prints and deletes
 * BOOKING rows for the firm code held in C_GLOBAL.c_code. Picking a consignee or a destination
 * city loads that city's CITYMAS rates into the rate boxes. VALUECALCULATION turns those rates,
 * with the bale count or charged weight, into charge amounts, and CalcNetTotal adds them into the
 * grand total. Numbers pass between handlers as decimals in each box's Tag, while Save reads most
 * amounts back from the box text. EditTrue decides between UPDATE and INSERT, ENTUNQ1 names the
 * row that save, print and delete act on, and IsDisplayLoading stops the recalculating handlers
 * while DISPLAYBYUNQ fills the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class BOOKINGENTRY : BaseForm
    {
        /// <summary>
        /// Names of the five lookup text boxes passed to BaseForm through this override. chMARKA
        /// and chPRESSNAME handle the Return key themselves below, and the three party boxes are
        /// wrapped by PartyTextBoxSelector in the Load handler.
        /// </summary>
        protected override HashSet<string> ExcludedEnterControls { get; } = new HashSet<string>
{
    "chRNAME",
    "chENAME",
    "chSHIPNAME",
    "chMARKA",
     "chPRESSNAME",
};
        /// <summary>
        /// Party lookups built in BOOKINGENTRY_Load around the consignee, shipped-to and consignor
        /// boxes. The Leave handlers read their SelectedCode, SelectedName and SelectedCity, so
        /// these fields are null until the form has loaded.
        /// </summary>
        private PartyTextBoxSelector partySelectorENAME;
        private PartyTextBoxSelector partySelectorSHIP;
        private PartyTextBoxSelector partySelectorR;
        /// <summary>
        /// These controls are created and placed by InitializeComponent. Add, Edit, Cancel and Save
        /// switch their Enabled state, and several nu* boxes keep their numeric value in Tag as a
        /// decimal.
        /// </summary>
        private Button BTNPRINT;
        private Button BTNSEARCH;
        private Button BTNEXIT;
        private Button BTNSAVE;
        private Button BTNCANCEL;
        private Button BTNPREV;
        private Button BTNNEXT;
        private Button BTNDELETE;
        private Button BTNEDIT;
        private Button BTNADD;
        private Label label2;
        private Label label13;
        private System.Windows.Forms.TextBox chENAME;
        private System.Windows.Forms.TextBox nuBALES;
        private Label label9;
        private System.Windows.Forms.TextBox chRNAME;
        private Label label4;
        private System.Windows.Forms.TextBox txtvn;
        private Label label1;
        private System.Windows.Forms.TextBox dtentdate;
        private System.Windows.Forms.TextBox chFSTATION;
        private System.Windows.Forms.TextBox chEXPORTTO;
        private Label label3;
        private Label label6;
        private Label label7;
        private Label label8;
        private System.Windows.Forms.TextBox chSHIPNAME;
        private Label label10;
        private System.Windows.Forms.TextBox nuWEIGHT;
        private Label label11;
        private Label label12;
        private System.Windows.Forms.TextBox chMARKA;
        private System.Windows.Forms.TextBox chHSN;
        private Label label14;
        private Label label15;
        private System.Windows.Forms.TextBox nuCHWEIGHT;
        private Label label16;
        private RichTextBox richTextPMARKA;
        private System.Windows.Forms.TextBox nuBILLAMT;
        private Label label5;
        private Label label17;
        private System.Windows.Forms.TextBox chBILLNO;
        private Label label18;
        private System.Windows.Forms.TextBox chEWBILLNO;
        private Label label19;
        private System.Windows.Forms.TextBox chPRESSNAME;
        private Label label20;
        private System.Windows.Forms.TextBox chREMARK;
        private Label label21;
        private System.Windows.Forms.TextBox nuRATEFREIGHT;
        private Label label22;
        private System.Windows.Forms.TextBox nuFREIGHT;
        private Label label23;
        private System.Windows.Forms.TextBox nuHAMALI;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private System.Windows.Forms.TextBox nuCARTAGE;
        private System.Windows.Forms.TextBox nuAOC;
        private System.Windows.Forms.TextBox nuINSURANCE;
        private System.Windows.Forms.TextBox nuBC;
        private System.Windows.Forms.TextBox nuNETAMT;
        private ComboBox comboPER;
        private Label label29;
        private ComboBox comboTYPE;
        private ComboBox comboMETHOD;
        private ComboBox comboTSTATION;
        private System.Windows.Forms.TextBox nuDC;
        private Label label30;
        private System.Windows.Forms.TextBox nuRATEHAMALI;
        private System.Windows.Forms.TextBox nuRATECARTAGE;
        private System.Windows.Forms.TextBox nuRATEDC;
        private System.Windows.Forms.TextBox nuRATEBC;
        private System.Windows.Forms.TextBox nuRATEINSURANCE;
        private System.Windows.Forms.TextBox nuRATEAOC;

        /// <summary>
        /// True only while DISPLAYBYUNQ fills the form. The party Leave handlers, the destination
        /// handlers, nuRATEAOC_TextChanged and LoadCityRatesFromText's recalculation all check it,
        /// so a loaded record keeps its stored charges instead of having them recalculated.
        /// </summary>
        bool IsDisplayLoading = false;

        /// <summary>
        /// Party codes set by the Leave handlers and by DISPLAYBYUNQ. Save writes RCODE1, ECODE1
        /// and SHIPCODE1 to the BOOKING row; PRESSCODE1 is set by the press lookup.
        /// </summary>
        public string RCODE1 = string.Empty;
        public string ECODE1 = string.Empty;
        public string SHIPCODE1 = string.Empty;
        public string PRESSCODE1 = string.Empty;
        /// <summary>
        /// Key of the booking on screen. BTNADD_Click makes a new one with GENCODE.Generate(10),
        /// and DISPLAYBYUNQ copies it from the loaded row. Save, Print and Delete all find BOOKING
        /// by this key together with the firm code, and a successful Delete empties it.
        /// </summary>
        public string ENTUNQ1 = string.Empty;
        YourAppNamespace.FavouriteLabel favouriteLabel1;
        ToolTip tooltip = new ToolTip();
        /// <summary>
        /// Rates from the selected CITYMAS row, stored by comboTSTATION_SelectedIndexChanged; each
        /// stays null until a city row is selected.
        /// </summary>
        decimal? CityFreight = null;
        decimal? CityAOC = null;
        decimal? CityBC = null;
        decimal? CityHamali = null;
        decimal? CityDC = null;
        private CheckBox checkBoxNOREBATE;
        /// <summary>
        /// Makes BTNSAVE_Click run UPDATE instead of INSERT. Edit sets it, while Add and a
        /// successful DISPLAYBYUNQ clear it, so after browsing to a record, Save inserts unless
        /// Edit is pressed again.
        /// </summary>
        bool EditTrue = false;
        public BOOKINGENTRY()
        {
            InitializeComponent();
        }

        private void BOOKINGENTRY_Load(object sender, EventArgs e)
        {
            // The selectors wrap designer-created text boxes, which exist once the constructor has
            // run InitializeComponent; all three share the form's tooltip.
            partySelectorENAME = new PartyTextBoxSelector(chENAME, tooltip);
            partySelectorSHIP = new PartyTextBoxSelector(chSHIPNAME, tooltip);
            partySelectorR = new PartyTextBoxSelector(chRNAME, tooltip);
            // These defaults are the first items of the three drop-down lists, so a fresh form
            // works out freight per bale.
            comboMETHOD.Text = "BALES";
            comboPER.Text = "BALE";
            comboTYPE.Text = "TO PAY";
            // Binds the destination city list. Errors from opening the connection or reading
            // CITYMAS are not caught in this method.
            LoadCityCombo();
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void chcrname_TextChanged(object sender, EventArgs e)
        {

        }



        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prepares a blank entry: a new key, insert mode, enabled controls with default list
        /// values, and a GRNO and date filled in from the database.
        /// </summary>
        private void BTNADD_Click(object sender, EventArgs e)
        {


            richTextPMARKA.Text = string.Empty;
            // The new key and insert mode are set first, so a Save after Add inserts a new row
            // instead of updating the record that was on screen.
            EditTrue = false;
            ENTUNQ1 = GENCODE.Generate(10);

            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            FormHelper.ClearTextBoxes(this);
            // The combo boxes, the private marka box and the NOREBATE check box are enabled by
            // hand, and each list is reset to its first item.
            comboPER.Enabled = true;
            comboTYPE.Enabled = true;
            comboMETHOD.Enabled = true;
            comboTSTATION.Enabled = true;
            richTextPMARKA.Enabled = true;
            comboMETHOD.Text = "BALES";
            comboPER.Text = "BALE";
            comboTYPE.Text = "TO PAY";
            checkBoxNOREBATE.Enabled = true;
            checkBoxNOREBATE.Checked = false;

            try
            {
                // Every database step in this form opens its own connection through
                // DatabaseHelper, and the using block disposes it when the step ends.
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // The next bilty number is this firm's highest GRNO plus one, and ISNULL gives
                    // a firm's first booking the number 1. For example, existing GRNOs 7 and 12
                    // give 13. The number is only proposed here; BTNSAVE_Click checks it again for
                    // duplicates.
                    string query = @"
SELECT ISNULL(MAX(GRNO),0) + 1 
FROM BOOKING
WHERE FIRMCODE = @FIRMCODE";

                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        object result = cmd.ExecuteScalar();
                        // The result goes through decimal and back to text, so Save and the Next
                        // and Prev buttons can parse txtvn as a number.
                        txtvn.Text = Convert.ToDecimal(result).ToString();


                        // The date is held as dd/MM/yyyy text, and BTNSAVE_Click parses it back
                        // with exactly this pattern.
                        dtentdate.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    }
                }
                txtvn.Focus();
            }
            catch (Exception ex)
            {
                // On failure the form stays enabled and cleared, with no proposed number or date.
                MessageBox.Show("Error fetching next VN and date: " + ex.Message);
            }
        }


        /// <summary>
        /// Fills the destination list with this firm's cities in name order. Each item is a
        /// DataRowView that also carries FREIGHT, AOC, BC, HAMALI and DC, which
        /// comboTSTATION_SelectedIndexChanged and DISPLAYBYUNQ read from the row.
        /// </summary>
        void LoadCityCombo()
        {
            using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
            {
                string q = @"SELECT NAME, FREIGHT, AOC, BC, HAMALI, DC
          FROM CITYMAS
          WHERE FIRMCODE=@FIRMCODE
          ORDER BY NAME";

                using (SqlCommand cmd = new SqlCommand(q, con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);

                    // DisplayMember and ValueMember are set before DataSource, so the list shows
                    // NAME as soon as it is bound.
                    comboTSTATION.DisplayMember = "NAME";
                    comboTSTATION.ValueMember = "NAME";
                    comboTSTATION.DataSource = dt;
                }
            }
        }
        /// <summary>
        /// Locks the screen without reloading or clearing it. The values entered so far stay
        /// visible, and EditTrue and ENTUNQ1 keep their values.
        /// </summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            comboPER.Enabled = false;
            comboTYPE.Enabled = false;
            BTNADD.Focus();
            richTextPMARKA.Enabled = false;
            comboMETHOD.Enabled = false;
            comboTSTATION.Enabled = false;
            checkBoxNOREBATE.Enabled = false;
        }

        /// <summary>
        /// Returns true when another booking of the current firm already uses this GRNO. The record
        /// itself is excluded by its UNQ, so saving record 12 again as 12 does not count as a
        /// duplicate. A null key is sent as an empty string.
        /// </summary>
        bool IsDuplicateGRNO(decimal grno, string currentUnq)
        {
            using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
            {
                string query = @"
                SELECT COUNT(*) FROM BOOKING
                WHERE FIRMCODE = @FIRMCODE
                  AND GRNO = @GRNO
                  AND UNQ <> @CURRENTUNQ";

                using (SqlCommand cmd = new SqlCommand(query, con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@GRNO", grno);
                    cmd.Parameters.AddWithValue("@CURRENTUNQ", string.IsNullOrEmpty(currentUnq) ? "" : currentUnq);

                    int count = Convert.ToInt32(cmd.ExecuteScalar());
                    return count > 0;
                }
            }
        }


        /// <summary>
        /// Saves the booking on screen in three stages: four required-field checks, a
        /// duplicate-GRNO check, then one INSERT or UPDATE built from the controls, after which the
        /// form is locked again. Validation stops at the first empty field and focuses it.
        /// </summary>
        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            // ✅ FRONTEND VALIDATION — 4 REQUIRED FIELDS
            if (string.IsNullOrWhiteSpace(chRNAME.Text))
            {
                MessageBox.Show("❌ Consignor (RNAME) khali hai", "Validation",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chRNAME.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(chENAME.Text))
            {
                MessageBox.Show("❌ Consignee (ENAME) khali hai", "Validation",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chENAME.Focus();
                return;
            }

            // comboTSTATION is a drop-down list, so its text is empty only when no city is
            // selected.
            if (string.IsNullOrWhiteSpace(comboTSTATION.Text))
            {
                MessageBox.Show("❌ To Station (City) khali hai", "Validation",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboTSTATION.Focus();
                return;
            }

            // From Station is normally filled from the consignor's city in chRNAME_Leave.
            if (string.IsNullOrWhiteSpace(chFSTATION.Text))
            {
                MessageBox.Show("❌ From Station khali hai", "Validation",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chFSTATION.Focus();
                return;
            }

            // TryParse leaves grno at 0 when the text is not a number.
            decimal grno = 0;
            decimal.TryParse(txtvn.Text.Trim(), out grno);

            // Runs on its own connection before the save connection opens. Excluding ENTUNQ1
            // matters in edit mode; after Add the key is newly generated.
            if (IsDuplicateGRNO(grno, ENTUNQ1))
            {
                MessageBox.Show("This GRNO already exists for another bilty. Please use a unique GRNO.",
                                "Validation",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                txtvn.Focus();
                return;
            }

            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // EditTrue is read once here. The UPDATE matches on both UNQ and FIRMCODE, and
                    // the INSERT writes both as columns.
                    bool isEdit = EditTrue;

                    string query = "";

                    if (isEdit)
                    {
                        // ✅ UPDATE — UNQ AND FIRMCODE BOTH CONDITION MANDATORY
                        query = @"
UPDATE BOOKING SET
    GRSN=@GRSN, GRNO=@GRNO, DATE=@DATE,
    FSTATION=@FSTATION, TSTATION=@TSTATION, EXPORTTO=@EXPORTTO,
    QTY=@QTY, AWEIGHT=@AWEIGHT, CWEIGHT=@CWEIGHT,
    PMETHOD=@PMETHOD, CONTAIN=@CONTAIN, PMARKA=@PMARKA,
    FREIGHT=@FREIGHT, LABOR=@LABOR, CARTAGE=@CARTAGE, 
    BILTYCHG=@BILTYCHG, INSURANCE=@INSURANCE, NETAMT=@NETAMT,
    RATE=@RATE, SHIPNAME=@SHIPNAME, SHIPCODE=@SHIPCODE, PRESS=@PRESS,
    DC=@DC, AOC=@AOC, WEBLR=@WEBLR, HSN=@HSN, EBILLNO=@EWBILLNO, REMARK=@REMARK,
    BILLNO=@BILLNO,RCODE=@RCODE, ECODE=@ECODE, 
    RATEAOC=@RATEAOC,RATEHAMALI=@RATEHAMALI,RATEBC=@RATEBC,
    RATEINSURANCE=@RATEINSURANCE,RATEDC=@RATEDC,RATECARTAGE=@RATECARTAGE ,  NOREBATE=@NOREBATE , LONGBALENO=@PMARKA   
WHERE UNQ=@UNQ AND FIRMCODE=@FIRMCODE";
                    }
                    else
                    {
                        // ✅ INSERT — NO VCH FIELD
                        query = @"
INSERT INTO BOOKING
(
    GRSN, GRNO, DATE,
    FSTATION, TSTATION, EXPORTTO,
    QTY, AWEIGHT, CWEIGHT,
    PMETHOD, CONTAIN, PMARKA,
    FREIGHT, LABOR, CARTAGE, BILTYCHG, INSURANCE, NETAMT,
    UNQ, FIRMCODE,
    RATE, SHIPNAME, SHIPCODE, PRESS,
    DC, AOC, WEBLR, HSN, EBILLNO, BILLNO ,REMARK,RCODE,ECODE ,
    RATEAOC,RATEHAMALI,RATEBC,
    RATEINSURANCE,RATEDC ,RATECARTAGE , NOREBATE ,LONGBALENO
)
VALUES
(
    @GRSN, @GRNO, @DATE,
    @FSTATION, @TSTATION, @EXPORTTO,
    @QTY, @AWEIGHT, @CWEIGHT,
    @PMETHOD, @CONTAIN, @PMARKA,
    @FREIGHT, @LABOR, @CARTAGE, @BILTYCHG, @INSURANCE, @NETAMT,
    @UNQ, @FIRMCODE,
    @RATE, @SHIPNAME, @SHIPCODE, @PRESS,
    @DC, @AOC, @WEBLR, @HSN, @EWBILLNO, @BILLNO ,@REMARK,@RCODE,@ECODE ,
    @RATEAOC,@RATEHAMALI,@RATEBC,
    @RATEINSURANCE,@RATEDC ,@RATECARTAGE ,@NOREBATE ,@PMARKA 
)";
                    }

                    // Both statements use one parameter set: UNQ and FIRMCODE fill INSERT columns
                    // or the UPDATE's WHERE clause, and @PMARKA fills both PMARKA and LONGBALENO.
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        // GRSN is written as an empty string on every save.
                        cmd.Parameters.AddWithValue("@GRSN", "");
                        cmd.Parameters.AddWithValue("@GRNO", Convert.ToDecimal(txtvn.Text));
                        // ParseExact expects the dd/MM/yyyy text that Add and DISPLAYBYUNQ put in
                        // the box. A null provider means the current culture is used.
                        cmd.Parameters.AddWithValue("@DATE", DateTime.ParseExact(dtentdate.Text, "dd/MM/yyyy", null));
                        cmd.Parameters.AddWithValue("@FSTATION", chFSTATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@TSTATION", comboTSTATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@EXPORTTO", chEXPORTTO.Text.Trim());
                        // Quantity comes from the Tag stored by the bales Return key, the bales
                        // Leave handler or DISPLAYBYUNQ, not from the box text. With no Tag it is
                        // 0.
                        cmd.Parameters.AddWithValue("@QTY", nuBALES.Tag ?? 0);
                        // An empty or blank amount box saves as 0. Any other text goes through
                        // Convert.ToDecimal, so non-numeric text throws and reaches the catch
                        // below.
                        cmd.Parameters.AddWithValue("@AWEIGHT", string.IsNullOrWhiteSpace(nuWEIGHT.Text) ? 0 : Convert.ToDecimal(nuWEIGHT.Text));
                        cmd.Parameters.AddWithValue("@CWEIGHT", string.IsNullOrWhiteSpace(nuCHWEIGHT.Text) ? 0 : Convert.ToDecimal(nuCHWEIGHT.Text));
                        cmd.Parameters.AddWithValue("@PMETHOD", comboMETHOD.Text.Trim());
                        cmd.Parameters.AddWithValue("@CONTAIN", chMARKA.Text.Trim());
                        cmd.Parameters.AddWithValue("@PMARKA", richTextPMARKA.Text.Trim());

                        cmd.Parameters.AddWithValue("@FREIGHT", string.IsNullOrWhiteSpace(nuFREIGHT.Text) ? 0 : Convert.ToDecimal(nuFREIGHT.Text));
                        cmd.Parameters.AddWithValue("@LABOR", string.IsNullOrWhiteSpace(nuHAMALI.Text) ? 0 : Convert.ToDecimal(nuHAMALI.Text));
                        cmd.Parameters.AddWithValue("@CARTAGE", string.IsNullOrWhiteSpace(nuCARTAGE.Text) ? 0 : Convert.ToDecimal(nuCARTAGE.Text));

                        cmd.Parameters.AddWithValue("@BILTYCHG", string.IsNullOrWhiteSpace(nuBC.Text) ? 0 : Convert.ToDecimal(nuBC.Text));
                        cmd.Parameters.AddWithValue("@INSURANCE", string.IsNullOrWhiteSpace(nuINSURANCE.Text) ? 0 : Convert.ToDecimal(nuINSURANCE.Text));
                        // The grand total is taken from the text CalcNetTotal put in nuNETAMT; it
                        // is not recalculated here.
                        cmd.Parameters.AddWithValue("@NETAMT", string.IsNullOrWhiteSpace(nuNETAMT.Text) ? 0 : Convert.ToDecimal(nuNETAMT.Text));
                        cmd.Parameters.AddWithValue("@REMARK", chREMARK.Text.Trim());
                        cmd.Parameters.AddWithValue("@RCODE", RCODE1);
                        cmd.Parameters.AddWithValue("@ECODE", ECODE1);
                        cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        // The freight rate is passed as the box's text, without conversion.
                        cmd.Parameters.AddWithValue("@RATE", nuRATEFREIGHT.Text);
                        cmd.Parameters.AddWithValue("@SHIPNAME", chSHIPNAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@SHIPCODE", SHIPCODE1 ?? "");
                        cmd.Parameters.AddWithValue("@PRESS", chPRESSNAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@DC", string.IsNullOrWhiteSpace(nuDC.Text) ? 0 : Convert.ToDecimal(nuDC.Text));
                        cmd.Parameters.AddWithValue("@AOC", string.IsNullOrWhiteSpace(nuAOC.Text) ? 0 : Convert.ToDecimal(nuAOC.Text));
                        // Every save writes WEBLR as 0, and BTNDELETE_Click refuses to delete rows
                        // whose WEBLR is not zero.
                        cmd.Parameters.AddWithValue("@WEBLR", 0);
                        cmd.Parameters.AddWithValue("@HSN", chHSN.Text.Trim());
                        cmd.Parameters.AddWithValue("@EWBILLNO", chEWBILLNO.Text.Trim());
                        cmd.Parameters.AddWithValue("@BILLNO", chBILLNO.Text.Trim());

                        cmd.Parameters.AddWithValue("@RATEAOC", string.IsNullOrWhiteSpace(nuRATEAOC.Text) ? 0 : Convert.ToDecimal(nuRATEAOC.Text));
                        cmd.Parameters.AddWithValue("@RATEHAMALI", string.IsNullOrWhiteSpace(nuRATEHAMALI.Text) ? 0 : Convert.ToDecimal(nuRATEHAMALI.Text));
                        cmd.Parameters.AddWithValue("@RATEBC", string.IsNullOrWhiteSpace(nuRATEBC.Text) ? 0 : Convert.ToDecimal(nuRATEBC.Text));
                        cmd.Parameters.AddWithValue("@RATEINSURANCE", string.IsNullOrWhiteSpace(nuRATEINSURANCE.Text) ? 0 : Convert.ToDecimal(nuRATEINSURANCE.Text));
                        cmd.Parameters.AddWithValue("@RATEDC", string.IsNullOrWhiteSpace(nuRATEDC.Text) ? 0 : Convert.ToDecimal(nuRATEDC.Text));
                        cmd.Parameters.AddWithValue("@RATECARTAGE", string.IsNullOrWhiteSpace(nuRATECARTAGE.Text) ? 0 : Convert.ToDecimal(nuRATECARTAGE.Text));
                        // NOREBATE is sent as the check box's true or false state.
                        cmd.Parameters.AddWithValue("@NOREBATE", checkBoxNOREBATE.Checked);
                        cmd.ExecuteNonQuery();
                    }
                }

                // The form is locked only after a successful write. ENTUNQ1 keeps its value, so
                // Print right after Save finds the row just saved.
                MessageBox.Show("✔ Booking Saved");

                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
                richTextPMARKA.Enabled = false;
                comboPER.Enabled = false;
                comboTYPE.Enabled = false;
                comboMETHOD.Enabled = false;
                comboTSTATION.Enabled = false;
                checkBoxNOREBATE.Enabled = false;
                BTNADD.Focus();
            }
            catch (Exception ex)
            {
                // On failure the form stays enabled with every entry kept, so the user can correct
                // it and save again.
                MessageBox.Show("Save Error: " + ex.Message);
            }
        }




        /// <summary>
        /// Unlocks the record on screen once BaseForm's ConfirmEdit returns true, and sets EditTrue
        /// so the next Save updates by ENTUNQ1 instead of inserting. Nothing is reloaded; the
        /// values on screen are the starting point of the edit.
        /// </summary>
        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            if (!ConfirmEdit()) return;


            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            comboPER.Enabled = true;
            comboTYPE.Enabled = true;
            comboMETHOD.Enabled = true;
            richTextPMARKA.Enabled = true;

            comboTSTATION.Enabled = true;

            EditTrue = true;
            checkBoxNOREBATE.Enabled = true;
        }

        /// <summary>
        /// Opening the list as soon as the box is entered lets a keyboard user pick a value
        /// straight away; the Enter handlers of comboTYPE, comboMETHOD and comboTSTATION do the
        /// same.
        /// </summary>
        private void comboPER_Enter(object sender, EventArgs e)
        {
            comboPER.DroppedDown = true;
        }

        private void comboPER_GotFocus(object sender, EventArgs e)
        {
            comboPER.DroppedDown = true;
        }

        private void comboTYPE_Enter(object sender, EventArgs e)
        {
            comboTYPE.DroppedDown = true;
        }

        private void comboTYPE_GotFocus(object sender, EventArgs e)
        {
            comboTYPE.DroppedDown = true;
        }

        private void comboMETHOD_Enter(object sender, EventArgs e)
        {
            comboMETHOD.DroppedDown = true;
        }

        private void comboMETHOD_GotFocus(object sender, EventArgs e)
        {
            comboMETHOD.DroppedDown = true;
        }
        /// <summary>
        /// Copies the party chosen in the consignee box into the fields that depend on it. If no
        /// party code was chosen, nothing changes.
        /// </summary>
        private void chENAME_Leave(object sender, EventArgs e)
        {
            if (IsDisplayLoading) return;

            if (string.IsNullOrWhiteSpace(partySelectorENAME.SelectedCode))
                return;

            ECODE1 = partySelectorENAME.SelectedCode;

            // A separate shipped-to party exists when SHIPCODE1 is set and differs from the
            // consignee code. For example, if SHIPCODE1 is empty, the ship box takes the
            // consignee's name and code; if SHIPCODE1 already holds a different code, it is kept.
            bool shipPartyExists =
                !string.IsNullOrWhiteSpace(SHIPCODE1) &&
                SHIPCODE1 != partySelectorENAME.SelectedCode;

            if (!shipPartyExists)
            {
                chSHIPNAME.Text = partySelectorENAME.SelectedName;
                SHIPCODE1 = partySelectorENAME.SelectedCode;
            }

            // The destination follows the consignee's city, then that city's rates are loaded by
            // name, which can recalculate every charge.
            comboTSTATION.Text = partySelectorENAME.SelectedCity;
            LoadCityRatesFromText();
        }
        /// <summary>
        /// Stores the consignor code only when one was selected, but always overwrites From Station
        /// with the selector's city.
        /// </summary>
        private void chRNAME_Leave(object sender, EventArgs e)
        {
            if (IsDisplayLoading) return;
            if (!string.IsNullOrEmpty(partySelectorR.SelectedCode))
                RCODE1 = partySelectorR.SelectedCode;

            chFSTATION.Text = partySelectorR.SelectedCity;
        }


        /// <summary>
        /// Same pattern for the shipped-to box: the code is kept only when selected, and Export To
        /// always takes the selector's city.
        /// </summary>
        private void chSHIPNAME_Leave(object sender, EventArgs e)
        {
            if (IsDisplayLoading) return;
            if (!string.IsNullOrEmpty(partySelectorSHIP.SelectedCode))
                SHIPCODE1 = partySelectorSHIP.SelectedCode;

            chEXPORTTO.Text = partySelectorSHIP.SelectedCity;
        }




        /// <summary>
        /// Handles Return in the contents box. When the box is empty, it opens MARKASEARCH, copies
        /// the chosen code into the box and moves on; when it is filled, it just moves to the next
        /// control. The key is suppressed in both cases, so no KeyPress follows.
        /// </summary>
        private void chCONTAIN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chMARKA.Text))
                {
                    using (MARKASEARCH frm = new MARKASEARCH())
                    {
                        frm.PassedCode = "";  

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            if (!string.IsNullOrWhiteSpace(frm.SelectedCode))
                            {
                                chMARKA.Text = frm.SelectedCode;

                                // Focus moves on only when a code came back; cancelling the search
                                // leaves focus in the empty box.
                                this.SelectNextControl(
                                 chMARKA,
                                 true, true, true, true);

                            }
                        }
                    }

                    e.SuppressKeyPress = e.Handled = true;
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = e.Handled = true;
                }
            }
        }



        /// <summary>
        /// The box starts read-only, so typing cannot take the place of a lookup. Once it holds a
        /// value, entering it makes it editable, and chMARKA_TextChanged makes it read-only again
        /// when it is emptied, which returns it to lookup mode.
        /// </summary>
        private void chMARKA_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chMARKA.Text))
            {
                chMARKA.ReadOnly = false;
            }
        }

        private void chMARKA_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chMARKA.Text))
            {
                chMARKA.ReadOnly = true;
            }
        }

        /// <summary>
        /// Same read-only switching as chMARKA_Enter and chMARKA_TextChanged, applied to the press
        /// name box.
        /// </summary>
        private void chPRESSNAME_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(chPRESSNAME.Text))
            {
                chPRESSNAME.ReadOnly = false;   // ✅ typing allow

            }
        }


        /// <summary>
        /// Return in an empty press box opens PRESSSEARCH. On OK, PRESSDISPLAY loads the chosen
        /// code, fills in the name and moves focus. Return in a filled box just moves to the next
        /// control.
        /// </summary>
        private void chPRESSNAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (string.IsNullOrWhiteSpace(chPRESSNAME.Text))
                {
                    using (PRESSSEARCH frm = new PRESSSEARCH())
                    {
                        frm.PassedCode = ""; 

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            PRESSCODE1 = frm.SelectedCode;
                            PRESSDISPLAY(PRESSCODE1);
                            chPRESSNAME.ReadOnly = false;   // ✅ typing allow
                        }
                    }

                    e.SuppressKeyPress = e.Handled = true;
                }
                else
                {
                    this.SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = e.Handled = true;
                }

            }
        }
        /// <summary>
        /// Loads one press by code and puts its trimmed name in chPRESSNAME. The parameter hides
        /// the field of the same name, so this.PRESSCODE1 is needed to store the code read back.
        /// When no row matches, the box and focus stay as they were.
        /// </summary>
        private void PRESSDISPLAY(string PRESSCODE1)
        {
            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    string query = "SELECT * FROM PRESSMASTER WHERE CODE = @PRESSCODE1";

                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@PRESSCODE1", PRESSCODE1);

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                this.PRESSCODE1 = dr["CODE"].ToString();
                                string name = dr["NAME"].ToString();
                                chPRESSNAME.Text = name.Trim();
                                this.SelectNextControl(chPRESSNAME, true, true, true, true);
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading record: " + ex.Message);
            }
        }

        private void chPRESSNAME_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chPRESSNAME.Text))
            {
                chPRESSNAME.ReadOnly = true;
            }
        }
       

        /// <summary>
        /// Return in the bales box accepts only a positive number; blank or non-numeric text counts
        /// as 0 and is rejected, with focus kept and the text selected. A valid count is stored in
        /// Tag as a decimal for VALUECALCULATION and Save, and focus moves on.
        /// </summary>
        private void nuBALES_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            if (!decimal.TryParse(nuBALES.Text.Trim(), out decimal bales))
                bales = 0;
            if (bales <= 0)
            {
                MessageBox.Show("❌ Bales zero nahi ho sakta", "Validation",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nuBALES.Focus();
                nuBALES.SelectAll();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            nuBALES.Tag = bales;
            SelectNextControl((Control)sender, true, true, true, true);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
        /// <summary>
        /// Every change to the bales text, typed or set by code, rewrites both weight boxes as
        /// bales × 100 with no decimals, and non-numeric text gives 0. For example, 12.5 bales
        /// gives "1250". Any weight entered earlier is overwritten.
        /// </summary>
        private void nuBALES_TextChanged(object sender, EventArgs e)
        {
            decimal.TryParse(nuBALES.Text, out decimal bales);

            decimal weight = bales * 100;

            nuWEIGHT.Text = weight.ToString("0");
            nuCHWEIGHT.Text = weight.ToString("0");

        }

        private void chRNAME_TextChanged(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Reads the selected city's five rates from its DataRowView, stores them in the City*
        /// fields and shows them in the rate boxes, setting the cartage and insurance rates to 0.
        /// It sets display text only; the rate Tags that VALUECALCULATION reads are set by
        /// LoadCityRatesFromText and DISPLAYBYUNQ. With no row selected the block is skipped.
        /// </summary>
        private void comboTSTATION_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsDisplayLoading) return;

            if (comboTSTATION.SelectedItem is DataRowView row)
            {

                // DBNull is tested first because Convert.ToDecimal throws on DBNull; a null rate
                // is shown as 0.
                decimal freight = row["FREIGHT"] == DBNull.Value ? 0 : Convert.ToDecimal(row["FREIGHT"]);
                decimal hamali = row["HAMALI"] == DBNull.Value ? 0 : Convert.ToDecimal(row["HAMALI"]);
                decimal bc = row["BC"] == DBNull.Value ? 0 : Convert.ToDecimal(row["BC"]);
                decimal aoc = row["AOC"] == DBNull.Value ? 0 : Convert.ToDecimal(row["AOC"]);
                decimal dc = row["DC"] == DBNull.Value ? 0 : Convert.ToDecimal(row["DC"]);

                // ✅ StoreValues
                CityFreight = freight;
                CityHamali = hamali;
                CityBC = bc;
                CityAOC = aoc;
                CityDC = dc;

                // ✅ Display in rate fields
                TextBoxBehavior.SetDecimalText(nuRATEFREIGHT, freight);
                TextBoxBehavior.SetDecimalText(nuRATEHAMALI, hamali);
                TextBoxBehavior.SetDecimalText(nuRATEBC, bc);
                TextBoxBehavior.SetDecimalText(nuRATEAOC, aoc);
                TextBoxBehavior.SetDecimalText(nuRATEDC, dc);
                TextBoxBehavior.SetDecimalText(nuRATECARTAGE, 0);
                TextBoxBehavior.SetDecimalText(nuRATEINSURANCE, 0);
            }
        }
        /// <summary>
        /// Adds up the seven charge amounts from their Tags, counting a missing or non-decimal Tag
        /// as 0, then stores the total in nuNETAMT.Tag and shows it. For example, freight 500,
        /// hamali 50, bilty charge 20 and the rest empty give 570. The box text is not read.
        /// </summary>
        private void CalcNetTotal()

        {  // ✅ STEP 1 — HAR AMOUNT MANUAL TAG SE LO

            decimal f = (nuFREIGHT.Tag as decimal?) ?? 0;
            decimal h = (nuHAMALI.Tag as decimal?) ?? 0;
            decimal ca = (nuCARTAGE.Tag as decimal?) ?? 0;
            decimal bi = (nuBC.Tag as decimal?) ?? 0;
            decimal ins = (nuINSURANCE.Tag as decimal?) ?? 0;
            decimal aoc = (nuAOC.Tag as decimal?) ?? 0;
            decimal dc = (nuDC.Tag as decimal?) ?? 0;

            decimal net = f + h + ca + bi + ins + aoc + dc;

            nuNETAMT.Tag = net;
            TextBoxBehavior.SetDecimalText(nuNETAMT, net);

        }
        /// <summary>
        /// Leaving the bales box repeats the Return-key check. A zero or unreadable count shows the
        /// warning, pulls focus back and leaves Tag unchanged; a valid count is stored as a
        /// decimal. Leave runs before nuBALES_Validated, so the recalculation there sees the new
        /// Tag.
        /// </summary>
        private void nuBALES_Leave(object sender, EventArgs e)
        {
            decimal.TryParse(nuBALES.Text.Trim(), out decimal bales);

            if (bales <= 0)
            {
                MessageBox.Show("❌ Bales zero nahi ho sakta", "Validation",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                nuBALES.Focus();
                nuBALES.SelectAll();
                return;
            }
            nuBALES.Tag = bales;
            return;
        }

        private void nuWEIGHT_Leave(object sender, EventArgs e)
        {

        }

        private void nuCHWEIGHT_Leave(object sender, EventArgs e)
        {

        }

        private void nuRATE_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing the per-unit basis recalculates every charge; FIX leaves the freight amount as
        /// it is.
        /// </summary>
        private void comboPER_SelectedIndexChanged(object sender, EventArgs e)
        {
            VALUECALCULATION();
        }

        /// <summary>
        /// Each charge box recalculates the grand total from the Tags when focus leaves it; the
        /// cartage, bilty charge, insurance, AOC, freight and delivery charge boxes do the same
        /// below.
        /// </summary>
        private void nuLABOR_Leave(object sender, EventArgs e)
        {

            CalcNetTotal();
        }

        private void nuCARTAGE_Leave(object sender, EventArgs e)
        {

            CalcNetTotal();
        }

        private void nuBC_Leave(object sender, EventArgs e)
        {

            CalcNetTotal();
        }

        private void nuINSURANCE_Leave(object sender, EventArgs e)
        {

            CalcNetTotal();
        }

        private void nuAOC_Leave(object sender, EventArgs e)
        {

            CalcNetTotal();
        }
        /// <summary>
        /// Looks up the rates of the city named in the destination list, matching the trimmed name
        /// within this firm, and applies them. An empty name or no matching row changes nothing.
        /// The consignee and destination Leave handlers call it, so a city set by its text still
        /// gets its rates.
        /// </summary>
        void LoadCityRatesFromText()
        {
            string city = comboTSTATION.Text?.Trim();
            if (string.IsNullOrEmpty(city))
                return;

            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // TOP 1 with trimmed names returns a single row even when several CITYMAS
                    // entries share a name.
                    string q = @"
            SELECT TOP 1 FREIGHT, AOC, BC, HAMALI, DC
            FROM CITYMAS
            WHERE LTRIM(RTRIM(NAME)) = @CITY
              AND FIRMCODE = @FIRMCODE";

                    using (SqlCommand cmd = new SqlCommand(q, con))
                    {
                        cmd.Parameters.AddWithValue("@CITY", city);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // Database nulls stay null here instead of becoming 0, so a city
                                // with no rate leaves that Tag null, and VALUECALCULATION then
                                // treats it as 0.
                                decimal? freight = dr["FREIGHT"] != DBNull.Value ? Convert.ToDecimal(dr["FREIGHT"]) : (decimal?)null;
                                decimal? aoc = dr["AOC"] != DBNull.Value ? Convert.ToDecimal(dr["AOC"]) : (decimal?)null;
                                decimal? bc = dr["BC"] != DBNull.Value ? Convert.ToDecimal(dr["BC"]) : (decimal?)null;
                                decimal? hamali = dr["HAMALI"] != DBNull.Value ? Convert.ToDecimal(dr["HAMALI"]) : (decimal?)null;
                                decimal? dc = dr["DC"] != DBNull.Value ? Convert.ToDecimal(dr["DC"]) : (decimal?)null;

                                // ✅ assign to tag FIRST
                                nuRATEFREIGHT.Tag = freight;
                                // The Tags are set before the text because writing the AOC rate
                                // text can raise nuRATEAOC_TextChanged, whose VALUECALCULATION
                                // reads these Tags. The cartage and insurance rates are not
                                // changed.
                                nuRATEBC.Tag = bc;
                                nuRATEAOC.Tag = aoc;
                                nuRATEHAMALI.Tag = hamali;
                                nuRATEDC.Tag = dc;

                                // ✅ display
                                TextBoxBehavior.SetDecimalText(nuRATEFREIGHT, freight);
                                TextBoxBehavior.SetDecimalText(nuRATEBC, bc);
                                TextBoxBehavior.SetDecimalText(nuRATEAOC, aoc);
                                TextBoxBehavior.SetDecimalText(nuRATEHAMALI, hamali);
                                TextBoxBehavior.SetDecimalText(nuRATEDC, dc);

                                // While a record is being displayed its stored charges are kept;
                                // otherwise every charge is recalculated from the new rates.
                                if (!IsDisplayLoading)
                                    VALUECALCULATION();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("City rate load error: " + ex.Message);
            }
        }
        /// <summary>
        /// Leaving the destination list reloads its rates by name, except while a record is being
        /// displayed.
        /// </summary>
        private void comboTSTATION_Leave(object sender, EventArgs e)
        {
            if (IsDisplayLoading) return;
            LoadCityRatesFromText();
        }

        private void nuFREIGHT_Leave(object sender, EventArgs e)
        {
            CalcNetTotal();
        }

        private void nuDC_Leave(object sender, EventArgs e)
        {
            CalcNetTotal();
        }

        /// <summary>
        /// Return in the multi-line private marka box moves to the next control instead of
        /// inserting a line break.
        /// </summary>
        private void richTextPMARKA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void comboTSTATION_Enter(object sender, EventArgs e)
        {
            comboTSTATION.DroppedDown = true;
        }

        /// <summary>
        /// Any key press in the destination list opens it.
        /// </summary>
        private void comboTSTATION_KeyDown(object sender, KeyEventArgs e)
        {
            comboTSTATION.DroppedDown = true;
        }

        /// <summary>
        /// Fills the whole form from one BOOKING row of the current firm, joining PMAS for the
        /// consignor and consignee names, and clears EditTrue so a following Save inserts unless
        /// Edit is pressed. IsDisplayLoading stays set for the whole load and is cleared in
        /// finally, including on the not-found return.
        /// </summary>
        private void DISPLAYBYUNQ(string UNQ1)
        {
            IsDisplayLoading = true;
            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {


                    string query = @"
SELECT B.*,
       R.NAME AS RNAME,
       E.NAME AS ENAME
FROM BOOKING B
LEFT JOIN PMAS R ON B.RCODE = R.CODE
LEFT JOIN PMAS E ON B.ECODE = E.CODE
WHERE B.UNQ = @UNQ AND B.FIRMCODE = @FIRMCODE";

                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@UNQ", UNQ1);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // When no row matches, the message shows, the finally block clears
                            // IsDisplayLoading, and the form keeps what it showed before.
                            if (!dr.Read())
                            {
                                MessageBox.Show("Record not found");
                                return;
                            }

                            // ENTUNQ1 is taken from the row first, so Print, Delete and Edit act
                            // on this record.
                            ENTUNQ1 = dr["UNQ"].ToString();
                            EditTrue = false;

                            RCODE1 = dr["RCODE"] == DBNull.Value ? "" : dr["RCODE"].ToString();
                            ECODE1 = dr["ECODE"] == DBNull.Value ? "" : dr["ECODE"].ToString();
                            SHIPCODE1 = dr["SHIPCODE"] == DBNull.Value ? "" : dr["SHIPCODE"].ToString();

                            // TOP INFO
                            txtvn.Text = dr["GRNO"].ToString();
                            // The date is shown as dd/MM/yyyy so Save can parse it back with the
                            // same pattern.
                            dtentdate.Text = Convert.ToDateTime(dr["DATE"]).ToString("dd/MM/yyyy");

                            chFSTATION.Text = dr["FSTATION"].ToString();

                            // TSTATION is trimmed before matching, so a stored name with padding
                            // still finds its list entry.
                            string city = dr["TSTATION"] == DBNull.Value ? "" : dr["TSTATION"].ToString().Trim();

                            // ✅ FORCE SET EVEN IF SAME NAME
                            comboTSTATION.SelectedIndex = -1;   // 🔴 FIRST RESET (IMPORTANT)
                            comboTSTATION.Text = city;          // show edited value

                            // 🔴 THEN SELECT REAL ITEM
                            foreach (DataRowView row in comboTSTATION.Items)
                            {
                                // Names are compared trimmed and without regard to case; with no
                                // match, the list keeps no selected row after the reset above.
                                if (row["NAME"].ToString().Trim().Equals(city, StringComparison.OrdinalIgnoreCase))
                                {
                                    comboTSTATION.SelectedItem = row;
                                    break;
                                }
                            }
                            chEXPORTTO.Text = dr["EXPORTTO"].ToString();

                            // PARTY
                            chRNAME.Text = dr["RNAME"].ToString();
                            // The party names come from the PMAS joins, so a code with no PMAS row
                            // shows as empty. SHIPNAME is read from the booking row itself.
                            chENAME.Text = dr["ENAME"].ToString();
                            chSHIPNAME.Text = dr["SHIPNAME"].ToString();

                            // QTY
                            decimal Bales = dr["QTY"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["QTY"]);

                            // Tag holds the decimal that VALUECALCULATION and Save use. Setting
                            // the text can raise nuBALES_TextChanged, which has no loading check
                            // and rewrites both weights as bales × 100, so the stored weights are
                            // written after it.
                            nuBALES.Tag = Bales;

                            TextBoxBehavior.SetDecimalText(nuBALES, Bales);

                            // ===== GET RAW DECIMAL VALUES FIRST =====
                            decimal aw = dr["AWEIGHT"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["AWEIGHT"]);
                            decimal cw = dr["CWEIGHT"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["CWEIGHT"]);

                            // ===== STORE IN TAG =====
                            nuWEIGHT.Tag = aw;
                            nuCHWEIGHT.Tag = cw;

                            TextBoxBehavior.SetDecimalText(nuWEIGHT, aw);
                            TextBoxBehavior.SetDecimalText(nuCHWEIGHT, cw);

                            // WEIGHT & METHOD
                            comboMETHOD.Text = dr["PMETHOD"].ToString();
                            chPRESSNAME.Text = dr["PRESS"].ToString();
                            chMARKA.Text = dr["CONTAIN"].ToString();
                            richTextPMARKA.Text = dr["PMARKA"].ToString();

                            // ✅ GET VALUES INTO VARIABLES (NO TextBox yet)
                            decimal freight = dr["FREIGHT"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["FREIGHT"]);
                            decimal labor = dr["LABOR"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["LABOR"]);
                            decimal cartage = dr["CARTAGE"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["CARTAGE"]);
                            decimal dc = dr["DC"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["DC"]);
                            decimal insurance = dr["INSURANCE"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["INSURANCE"]);
                            decimal net = dr["NETAMT"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["NETAMT"]);
                            decimal aoc = dr["AOC"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["AOC"]);
                            decimal bc = dr["BILTYCHG"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["BILTYCHG"]);


                            // Rates for each charge; the freight rate comes from the RATE column
                            // further down.
                            decimal rateaoc = dr["RATEAOC"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["RATEAOC"]);
                            decimal ratehamali = dr["RATEHAMALI"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["RATEHAMALI"]);
                            decimal ratebc = dr["RATEBC"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["RATEBC"]);
                            decimal rateinsurance = dr["RATEINSURANCE"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["RATEINSURANCE"]);
                            decimal ratedc = dr["RATEDC"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["RATEDC"]);
                            decimal ratecartage = dr["RATECARTAGE"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["RATECARTAGE"]);

                            // ✅ STORE IN TAG
                            nuFREIGHT.Tag = freight;
                            nuHAMALI.Tag = labor;
                            nuCARTAGE.Tag = cartage;
                            nuDC.Tag = dc;
                            nuINSURANCE.Tag = insurance;
                            nuNETAMT.Tag = net;
                            nuAOC.Tag = aoc;
                            nuBC.Tag = bc;
                            nuRATECARTAGE.Tag = ratecartage;

                            // ✅ DISPLAY
                            TextBoxBehavior.SetDecimalText(nuFREIGHT, freight);
                            TextBoxBehavior.SetDecimalText(nuHAMALI, labor);
                            TextBoxBehavior.SetDecimalText(nuCARTAGE, cartage);
                            TextBoxBehavior.SetDecimalText(nuDC, dc);
                            TextBoxBehavior.SetDecimalText(nuINSURANCE, insurance);
                            TextBoxBehavior.SetDecimalText(nuNETAMT, net);
                            TextBoxBehavior.SetDecimalText(nuAOC, aoc);
                            TextBoxBehavior.SetDecimalText(nuBC, bc);

                            // The freight rate is read from the RATE column; a null gives a
                            // decimal 0 because the conditional expression has type decimal.
                            nuRATEFREIGHT.Tag = dr["RATE"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["RATE"]);
                            nuRATEHAMALI.Tag = ratehamali;
                            nuRATEBC.Tag = ratebc;
                            nuRATEINSURANCE.Tag = rateinsurance;
                            nuRATEAOC.Tag = rateaoc;
                            nuRATEDC.Tag = ratedc;
                            nuRATECARTAGE.Tag = ratecartage;

                            TextBoxBehavior.SetDecimalText(nuRATEFREIGHT, nuRATEFREIGHT.Tag);
                            TextBoxBehavior.SetDecimalText(nuRATEHAMALI, ratehamali);
                            TextBoxBehavior.SetDecimalText(nuRATEBC, ratebc);
                            TextBoxBehavior.SetDecimalText(nuRATEINSURANCE, rateinsurance);
                            // Writing the AOC rate text can raise nuRATEAOC_TextChanged, and
                            // IsDisplayLoading makes it return early, so the stored charges shown
                            // above stay unchanged.
                            TextBoxBehavior.SetDecimalText(nuRATEAOC, rateaoc);
                            TextBoxBehavior.SetDecimalText(nuRATEDC, ratedc);
                            TextBoxBehavior.SetDecimalText(nuRATECARTAGE, ratecartage);


                            chHSN.Text = dr["HSN"].ToString();
                            chEWBILLNO.Text = dr["EBILLNO"] == DBNull.Value ? "" : dr["EBILLNO"].ToString();
                            chBILLNO.Text = dr["BILLNO"].ToString();
                            chREMARK.Text = dr["REMARK"].ToString();
                            // A null NOREBATE shows as unchecked.
                            checkBoxNOREBATE.Checked =
        dr["NOREBATE"] != DBNull.Value && Convert.ToBoolean(dr["NOREBATE"]);

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Fields filled before the error stay on screen.
                IsDisplayLoading = false;
                MessageBox.Show("Display Error: " + ex.Message);
            }
            finally
            {
                IsDisplayLoading = false;
            }
        }


        /// <summary>
        /// Moves to the booking with the next higher GRNO in this firm, starting from the number in
        /// txtvn; non-numeric text counts as 0, so Next on an empty form shows the lowest GRNO.
        /// ExecuteScalar returns null when no row qualifies.
        /// </summary>
        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            try
            {
                decimal.TryParse(txtvn.Text, out decimal currentGrno);

                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    string query = @"
SELECT TOP 1 UNQ 
FROM BOOKING
WHERE GRNO > @GRNO
  AND FIRMCODE = @FIRMCODE
ORDER BY GRNO ASC";

                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {

                        cmd.Parameters.AddWithValue("@GRNO", currentGrno);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        object result = cmd.ExecuteScalar();

                        if (result == null)
                        {
                            MessageBox.Show("Last record reached");
                            return;
                        }

                        string unq = result.ToString();
                        DISPLAYBYUNQ(unq);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Next Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Mirror of Next: it shows the highest GRNO below the current one. On an empty form it
        /// searches below 0.
        /// </summary>
        private void BTNPREV_Click(object sender, EventArgs e)
        {
            try
            {
                decimal.TryParse(txtvn.Text, out decimal currentGrno);

                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    string query = @"
SELECT TOP 1 UNQ 
FROM BOOKING
WHERE GRNO < @GRNO
  AND FIRMCODE = @FIRMCODE
ORDER BY GRNO DESC";

                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {

                        cmd.Parameters.AddWithValue("@GRNO", currentGrno);
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        object result = cmd.ExecuteScalar();

                        if (result == null)
                        {
                            MessageBox.Show("First record reached");
                            return;
                        }

                        string unq = result.ToString();
                        DISPLAYBYUNQ(unq);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Prev Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Turns the rate Tags into charge amounts, using the bale-count and charged-weight Tags,
        /// then totals them; a missing Tag counts as 0. Freight depends on comboPER: BALE gives
        /// bales × rate, KGS gives charged weight × rate, and FIX or any other text leaves the
        /// freight box as it is.
        /// </summary>
        void VALUECALCULATION()
        {
            decimal bales = (nuBALES.Tag as decimal?) ?? 0;
            decimal cweight = (nuCHWEIGHT.Tag as decimal?) ?? 0;

            decimal rateFr = (nuRATEFREIGHT.Tag as decimal?) ?? 0;
            decimal rateHam = (nuRATEHAMALI.Tag as decimal?) ?? 0;
            decimal rateCar = (nuRATECARTAGE.Tag as decimal?) ?? 0;
            decimal rateBc = (nuRATEBC.Tag as decimal?) ?? 0;
            decimal rateIns = (nuRATEINSURANCE.Tag as decimal?) ?? 0;
            decimal rateAoc = (nuRATEAOC.Tag as decimal?) ?? 0;
            decimal rateDc = (nuRATEDC.Tag as decimal?) ?? 0;

            string selectedPer = comboPER.Text.Trim().ToUpper();


            // For example, 10 bales at rate 45 give freight 450; with KGS, a charged weight of
            // 1000 at rate 0.5 gives 500.
            if (selectedPer == "BALE")
            {
                decimal freight = bales * rateFr;
                TextBoxBehavior.SetDecimalText(nuFREIGHT, freight);
            }
            else if (selectedPer == "KGS")
            {
                decimal freight = cweight * rateFr;
                TextBoxBehavior.SetDecimalText(nuFREIGHT, freight);
            }
            else if (selectedPer == "FIX")
            {
                // freight direct FIX
            }


            // Hamali, cartage, insurance and delivery charge grow with the bale count, while bilty
            // charge and AOC are flat amounts taken straight from their rates. For example, 10
            // bales with hamali rate 5 and bilty rate 20 give hamali 50 and bilty charge 20.
            decimal hamali = bales * rateHam;
            TextBoxBehavior.SetDecimalText(nuHAMALI, hamali);

            decimal cartage = bales * rateCar;
            TextBoxBehavior.SetDecimalText(nuCARTAGE, cartage);

            decimal bc = rateBc;
            TextBoxBehavior.SetDecimalText(nuBC, bc);

            decimal insurance = bales * rateIns;
            TextBoxBehavior.SetDecimalText(nuINSURANCE, insurance);

            decimal aoc = rateAoc;
            TextBoxBehavior.SetDecimalText(nuAOC, aoc);

            decimal dc = bales * rateDc;
            TextBoxBehavior.SetDecimalText(nuDC, dc);

            // CalcNetTotal reads the amount boxes' Tags, not the text written above.
            CalcNetTotal();
        }

    

        /// <summary>
        /// Validated runs after Leave, so the bales Tag stored there is already current.
        /// </summary>
        private void nuBALES_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        /// <summary>
        /// The weight and rate boxes each recalculate every charge once focus has left them and
        /// validation has passed.
        /// </summary>
        private void nuWEIGHT_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        private void nuCHWEIGHT_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        private void nuRATEFREIGHT_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        private void nuRATEHAMALI_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        private void nuRATECARTAGE_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        private void nuRATEBC_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        private void nuRATEINSURANCE_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }
        /// <summary>
        /// Unlike the other rate boxes, the AOC rate recalculates on every text change, including
        /// text written by code; the loading check keeps a displayed record's stored charges.
        /// </summary>
        private void nuRATEAOC_TextChanged(object sender, EventArgs e)
        {
            if (IsDisplayLoading) return;

            VALUECALCULATION();
        }

        private void nuRATEDC_Validated(object sender, EventArgs e)
        {

            VALUECALCULATION();
        }

        /// <summary>
        /// Prints the booking named by ENTUNQ1, reading it fresh from the database, so unsaved
        /// changes on screen are not printed. After Add and before Save the new key has no row yet,
        /// so the no-data message shows.
        /// </summary>
        private void BTNPRINT_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("No booking loaded.");
                return;
            }

            try
            {
                DataTable dt = new DataTable();

                // Joins PMAS three times for the consignor, consignee and shipped-to names, and
                // joins SIGNTABLE on the consignor's GSTIN to get a signature column.
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
SELECT 
    B.*,
    R.NAME AS RNAME,
    E.NAME AS ENAME,
    S.NAME AS SHIPNAMEFULL,
    ST.SIGNATURE
FROM BOOKING B
LEFT JOIN PMAS R ON B.RCODE = R.CODE
LEFT JOIN PMAS E ON B.ECODE = E.CODE
LEFT JOIN PMAS S ON B.SHIPCODE = S.CODE
LEFT JOIN SIGNTABLE ST ON R.GSTIN = ST.GSTIN
WHERE B.UNQ = @UNQ
  AND B.FIRMCODE = @FIRMCODE", con))
                {
                    cmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                    new SqlDataAdapter(cmd).Fill(dt);
                }

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("No data found for print.");
                    return;
                }

                // ✅ CENTRAL REPORT RUNNER WITH FIRM & PRINT DATE PARAMETERS
                ReportRunner.Run(
                    "BOOKINGSINGLE",
                    dt,
                    "BK",
                    DateTime.Today,
                    DateTime.Today,
                    true,
                    rpt =>
                    {
                        // The firm name and today's date in dd/MM/yyyy are passed as report
                        // parameters.
                        rpt.SetParameterValue("FirmName", C_GLOBAL.c_name);
                        rpt.SetParameterValue("PrintDate", DateTime.Now.ToString("dd/MM/yyyy"));
                    }
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show("Print error:\n" + ex.Message);
            }
        }

       

        /// <summary>
        /// Opens BILTYSEARCH as a modal dialog and shows the chosen booking; focus returns to Add
        /// whether or not a booking was chosen.
        /// </summary>
        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            using (BILTYSEARCH frm = new BILTYSEARCH())
            {
                // Show as modal
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Get selected UNQ code
                    string selectedUnq = frm.SelectedCode;

                    if (!string.IsNullOrEmpty(selectedUnq))
                    {
                        DISPLAYBYUNQ(selectedUnq);
                    }
                }
            }

            BTNADD.Focus();
        }

        /// <summary>
        /// Deletes the booking on screen after BaseForm's ConfirmDelete and a second Yes/No prompt.
        /// On one connection it checks WEBLR, then looks for DCHALLAN rows that refer to the
        /// booking, and only then deletes.
        /// </summary>
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (!ConfirmDelete()) return;
            if (string.IsNullOrWhiteSpace(ENTUNQ1))
            {
                MessageBox.Show("No record selected.",
                                "Delete",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            DialogResult dr = MessageBox.Show(
                "Delete this Bilty ?",
                "Confirm Delete",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (dr != DialogResult.Yes)
                return;

            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // ✅ STEP 1 — CHECK WEBLR
                    string weblrQuery = @"
                SELECT ISNULL(WEBLR,0) 
                FROM BOOKING 
                WHERE UNQ=@UNQ AND FIRMCODE=@FIRMCODE";

                    using (SqlCommand weblrCmd = new SqlCommand(weblrQuery, con))
                    {
                        weblrCmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        weblrCmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        // ISNULL makes a null WEBLR read as 0. If the row is gone, ExecuteScalar
                        // returns null and Convert.ToInt32 gives 0, so this check passes and the
                        // delete later affects no rows.
                        int weblr = Convert.ToInt32(weblrCmd.ExecuteScalar());

                        if (weblr != 0)
                        {
                            MessageBox.Show(
                                "WEB LR CAN NOT DELETE",
                                "Delete Blocked",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // ✅ STEP 2 — CHECK DCHALLAN EXISTENCE
                    string challanQuery = @"
                SELECT COUNT(*) 
                FROM DCHALLAN 
                WHERE GRUNQ=@UNQ AND FIRMCODE=@FIRMCODE";

                    using (SqlCommand challanCmd = new SqlCommand(challanQuery, con))
                    {
                        challanCmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        challanCmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        // Any DCHALLAN row whose GRUNQ equals this booking's key blocks the
                        // delete.
                        int challanCount = Convert.ToInt32(challanCmd.ExecuteScalar());

                        if (challanCount > 0)
                        {
                            MessageBox.Show(
                                "MAAL CHALLANI HO CHUKA HE\nBILTY DELETE NAHI KAR SAKTE",
                                "Delete Blocked",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // ✅ STEP 3 — DELETE RECORD (NOW FIRMCODE ALSO)
                    string deleteQuery = @"
                DELETE FROM BOOKING 
                WHERE UNQ=@UNQ AND FIRMCODE=@FIRMCODE";

                    using (SqlCommand deleteCmd = new SqlCommand(deleteQuery, con))
                    {
                        deleteCmd.Parameters.AddWithValue("@UNQ", ENTUNQ1);
                        deleteCmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);

                        // Zero affected rows means this firm has no booking with that key; the
                        // form is then left as it is.
                        int rows = deleteCmd.ExecuteNonQuery();

                        if (rows > 0)
                        {
                            MessageBox.Show(
                                "Record Deleted Successfully",
                                "Delete",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                            // Clearing the key makes Print and Delete refuse to run until another
                            // record is loaded.
                            ENTUNQ1 = "";
                            FormHelper.ClearTextBoxes(this);
                        }
                        else
                        {
                            MessageBox.Show(
                                "Delete failed.",
                                "Delete",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Delete Error: " + ex.Message);
            }
        }
        private void checkBoxNOREBATE_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
} 
