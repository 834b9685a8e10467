/*
 * Lets the user pick a date range and choose parties or agents that have undeleted SALES1 bills in
 * JBILL for the current firm, tick some of them, and print a covering-letter report for the ticked
 * accounts. Changing either date box or the party/agent choice reloads the list through LoadGrid.
 * LoadGrid also stores the parsed dates in fields that the OK handler reuses for its report query
 * and for the report's FROMDATE/TODATE parameters. The list is held in dtGrid, whose DefaultView
 * feeds the grid and is narrowed by the search box. That filtered view is the only set the ALL,
 * CLEAR, INVERT and OK buttons read or change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class covering_letter : BaseForm2
    {
        /// <summary>
        /// Starts as an empty table with no columns, so the search handler returns early and the
        /// button loops see no rows until a load succeeds.
        /// </summary>
        private DataTable dtGrid = new DataTable();
        /// <summary>
        /// Written by LoadGrid's date parsing and read again by buttonOK_Click. The FROM value is
        /// updated even when the TO text then fails to parse.
        /// </summary>
        private DateTime fFromDate;
        private DateTime fToDate;

        public covering_letter()
        {
            InitializeComponent();
        }

        private void covering_letter_Load(object sender, EventArgs e)
        {
            // The date boxes start empty, so this assignment fires TextChanged and LoadGrid runs
            // silently. That run stops at the still-empty TO date; after the next line both dates
            // parse and a load runs before either radio button is checked, which means the agent
            // query.
            dtFROMDATE.Text = DateTime.Now.ToString("dd/MM/yyyy");
            dtTODATE.Text = DateTime.Now.ToString("dd/MM/yyyy");

            // Ensure the designer columns can be used as database result columns.
            dataGridView1.DataSource = null;
            // With auto-generation off, only the four designer columns bound through
            // DataPropertyName show query results.
            dataGridView1.AutoGenerateColumns = false;

            // Map the existing designer columns to the query aliases.
            dataGridView1.Columns["yn"].DataPropertyName = "YN";
            dataGridView1.Columns["ACCTNAME"].DataPropertyName = "ACCTNAME";
            dataGridView1.Columns["CITY"].DataPropertyName = "CITY";
            dataGridView1.Columns["CODE"].DataPropertyName = "CODE";

            // Remove any columns other than the designer columns.
            string[] allowedCols = { "yn", "ACCTNAME", "CITY", "CODE" };
            // The list is materialised before removal because removing columns while enumerating
            // the collection would invalidate the enumeration.
            var autoCols = dataGridView1.Columns.Cast<DataGridViewColumn>()
                                .Where(c => Array.IndexOf(allowedCols, c.Name) < 0)
                                .ToList();
            foreach (var c in autoCols) dataGridView1.Columns.Remove(c);

            // Source options: default to Agent wise.
            radioButton2AGENT.Checked = true;

            LoadGrid(showValidationError: true);
        }

        /// <summary>
        /// Switching options fires CheckedChanged on both buttons. The Checked test makes only the
        /// newly checked one reload, so one switch causes one load.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) LoadGrid(showValidationError: true);
        }

        private void radioButton2AGENT_CheckedChanged_1(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) LoadGrid(showValidationError: true);
        }

        /// <summary>
        /// Errors are suppressed here because a half-typed date would otherwise raise a message box
        /// on each keystroke.
        /// </summary>
        private void dtFROMDATE_TextChanged(object sender, EventArgs e)
        {
            LoadGrid(showValidationError: false);
        }

        private void dtTODATE_TextChanged(object sender, EventArgs e)
        {
            LoadGrid(showValidationError: false);
        }

        /// <summary>
        /// Parses both boxes strictly as dd/MM/yyyy in the invariant culture, so a day or month
        /// typed without its leading zero is rejected. On a failed parse it returns without
        /// touching the grid, leaving the previous list in place.
        /// </summary>
        private void LoadGrid(bool showValidationError = true)
        {
            if (!DateTime.TryParseExact(dtFROMDATE.Text.Trim(), "dd/MM/yyyy",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None, out fFromDate))
            {
                if (showValidationError) MessageBox.Show("FROM DATE sahi format me daalein (dd/MM/yyyy)");
                return;
            }

            if (!DateTime.TryParseExact(dtTODATE.Text.Trim(), "dd/MM/yyyy",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None, out fToDate))
            {
                if (showValidationError) MessageBox.Show("TO DATE sahi format me daalein (dd/MM/yyyy)");
                return;
            }

            string sql;
            // Data exists only when JBILL entry present (jbill ke basis par records) and is clubbed by party/agent.
            if (radioButton1PARTY.Checked)
            {
                // The inner join and GROUP BY list each party once, and only if it has at least
                // one matching bill in the range. The agent branch does the same through
                // JBILL.AGT.
                sql = @"SELECT PMAS.NAME AS ACCTNAME, PMAS.CITY, PMAS.CODE
                    FROM PMAS
                    INNER JOIN JBILL ON PMAS.CODE = JBILL.PCODE
                    WHERE JBILL.DATE >= @dtFROMDATE AND JBILL.DATE <= @dtTODATE
                      AND JBILL.FIRMCODE = @firmcode AND JBILL.SLSTYPE = 'SALES1'
                      AND JBILL.DELETED = 0
                    GROUP BY PMAS.CODE, PMAS.NAME, PMAS.CITY
                    ORDER BY PMAS.NAME";
            }
            else
            {
                sql = @"SELECT AGT.NAME AS ACCTNAME, AGT.CITY, AGT.CODE
                    FROM AGT
                    INNER JOIN JBILL ON JBILL.AGT = AGT.CODE
                    WHERE JBILL.DATE >= @dtFROMDATE AND JBILL.DATE <= @dtTODATE
                      AND JBILL.FIRMCODE = @firmcode AND JBILL.SLSTYPE = 'SALES1'
                      AND JBILL.DELETED = 0
                    GROUP BY AGT.CODE, AGT.NAME, AGT.CITY
                    ORDER BY AGT.NAME";
            }

            try
            {
                using (SqlConnection cn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@dtFROMDATE", fFromDate);
                    cmd.Parameters.AddWithValue("@dtTODATE", fToDate);
                    cmd.Parameters.AddWithValue("@firmcode", C_GLOBAL.c_code);

                    DataTable dt = new DataTable();
                    // Rows come only from the query. The YN column is added afterwards, so it
                    // never reaches the database.
                    dt.Load(cmd.ExecuteReader());

                    // YN column used by grid checkbox.
                    dt.Columns.Add("YN", typeof(bool));
                    // A newly added column holds DBNull in each row. The (bool) casts in the
                    // button handlers would fail on DBNull, so every row is set to false first.
                    foreach (DataRow r in dt.Rows) r["YN"] = false;

                    dtGrid = dt;
                    // Binding the DefaultView rather than the table lets the search box's
                    // RowFilter hide rows in the grid.
                    dataGridView1.DataSource = dtGrid.DefaultView;
                    // Clearing the search fires its TextChanged handler, which removes any filter
                    // from the newly loaded table's view.
                    textBox1.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("List load karte waqt error: " + ex.Message);
            }
        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {
            if (dtGrid == null || dtGrid.Columns.Count == 0) return;
            // Quotes are doubled so the text stays inside the filter's string literal, for example
            // O'NEIL becomes O''NEIL. A blank search removes the filter.
            string t = textBox1.Text.Trim().Replace("'", "''");
            if (string.IsNullOrEmpty(t))
                dtGrid.DefaultView.RowFilter = string.Empty;
            else
                dtGrid.DefaultView.RowFilter = "ACCTNAME LIKE '%" + t + "%' OR CITY LIKE '%" + t + "%'";
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing the edit so the YN checkbox updates the underlying DataTable immediately.
            if (dataGridView1.CurrentCell is DataGridViewCheckBoxCell && dataGridView1.IsCurrentCellDirty)
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void buttonALL_Click(object sender, EventArgs e)
        {
            // Iterating the DefaultView means only rows visible under the current search are
            // ticked. Hidden rows keep their state, and CLEAR and INVERT work the same way.
            foreach (DataRowView v in dtGrid.DefaultView) v["YN"] = true;
        }

        private void buttonINVERT_Click(object sender, EventArgs e)
        {
            foreach (DataRowView v in dtGrid.DefaultView) v["YN"] = !((bool)v["YN"]);
        }

        private void buttonCLEAR_Click(object sender, EventArgs e)
        {
            foreach (DataRowView v in dtGrid.DefaultView) v["YN"] = false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var checkedCodes = new List<string>();
            // Only rows visible under the current filter are read. A ticked row hidden by the
            // search text is left out of the report.
            foreach (DataRowView v in dtGrid.DefaultView)
            {
                if ((bool)v["YN"]) checkedCodes.Add(v["CODE"].ToString());
            }
            if (checkedCodes.Count == 0)
            {
                MessageBox.Show("Kripya kam se kam ek account select karein.");
                return;
            }

            bool partyWise = radioButton1PARTY.Checked;
            // The report name selects the template, and the same name is passed again as another
            // ReportRunner argument.
            string reportName = partyWise ? "COVLETTERPARTY" : "COVLETTERAGT";

            var paramNames = new List<string>();
            // Each code gets its own parameter, so three ticked accounts give
            // "@code0,@code1,@code2" inside the IN list, and the values are bound separately
            // below.
            for (int i = 0; i < checkedCodes.Count; i++) paramNames.Add("@code" + i);
            string inClause = string.Join(",", paramNames);

            string sql;
            if (partyWise)
            {
                // The party report joins each bill to its party and to the firm's COMPANY row for
                // the letterhead fields, filtering bills by JBILL.PCODE.
                sql = @"SELECT PMAS.*,
                            JBILL.BILLNO, JBILL.DATE, JBILL.NSBALES, JBILL.AMT, JBILL.LR, JBILL.ORDNO,
                            COMPANY.NAME AS FIRMNAME, COMPANY.ADD1 AS FIRMADD1, COMPANY.ADD2 AS FIRMADD2,
                            COMPANY.CITY AS FIRMCITY, COMPANY.STATE AS FIRMSTATE, COMPANY.PIN AS FIRMPIN,
                            COMPANY.PHONEA AS FIRMPHONEA, COMPANY.PHONEB AS FIRMPHONEB,
                            COMPANY.GSTIN AS FIRMGSTIN, COMPANY.PAN AS FIRMPAN, COMPANY.LOGO
                     FROM JBILL
                     INNER JOIN PMAS ON JBILL.PCODE = PMAS.CODE
                     INNER JOIN COMPANY ON JBILL.FIRMCODE = COMPANY.CODE
                     WHERE JBILL.DATE >= @dtFROMDATE AND JBILL.DATE <= @dtTODATE
                       AND JBILL.FIRMCODE = @firmcode AND JBILL.SLSTYPE = 'SALES1'
                       AND JBILL.DELETED = 0
                       AND JBILL.PCODE IN (" + inClause + ")";
            }
            else
            {
                // The agent report also joins AGT for the agent's address and filters by
                // JBILL.AGT. It orders rows by agent, then party, then bill number, so the bills
                // for each agent come together.
                sql = @"SELECT PMAS.*,
           AGT.NAME AS AGTNAME, AGT.ADD1 AS AGTADD1, AGT.ADD2 AS AGTADD2,agt.add3 as agtadd3 , AGT.CITY AS AGTCITY,agt.state as agtstate,agt.dist as agtdist, agt.pin as agtpin, agt.phone1,agt.phone2 ,
            JBILL.BILLNO, JBILL.DATE, JBILL.NSBALES, JBILL.AMT, JBILL.LR, JBILL.ORDNO,
            COMPANY.NAME AS FIRMNAME, COMPANY.ADD1 AS FIRMADD1, COMPANY.ADD2 AS FIRMADD2,
            COMPANY.CITY AS FIRMCITY, COMPANY.STATE AS FIRMSTATE, COMPANY.PIN AS FIRMPIN,
            COMPANY.PHONEA AS FIRMPHONEA, COMPANY.PHONEB AS FIRMPHONEB,
            COMPANY.GSTIN AS FIRMGSTIN, COMPANY.PAN AS FIRMPAN, COMPANY.LOGO
     FROM JBILL
     INNER JOIN PMAS ON JBILL.PCODE = PMAS.CODE
     INNER JOIN AGT ON JBILL.AGT = AGT.CODE
     INNER JOIN COMPANY ON JBILL.FIRMCODE = COMPANY.CODE
     WHERE JBILL.DATE >= @dtFROMDATE AND JBILL.DATE <= @dtTODATE
       AND JBILL.FIRMCODE = @firmcode AND JBILL.SLSTYPE = 'SALES1'
       AND JBILL.DELETED = 0
       AND JBILL.AGT IN (" + inClause + ") order by agt.name,pmas.name,jbill.billno ";
            }

            try
            {
                using (SqlConnection cn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@dtFROMDATE", fFromDate);
                    cmd.Parameters.AddWithValue("@dtTODATE", fToDate);
                    cmd.Parameters.AddWithValue("@firmcode", C_GLOBAL.c_code);
                    // The loop uses the same index order as the placeholder list built above, so
                    // each @codeN is bound to the Nth ticked code.
                    for (int i = 0; i < checkedCodes.Count; i++)
                        cmd.Parameters.AddWithValue("@code" + i, checkedCodes[i]);

                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    // The bill table, the financial-year dates from vpublic and a callback go to
                    // ReportRunner. The callback sets the FROMDATE/TODATE report parameters from
                    // the dates used in the query.
                    ReportRunner.Run(reportName, dt, reportName, vpublic.fysdate1, vpublic.fyedate1, true,
                        rpt =>
                        {
                            rpt.SetParameterValue("FROMDATE", fFromDate);
                            rpt.SetParameterValue("TODATE", fToDate);
                        });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Report generate karte waqt error: " + ex.Message);
            }
        }

        private void buttonCLOSE_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
