/*
 * Loads every COMPANY row and every YEARMAS row (newest start date first) into two list boxes. On
 * OK it copies the chosen company's columns into C_GLOBAL, and the chosen year's description,
 * short code and dates into statics here, in vpublic and in BaseForm. It then replaces any open
 * MAINSCREEN with a new one, so the screens opened after it see the new company and year. Load
 * must run before OK, because OK uses the list indices as row numbers of the tables filled there.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    /// <summary>Company and financial year selection; fills the globals and opens MAINSCREEN.</summary>
    public class COMPSELECT : Form
    {
        /// <summary>Year description (e.g. 2026-2027) and its short code (e.g. 26-27).</summary>
        public static string YEARDESC1;
        public static string shortydesc1;

        private ListBox listCompany;
        private ListBox listYear;
        private Label label1;
        private Label label2;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Filled once in Load. Each list box is bound to its table's unsorted default view, so a
        /// list's SelectedIndex is also the row number in its table.
        /// </summary>
        private DataTable _companies = new DataTable();
        private DataTable _years = new DataTable();

        public COMPSELECT()
        {
            InitializeComponent();
        }

        private void COMPSELECT_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // SELECT * returns whatever columns the table has, and Str below tolerates
                    // columns that are absent.
                    new SqlDataAdapter("SELECT * FROM COMPANY ORDER BY NAME", conn).Fill(_companies);
                    new SqlDataAdapter("SELECT * FROM YEARMAS ORDER BY SDATE DESC", conn).Fill(_years);
                }
            }
            catch (Exception ex)
            {
                // After a failure the tables are left empty, or only COMPANY is filled. Binding
                // still runs, and an empty list leaves SelectedIndex at -1, so OK refuses with its
                // message.
                MessageBox.Show("Company load error: " + ex.Message);
            }
            listCompany.DataSource = _companies;
            listCompany.DisplayMember = "NAME";
            listYear.DataSource = _years;
            listYear.DisplayMember = "YEARDESC";
            // Preselecting the first rows lets ENTER (the AcceptButton) confirm at once; because
            // of the DESC order, the latest year is the one chosen.
            if (_companies.Rows.Count > 0) listCompany.SelectedIndex = 0;
            if (_years.Rows.Count > 0) listYear.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives "" for a column the table lacks and also for a NULL value, since DBNull converts
        /// to an empty string; for example, a company without GSTIN gives c_gstin = "".
        /// </summary>
        private static string Str(DataRow r, string col) => r.Table.Columns.Contains(col) ? r[col]?.ToString().Trim() ?? "" : "";

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (listCompany.SelectedIndex < 0 || listYear.SelectedIndex < 0)
            {
                MessageBox.Show("Company aur year select karo.");
                return;
            }
            DataRow c = _companies.Rows[listCompany.SelectedIndex];
            DataRow y = _years.Rows[listYear.SelectedIndex];

            C_GLOBAL.c_code = Str(c, "CODE");
            C_GLOBAL.c_name = Str(c, "NAME");
            C_GLOBAL.c_add1 = Str(c, "ADD1");
            C_GLOBAL.c_add2 = Str(c, "ADD2");
            C_GLOBAL.c_add3 = Str(c, "ADD3");
            C_GLOBAL.c_city = Str(c, "CITY");
            C_GLOBAL.c_state = Str(c, "STATE");
            C_GLOBAL.c_statecode = Str(c, "STATECODE");
            C_GLOBAL.c_gstin = Str(c, "GSTIN");
            C_GLOBAL.c_phonea = Str(c, "PHONEA");
            C_GLOBAL.c_phoneb = Str(c, "PHONEB");
            C_GLOBAL.c_phonec = Str(c, "PHONEC");
            C_GLOBAL.c_usergroup = Str(c, "USERGROUP");

            YEARDESC1 = Str(y, "YEARDESC");
            shortydesc1 = Str(y, "SHORTDESC");
            vpublic.c_fyear = shortydesc1;
            // SDATE and EDATE are read directly rather than through Str. The same financial-year
            // range is written to both vpublic and BaseForm, so both sets of fields always agree.
            vpublic.fysdate1 = BaseForm.FYSDATE1 = Convert.ToDateTime(y["SDATE"]);
            vpublic.fyedate1 = BaseForm.FYEDATE1 = Convert.ToDateTime(y["EDATE"]);

            // ToList takes a copy first, because closing a form removes it from OpenForms while
            // the loop is still walking that collection.
            foreach (MAINSCREEN old in Application.OpenForms.OfType<MAINSCREEN>().ToList()) old.Close();
            var main = new MAINSCREEN();
            main.Show();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            // At the first selection after sign-in there is no MAINSCREEN and Form1 is only
            // hidden, so the whole application ends instead of running with no visible window.
            // From a running MAINSCREEN, cancel just returns to it.
            if (!Application.OpenForms.OfType<MAINSCREEN>().Any()) Application.Exit();
        }

        /// <summary>
        /// COMPSELECT derives from Form, not BaseForm, so ENTER does not move between the lists;
        /// AcceptButton makes it press OK instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.listCompany = new ListBox();
            this.listYear = new ListBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(20, 15);
            this.label1.Size = new Size(200, 20);
            this.label1.Text = "COMPANY";
            this.listCompany.Location = new Point(20, 38);
            this.listCompany.Name = "listCompany";
            this.listCompany.Size = new Size(320, 160);
            this.listCompany.TabIndex = 0;
            this.label2.Location = new Point(360, 15);
            this.label2.Size = new Size(160, 20);
            this.label2.Text = "FINANCIAL YEAR";
            this.listYear.Location = new Point(360, 38);
            this.listYear.Name = "listYear";
            this.listYear.Size = new Size(160, 160);
            this.listYear.TabIndex = 1;
            this.btnOK.Location = new Point(320, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(95, 32);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(425, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(545, 265);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listCompany);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listYear);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "COMPSELECT";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SELECT COMPANY";
            this.Load += new EventHandler(this.COMPSELECT_Load);
            this.ResumeLayout(false);
        }
    }
}
