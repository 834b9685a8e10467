/*
 * Builds a multi-account ledger report from two checkbox grids. A radio button picks how accounts
 * are chosen: all accounts, or by schedule, city, agent or account group. LoadGridData then fills
 * the left grid with those choices. The centre button turns the ticked left rows into a list of
 * matching accounts on the right grid, each one ticked. The OK button runs an opening-balance
 * query and a period query for each ticked right-grid code, adds a running balance, merges and
 * sorts all accounts, and passes the table to ReportRunner. dtLeftOriginal and dtRightOriginal
 * hold the tables behind each grid so the search boxes can filter them, and whatever a grid
 * currently shows, filtered or not, is what the next step reads.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;
using Newtonsoft.Json;         // ✅ For JsonConvert
using System.Net.Http;         // ✅ For HttpClient
using System.IO;          // ✅ For MemoryStream

namespace WindowsFormsApp
{
    public class MULTILEDGER : BaseForm
    {
        // Class-level variables
        string usergroup1;
        string firmcode1;

        // ✅ Store original table for search filtering
        private DataTable dtLeftOriginal;
        /// <summary>
        /// Table behind the right grid, replaced on every transfer. It is null until the first
        /// transfer, and until then the right search box does nothing.
        /// </summary>
        private DataTable dtRightOriginal;
        private System.Windows.Forms.TextBox dttodate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dtfromdate;
        private System.Windows.Forms.Label label16;
        private DataGridView dataGridleft;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private DataGridView dataGridRight;
        private Button centerbutton;
        private Button btnok;
        private Button button1;
        private Button button2;
        private Button btnleft_all;
        private Button btnleft_invert;
        private Button btnleft_clear;
        private Button btnclear_right;
        private Button btninvert_right;
        private Button btnseleall_right;
        private Panel panel1;
        private DataGridViewCheckBoxColumn leftyn;
        private DataGridViewTextBoxColumn leftname;
        private DataGridViewTextBoxColumn leftcode;
        private TextBox SEARCHGRIDLEFT;
        private TextBox SEARCHGRIDRIGHT;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn city;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CheckBox PAGEJECT;
        private CheckBox checkBoxHAIRLINE;
        private FavouriteLabel favouriteLabel1;
        private System.ComponentModel.IContainer components = null;

        public MULTILEDGER()
        {
            InitializeComponent();

            // Assign usergroup1 & firmcode1 from app config / current selection
            usergroup1 = vpublic.c_groupcode;
            firmcode1 = C_GLOBAL.c_code;

            // These values go through Convert.ToDateTime, so if they hold text it cannot read, the
            // form fails to construct.
            DateTime fromPeriod = Convert.ToDateTime(FYSDATE1);
            DateTime toPeriod = Convert.ToDateTime(FYEDATE1);
            DateTime today = DateTime.Now.Date;

            // Both boxes use dd/MM/yyyy, the exact format btnok_Click parses back, so any edit by
            // the user must keep that form or the OK step fails.
            dtfromdate.Text = fromPeriod.ToString("dd/MM/yyyy");
            // The to date is capped at the period end: while today is inside the period the box
            // shows today, and once today passes the period end it shows the period end.
            dttodate.Text = (today > toPeriod ? toPeriod : today)
                                .ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Replaces the designer's grid columns with ones whose DataPropertyName matches the query
        /// aliases yn, name, city and code. The select, invert, clear and search code looks cells
        /// and columns up by these names, so renaming them here breaks those lookups.
        /// </summary>
        private void MULTILEDGER_Load(object sender, EventArgs e)
        {
            // --- LEFT GRID ---
            dataGridleft.AutoGenerateColumns = false;
            // Clearing drops the designer columns, whose property names such as leftyn and
            // leftname match no query alias.
            dataGridleft.Columns.Clear();
            // Hairline printing starts switched on every time the form loads, whatever the
            // designer set.
            checkBoxHAIRLINE.Checked = true;
            var leftYN = new DataGridViewCheckBoxColumn
            {
                HeaderText = "YN",
                Name = "yn",
                DataPropertyName = "yn",
                Width = 40,
                ReadOnly = false
            };
            var leftNameCol = new DataGridViewTextBoxColumn
            {
                HeaderText = "Name",
                Name = "name",
                DataPropertyName = "name",
                Width = 250,
                ReadOnly = true
            };
            var leftCodeCol = new DataGridViewTextBoxColumn
            {
                HeaderText = "Code",
                Name = "code",
                DataPropertyName = "code",
                Width = 100,
                ReadOnly = true
            };

            dataGridleft.Columns.AddRange(new DataGridViewColumn[]
            {
        leftYN, leftNameCol, leftCodeCol
            });

            // With no new-row placeholder, Rows.Count equals the number of bound rows, which the
            // empty checks in the transfer and OK handlers rely on.
            dataGridleft.AllowUserToAddRows = false;
            // The grid stays editable so the yn checkbox can be ticked, while each text column is
            // read-only on its own.
            dataGridleft.ReadOnly = false;

            // --- RIGHT GRID ---
            dataGridRight.AutoGenerateColumns = false;
            dataGridRight.Columns.Clear();

            var rightYN = new DataGridViewCheckBoxColumn
            {
                HeaderText = "YN",
                Name = "yn",
                DataPropertyName = "yn",
                Width = 40,
                ReadOnly = false
            };
            var rightNameCol = new DataGridViewTextBoxColumn
            {
                HeaderText = "Name",
                Name = "name",
                DataPropertyName = "name",
                Width = 200,
                ReadOnly = true
            };
            var rightCityCol = new DataGridViewTextBoxColumn
            {
                HeaderText = "City",
                Name = "city",
                DataPropertyName = "city",
                Width = 150,
                ReadOnly = true
            };
            var rightCodeCol = new DataGridViewTextBoxColumn
            {
                HeaderText = "Code",
                Name = "code",
                DataPropertyName = "code",
                Width = 100,
                ReadOnly = true
            };

            dataGridRight.Columns.AddRange(new DataGridViewColumn[]
            {
        rightYN, rightNameCol, rightCityCol, rightCodeCol
            });

            dataGridRight.AllowUserToAddRows = false;
            dataGridRight.ReadOnly = false;


        }
        /// <summary>
        /// CheckedChanged also fires on the button that is being unchecked, so each of the five
        /// handlers acts only when its own button becomes checked. Otherwise one click would load
        /// two lists.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                // Every row starts unticked through the bit 0 in yn. Accounts of the user's group
                // and those marked ALL are both listed, and the sch column is fetched but has no
                // grid column.
                string query = @"SELECT CAST(0 AS bit) AS yn, 
                                TRIM(pmas.name) AS name, 
                                pmas.city, 
                                pmas.code,pmas.sch
                         FROM pmas 
                        WHERE (pmas.usergroup = @usergroup OR pmas.usergroup = 'ALL') 
                         ORDER BY pmas.name";

                LoadGridData(query);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                // Schedules are listed without any user-group condition, so every schedule
                // appears.
                string query = @"SELECT CAST(0 AS bit) AS yn, trim(sch.name) AS name, sch.sch AS code 
                                 FROM sch 
                                 ORDER BY sch.name";

                LoadGridData(query);
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                // GROUP BY yields one row per distinct city. Both name and code carry the city,
                // and the transfer step reads the name column for this mode.
                string query = @"SELECT CAST(0 AS bit) AS yn, trim(pmas.city) AS name, pmas.city AS code
                                 FROM pmas 
                                 WHERE pmas.usergroup = @usergroup 
                                 GROUP BY pmas.city
                                 ORDER BY pmas.city";

                LoadGridData(query);
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                // Only rows of the exact user group appear here, with no ALL rows, unlike the
                // all-accounts list; the city and group lists use the same condition.
                string query = @"SELECT CAST(0 AS bit) AS yn, trim(agt.name) AS name, agt.code AS code
                                 FROM agt 
                                 WHERE agt.usergroup = @usergroup
                                 ORDER BY agt.name";

                LoadGridData(query);
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                // Group names are not trimmed here, unlike the other lists. The transfer step
                // reads the code column, so this does not affect matching.
                string query = @"SELECT CAST(0 AS bit) AS yn, groupmas.name AS name, groupmas.code AS code
                                 FROM groupmas 
                                 WHERE groupmas.usergroup = @usergroup
                                 ORDER BY groupmas.name";

                LoadGridData(query);
            }
        }

        private void LoadGridData(string query)
        {
            try
            {
                // Unbinding has to come first, because clearing the rows of a data-bound grid
                // throws.
                dataGridleft.DataSource = null;
                dataGridleft.Rows.Clear();

                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@usergroup", usergroup1 ?? "");

                    DataTable dt = new DataTable();
                    using (var adapter = new SqlDataAdapter(cmd))
                        adapter.Fill(dt);

                    // The bound table is kept as the base for search, so a search view shows the
                    // ticks made on the grid and keeps those made in it.
                    dtLeftOriginal = dt;  // ✅ Store fresh table for search
                    dataGridleft.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading data: " + ex.Message);
            }
        }

        private DataTable GetDataTable(string query, IList<string> inValues = null)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(query, conn))
            {
                cmd.Parameters.AddWithValue("@usergroup", usergroup1 ?? "");
                if (inValues != null)
                    for (int i = 0; i < inValues.Count; i++)
                        cmd.Parameters.AddWithValue("@p" + i, (object)inValues[i] ?? DBNull.Value);
                DataTable dt = new DataTable();
                using (var adapter = new SqlDataAdapter(cmd))
                    adapter.Fill(dt);
                return dt;
            }
        }
        /// <summary>
        /// This works on the grid's current rows, so while a search is active only the rows shown
        /// get ticked.
        /// </summary>
        private void btnleft_all_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridleft.Rows)
                row.Cells["yn"].Value = true;
        }

        /// <summary>
        /// A null cell counts as unticked, so inverting makes it ticked.
        /// </summary>
        private void btnleft_invert_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridleft.Rows)
            {
                bool current = Convert.ToBoolean(row.Cells["yn"].Value ?? false);
                row.Cells["yn"].Value = !current;
            }
        }

        private void btnleft_clear_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridleft.Rows)
                row.Cells["yn"].Value = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridRight_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same as the left-grid buttons but on the right grid; while a right-side search is
        /// active, only the rows shown change.
        /// </summary>
        private void btnseleall_right_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridRight.Rows)
                row.Cells["yn"].Value = true;
        }

        private void btninvert_right_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridRight.Rows)
            {
                bool current = Convert.ToBoolean(row.Cells["yn"].Value ?? false);
                row.Cells["yn"].Value = !current;
            }
        }

        private void btnclear_right_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridRight.Rows)
                row.Cells["yn"].Value = false;
        }

        /// <summary>
        /// Turns the ticked left rows into the matching account list for the current mode and binds
        /// it to the right grid, replacing whatever was there. Each mode builds an IN list with one
        /// placeholder per ticked row, and GetDataTable binds the values to those placeholders in
        /// the same order. The returned rows carry yn as 1, so every transferred account starts
        /// ticked.
        /// </summary>
        private void centerbutton_Click(object sender, EventArgs e)
        {
            // Transfer left-selected rows to right grid
            try
            {
                // The count is of the rows shown, so a search that matches nothing also stops
                // here.
                if (dataGridleft.Rows.Count == 0)
                {
                    MessageBox.Show("No records on left grid.");
                    return;
                }

                DataTable selectedRows = new DataTable();

                // ✅ Pehle source decide karo — search active hai ya nahi
                DataTable sourceTable;
                // With a search active, only the filtered rows are copied, so ticks on rows hidden
                // by the search are not transferred.
                if (dataGridleft.DataSource is DataView dv)
                    sourceTable = dv.ToTable();        // Search filtered view
                else
                    sourceTable = (DataTable)dataGridleft.DataSource;

                // Ticked accounts are looked up again by code. This applies the user-group
                // condition again and orders the result by schedule code, then name.
                if (radioButton1.Checked)
                {
                    var checkedRows = sourceTable.AsEnumerable()
                                        .Where(r => Convert.ToBoolean(r["yn"]))
                                        .ToList();

                    if (checkedRows.Count == 0)
                    {
                        MessageBox.Show("No party selected.");
                        return;
                    }

                    // Example: three ticked rows give @p0,@p1,@p2, and their codes, taken in the
                    // same order, fill those three parameters.
                    string codeList = string.Join(",", checkedRows.Select((r, i) => "@p" + i));

                    string query = $@"
                SELECT CAST(1 AS bit) AS yn, TRIM(pmas.name) AS name, TRIM(pmas.city) AS city, pmas.code,pmas.sch
                FROM pmas
               WHERE (pmas.usergroup = @usergroup OR pmas.usergroup = 'ALL') AND pmas.code IN ({codeList}) 
                ORDER BY pmas.sch, pmas.name";
                    selectedRows = GetDataTable(query, checkedRows.Select(r => r.Field<string>("code")).ToList());
                }
                else if (radioButton2.Checked)
                {
                    // In this mode the left code column holds sch.sch, so these are schedule codes
                    // matched against sch.sch.
                    var names = sourceTable.AsEnumerable()
                                  .Where(r => Convert.ToBoolean(r["yn"]))
                                  .Select(r => r.Field<string>("code"))
                                  .ToList();

                    if (names.Count == 0)
                    {
                        MessageBox.Show("No schedule selected.");
                        return;
                    }

                    string nameList = string.Join(",", names.Select((c, i) => "@p" + i));

                    string query = $@"
                SELECT CAST(1 AS bit) AS yn, TRIM(pmas.name) AS name, TRIM(pmas.city) AS city, pmas.code
                FROM pmas
                INNER JOIN sch ON pmas.sch = sch.sch
               WHERE (pmas.usergroup = @usergroup OR pmas.usergroup = 'ALL')  AND sch.sch IN ({nameList})
                ORDER BY SCH.NAME, pmas.name";
                    selectedRows = GetDataTable(query, names);
                }
                else if (radioButton3.Checked)
                {
                    // Here the name column is read; for this mode it holds the trimmed city.
                    var names = sourceTable.AsEnumerable()
                                  .Where(r => Convert.ToBoolean(r["yn"]))
                                  .Select(r => r.Field<string>("name"))
                                  .ToList();

                    if (names.Count == 0)
                    {
                        MessageBox.Show("No city selected.");
                        return;
                    }

                    string nameList = string.Join(",", names.Select((c, i) => "@p" + i));

                    string query = $@"
                SELECT CAST(1 AS bit) AS yn, TRIM(pmas.name) AS name, TRIM(pmas.city) AS city, pmas.code
                FROM pmas
                WHERE pmas.usergroup = @usergroup AND pmas.city IN ({nameList})
                ORDER BY pmas.city, pmas.name";
                    selectedRows = GetDataTable(query, names);
                }
                else if (radioButton4.Checked)
                {
                    // These are agent codes, and accounts are found through pmas.agt.
                    var names = sourceTable.AsEnumerable()
                                  .Where(r => Convert.ToBoolean(r["yn"]))
                                  .Select(r => r.Field<string>("code"))
                                  .ToList();

                    if (names.Count == 0)
                    {
                        MessageBox.Show("No agent selected.");
                        return;
                    }

                    string nameList = string.Join(",", names.Select((c, i) => "@p" + i));

                    string query = $@"
                SELECT CAST(1 AS bit) AS yn, TRIM(pmas.name) AS name, TRIM(pmas.city) AS city, pmas.code
                FROM pmas
                INNER JOIN agt ON pmas.agt = agt.code
                WHERE pmas.usergroup = @usergroup AND agt.code IN ({nameList})
                ORDER BY agt.name ,pmas.name";
                    selectedRows = GetDataTable(query, names);
                }
                else if (radioButton5.Checked)
                {
                    // These are group codes, and accounts are found through pmas.grpcode.
                    var names = sourceTable.AsEnumerable()
                                  .Where(r => Convert.ToBoolean(r["yn"]))
                                  .Select(r => r.Field<string>("code"))
                                  .ToList();

                    if (names.Count == 0)
                    {
                        MessageBox.Show("No group selected.");
                        return;
                    }

                    string nameList = string.Join(",", names.Select((c, i) => "@p" + i));

                    string query = $@"
                SELECT CAST(1 AS bit) AS yn, TRIM(pmas.name) AS name, TRIM(pmas.city) AS city, pmas.code
                FROM pmas
                INNER JOIN groupmas ON pmas.grpcode = groupmas.code
                WHERE pmas.usergroup = @usergroup AND groupmas.code IN ({nameList})
                ORDER BY groupmas.name ,pmas.name";
                    selectedRows = GetDataTable(query, names);
                }

                // When no mode is checked, selectedRows is still the empty table created above, so
                // this message covers that case as well.
                if (selectedRows == null || selectedRows.Rows.Count == 0)
                {
                    MessageBox.Show("No matching records found.");
                    return;
                }

                // The grid is unbound before Rows.Clear for the same reason as in LoadGridData.
                dataGridRight.DataSource = null;
                dataGridRight.Rows.Clear();
                dataGridRight.AutoGenerateColumns = false;
                dataGridRight.DataSource = selectedRows;
                // Right grid search works off this table, so its ticks carry into the search view.
                dtRightOriginal = selectedRows;  // ✅ Store fresh right grid for search
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error transferring data: " + ex.Message);
            }

        }
        /// <summary>
        /// Filters the left grid to rows whose name or code contains the typed text. Single quotes
        /// are doubled so they stay inside the RowFilter string literal. A % or * inside the typed
        /// text lands in the middle of the LIKE pattern, which the DataView expression parser
        /// rejects, and the catch block shows that error.
        /// </summary>
        private void SEARCHGRIDLEFT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Before any mode is picked there is no table to filter.
                if (dtLeftOriginal == null) return;

                string filter = SEARCHGRIDLEFT.Text.Trim().Replace("'", "''");

                // Clearing the box rebinds the full table, so every row shows again with its
                // ticks.
                if (string.IsNullOrEmpty(filter))
                {
                    dataGridleft.DataSource = dtLeftOriginal; // ← original reset
                    return;
                }

                DataView dv = new DataView(dtLeftOriginal);
                // The filter runs on a view over dtLeftOriginal, the grid's own table, so
                // checkbox ticks carry over into the filtered view.
                dv.RowFilter = $"name LIKE '%{filter}%' OR code LIKE '%{filter}%'";
                dataGridleft.DataSource = dv;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Left Search Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Works the same way as the left search but also matches city, and it has nothing to do
        /// until the first transfer.
        /// </summary>
        private void SEARCHGRIDRIGHT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (dtRightOriginal == null) return;

                string filter = SEARCHGRIDRIGHT.Text.Trim().Replace("'", "''");

                if (string.IsNullOrEmpty(filter))
                {
                    dataGridRight.DataSource = dtRightOriginal; // ← original reset
                    return;
                }

                DataView dv = new DataView(dtRightOriginal);
                dv.RowFilter = $"name LIKE '%{filter}%' OR city LIKE '%{filter}%' OR code LIKE '%{filter}%'";
                dataGridRight.DataSource = dv;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Right Search Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Builds the report data. For each distinct ticked code it fetches an opening row and the
        /// period entries, then works out that account's running balance. It then merges and sorts
        /// all accounts before running the report. Any error, including a date box that does not
        /// parse as dd/MM/yyyy, ends in the catch block with a message.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridRight.Rows.Count == 0)
                {
                    MessageBox.Show("No records on right grid.");
                    return;
                }

                // ✅ Search filter active hai toh DataView se DataTable banao
                DataTable dt;
                // As in the transfer step, an active search limits the report to ticked rows that
                // match it.
                if (dataGridRight.DataSource is DataView dv)
                    dt = dv.ToTable();
                else
                    dt = (DataTable)dataGridRight.DataSource;

                // ✅ Checked (yn = true) rows ke codes nikalo
                var checkedCodes = dt.AsEnumerable()
                                     .Where(r => Convert.ToBoolean(r["yn"]))
                                     .Select(r => r.Field<string>("code"))
                                     .Distinct()
                                     .ToList();

                // Because of Distinct above, a code listed more than once is reported only once.
                // If nothing is ticked, the handler stops here.
                if (checkedCodes.Count == 0)
                {
                    MessageBox.Show("Please select at least one account to generate report.");
                    return;
                }

                // ✅ Date range ParseExact se
                DateTime fromDate = DateTime.ParseExact(dtfromdate.Text, "dd/MM/yyyy", null);
                DateTime toDate = DateTime.ParseExact(dttodate.Text, "dd/MM/yyyy", null);

                // ✅ Combined DataTable banao — sirf selected checkbox accounts ki
                DataTable combinedData = new DataTable();
                // The column names match the aliases of both ledger queries, because ImportRow
                // copies values by column name; a column that no query returns would stay null.
                combinedData.Columns.Add("date", typeof(DateTime));
                combinedData.Columns.Add("book", typeof(string));
                combinedData.Columns.Add("vn", typeof(string));
                combinedData.Columns.Add("description", typeof(string));
                combinedData.Columns.Add("debit", typeof(decimal));
                combinedData.Columns.Add("credit", typeof(decimal));
                combinedData.Columns.Add("runbal", typeof(decimal));
                combinedData.Columns.Add("bal", typeof(string));
                combinedData.Columns.Add("unq", typeof(string));
                combinedData.Columns.Add("pcode", typeof(string));
                combinedData.Columns.Add("pname", typeof(string));
                combinedData.Columns.Add("city", typeof(string));

                combinedData.Columns.Add("schedule", typeof(string));
                combinedData.Columns.Add("schcode", typeof(string));

                // One open connection serves both queries for every account in the loop.
                using (var conn = DatabaseHelper.OpenConnection())
                {
                    // ✅ Sirf checkbox selected accounts pe loop — dataGridRight.Rows nahi
                    foreach (string pcode in checkedCodes)
                    {
                        // === Opening Balance ===
                        DataTable opData = new DataTable();
                        // Nets every ledger entry of this firm and account dated before the from
                        // date into a single row, placed on the debit or credit side. Example:
                        // earlier debits of 1000 and credits of 600 give debit 400 and credit 0,
                        // and equal totals give 0 on both sides. An account with no earlier
                        // entries returns no row at all, so its running balance starts from zero
                        // at the first period entry.
                        using (var cmd = new SqlCommand(@"
SELECT 
    @FromDate AS date, '' AS book, '0' AS vn,
    'OPENING BALANCE' AS description,
    CASE WHEN SUM(l.debit - l.credit) > 0 THEN SUM(l.debit - l.credit) ELSE 0 END AS debit,
    CASE WHEN SUM(l.credit - l.debit) > 0 THEN SUM(l.credit - l.debit) ELSE 0 END AS credit,
    0 AS runbal, '' AS bal,
    'OPENING' AS unq,
    @PCode AS pcode,
    p.name AS pname,p.city as city ,
    s.name AS schedule,
    s.sch AS schcode
FROM ledger l
INNER JOIN pmas p ON l.pcode = p.code
LEFT OUTER  JOIN sch  s ON p.sch = s.sch
WHERE l.firmcode=@Firmcode AND l.pcode=@PCode AND l.date < @FromDate
GROUP BY p.name,p.city ,s.name,s.sch;", conn))
                        {
                            cmd.Parameters.AddWithValue("@Firmcode", C_GLOBAL.c_code);
                            cmd.Parameters.AddWithValue("@PCode", pcode);            // ✅ checkbox code se bind
                            cmd.Parameters.AddWithValue("@FromDate", fromDate);       // ✅ ParseExact se DateTime
                            new SqlDataAdapter(cmd).Fill(opData);

                        }

                        // === Ledger Entries ===
                        DataTable ledgerData = new DataTable();
                        // Period entries include both the from date and the to date. There is no
                        // ORDER BY; the rows are put in the report's date order below.
                        using (var cmd = new SqlCommand(@"
SELECT 
    l.date,l.book,l.vn,
    LTRIM(ISNULL(l.narration,'')) + ' ' + LTRIM(ISNULL(l.opnarration,'')) AS description,
    l.debit,l.credit,0 AS runbal,'' AS bal,l.unq,
    l.pcode,p.name AS pname,p.city as city , s.name AS schedule,s.sch AS schcode
FROM ledger l
INNER JOIN pmas p ON l.pcode = p.code
LEFT OUTER JOIN sch s ON p.sch = s.sch
WHERE l.firmcode=@Firmcode AND l.pcode=@PCode
AND l.date>=@FromDate AND l.date<=@ToDate;", conn))
                        {
                            cmd.Parameters.AddWithValue("@Firmcode", C_GLOBAL.c_code);
                            cmd.Parameters.AddWithValue("@PCode", pcode);            // ✅ checkbox code se bind
                            cmd.Parameters.AddWithValue("@FromDate", fromDate);       // ✅ ParseExact
                            cmd.Parameters.AddWithValue("@ToDate", toDate);           // ✅ ParseExact
                            new SqlDataAdapter(cmd).Fill(ledgerData);
                        }

                        // === Combine + Running Balance ===
                        DataTable tempAccount = opData.Clone();
                        // A column's DataType can change only while its table holds no rows, so
                        // this must happen on the empty clone, before any ImportRow.
                        tempAccount.Columns["runbal"].DataType = typeof(decimal); // query gives 0 as int
                        // Adds any ledger column that the opening query lacks; columns already
                        // present keep the opening query's types.
                        foreach (DataColumn col in ledgerData.Columns)
                            if (!tempAccount.Columns.Contains(col.ColumnName))
                                tempAccount.Columns.Add(col.ColumnName, col.DataType);

                        // The opening row is imported first, so the running balance starts from
                        // it.
                        foreach (DataRow row in opData.Rows)
                            tempAccount.ImportRow(row);
                        // Orders period entries by date, then by VN as a number, so 9 comes before
                        // 10 and non-numeric VNs come after all numeric ones, then by book text.
                        foreach (DataRow row in ledgerData.AsEnumerable().OrderBy(r => r.Field<DateTime>("date"))
                                     .ThenBy(r => int.TryParse(r["vn"]?.ToString(), out int v) ? v : int.MaxValue).ThenBy(r => r["book"].ToString()))
                            tempAccount.ImportRow(row);

                        decimal running = 0;
                        // Running balance is credit minus debit, accumulated in row order: the
                        // opening row first, then the period entries by date, VN and book, as the
                        // report prints them. Example: opening credit 500, then debit 200 and credit
                        // 50, gives 500, 300, 350, all marked CR. A negative total is marked DR,
                        // and exactly zero gets an empty marker.
                        foreach (DataRow row in tempAccount.Rows)
                        {
                            // A null amount counts as zero on either side.
                            decimal debit = row["debit"] == DBNull.Value ? 0 : Convert.ToDecimal(row["debit"]);
                            decimal credit = row["credit"] == DBNull.Value ? 0 : Convert.ToDecimal(row["credit"]);

                            running += credit - debit;
                            row["runbal"] = running;
                            row["bal"] = running > 0 ? "CR" : (running < 0 ? "DR" : "");
                        }

                        foreach (DataRow row in tempAccount.Rows)
                            combinedData.ImportRow(row);
                    }
                }

                // This check must stay before the sort below, because CopyToDataTable throws on an
                // empty sequence. After the sort, accounts without a schedule come first, since
                // their empty schedule code sorts lowest. Within an account, the opening row
                // normally leads, because it carries the from date, which no period entry
                // precedes, and VN 0.
                if (combinedData.Rows.Count == 0)
                {
                    MessageBox.Show("No ledger records found.");
                    return;
                }

                // ✅ Sorting
                // ✅ Schedule Code → Name → Date
                combinedData = combinedData.AsEnumerable()
                    .OrderBy(r => r["schcode"].ToString())       // 1st by Schedule Code
                    .ThenBy(r => r["pname"].ToString())        // 2nd by Account Name
                    .ThenBy(r => r.Field<DateTime>("date"))    // 3rd by Date
                    .ThenBy(r => int.TryParse(r["vn"]?.ToString(), out int v) ? v : int.MaxValue) // 4th by VN
                    .ThenBy(r => r["book"].ToString())
                    .CopyToDataTable();

                // The page-eject box picks the report layout and is also passed below as the
                // PageBreak parameter.
                string reportName = PAGEJECT.Checked ? "LEDGERMULTI_NEWPAGE" : "LEDGERMULTI";

                // The dates passed here are read from the same boxes as before, so they match the
                // range used in the queries.
                ReportRunner.Run(
                    reportName,
                    combinedData,
                    "LDG",
                    DateTime.ParseExact(dtfromdate.Text, "dd/MM/yyyy", null),
                    DateTime.ParseExact(dttodate.Text, "dd/MM/yyyy", null),
                true,
                rpt => {
                    rpt.SetParameterValue("PageBreak", PAGEJECT.Checked);
                    rpt.SetParameterValue("HAIRLINE", checkBoxHAIRLINE.Checked);
                }
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }


        private void PAGEJECT_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container only when called through Dispose, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and wires each event handler defined above. The grid columns it adds
        /// are replaced in MULTILEDGER_Load, so their names and property names set here play no
        /// part in binding once the form has loaded.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.dttodate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtfromdate = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dataGridleft = new DataGridView();
            this.leftyn = new DataGridViewCheckBoxColumn();
            this.leftname = new DataGridViewTextBoxColumn();
            this.leftcode = new DataGridViewTextBoxColumn();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.dataGridRight = new DataGridView();
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.city = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.centerbutton = new Button();
            this.btnok = new Button();
            this.button1 = new Button();
            this.button2 = new Button();
            this.btnleft_all = new Button();
            this.btnleft_invert = new Button();
            this.btnleft_clear = new Button();
            this.btnclear_right = new Button();
            this.btninvert_right = new Button();
            this.btnseleall_right = new Button();
            this.panel1 = new Panel();
            this.SEARCHGRIDLEFT = new TextBox();
            this.SEARCHGRIDRIGHT = new TextBox();
            this.PAGEJECT = new CheckBox();
            this.checkBoxHAIRLINE = new CheckBox();
            this.favouriteLabel1 = new FavouriteLabel();
            ((ISupportInitialize)this.dataGridleft).BeginInit();
            ((ISupportInitialize)this.dataGridRight).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dttodate
            // 
            this.dttodate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dttodate.Location = new Point(302, 56);
            this.dttodate.Name = "dttodate";
            this.dttodate.Size = new Size(105, 24);
            this.dttodate.TabIndex = 151;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(268, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 18);
            this.label2.TabIndex = 153;
            this.label2.Text = "TO";
            // 
            // dtfromdate
            // 
            this.dtfromdate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtfromdate.Location = new Point(154, 56);
            this.dtfromdate.Name = "dtfromdate";
            this.dtfromdate.Size = new Size(105, 24);
            this.dtfromdate.TabIndex = 150;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(42, 59);
            this.label16.Name = "label16";
            this.label16.Size = new Size(105, 18);
            this.label16.TabIndex = 152;
            this.label16.Text = "FROM DATE";
            // 
            // dataGridleft
            // 
            this.dataGridleft.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridleft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridleft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridleft.Columns.AddRange(new DataGridViewColumn[] {
            this.leftyn,
            this.leftname,
            this.leftcode});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridleft.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridleft.Location = new Point(271, 145);
            this.dataGridleft.Name = "dataGridleft";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridleft.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridleft.Size = new Size(438, 406);
            this.dataGridleft.TabIndex = 156;
            // 
            // leftyn
            // 
            this.leftyn.DataPropertyName = "leftyn";
            this.leftyn.HeaderText = "YN";
            this.leftyn.Name = "leftyn";
            this.leftyn.Resizable = DataGridViewTriState.True;
            this.leftyn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.leftyn.Width = 30;
            // 
            // leftname
            // 
            this.leftname.DataPropertyName = "leftname";
            this.leftname.FillWeight = 350F;
            this.leftname.HeaderText = "NAME";
            this.leftname.Name = "leftname";
            this.leftname.Width = 350;
            // 
            // leftcode
            // 
            this.leftcode.DataPropertyName = "code";
            this.leftcode.HeaderText = "LEFTCODE";
            this.leftcode.Name = "leftcode";
            this.leftcode.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new Point(18, 10);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(128, 20);
            this.radioButton1.TabIndex = 158;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "ALL ACCOUNT";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new Point(18, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(148, 20);
            this.radioButton2.TabIndex = 159;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "SCHEDULE WISE";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.Location = new Point(18, 76);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(101, 20);
            this.radioButton3.TabIndex = 160;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "CITY WISE";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton4.Location = new Point(18, 111);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(119, 20);
            this.radioButton4.TabIndex = 161;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "AGENT WISE";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5.Location = new Point(18, 143);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(198, 20);
            this.radioButton5.TabIndex = 162;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "ACCOUNT GROUP WISE";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // dataGridRight
            // 
            this.dataGridRight.BackgroundColor = Color.White;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRight.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.name,
            this.city,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dataGridRight.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridRight.Location = new Point(795, 145);
            this.dataGridRight.Name = "dataGridRight";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dataGridRight.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridRight.Size = new Size(502, 406);
            this.dataGridRight.TabIndex = 163;
            this.dataGridRight.CellContentClick += new DataGridViewCellEventHandler(this.dataGridRight_CellContentClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "yn";
            this.dataGridViewCheckBoxColumn1.HeaderText = "YN";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 30;
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.FillWeight = 350F;
            this.name.HeaderText = "NAME";
            this.name.Name = "name";
            this.name.Width = 250;
            // 
            // city
            // 
            this.city.DataPropertyName = "city";
            this.city.HeaderText = "CITY";
            this.city.Name = "city";
            this.city.Width = 170;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "code";
            this.dataGridViewTextBoxColumn2.HeaderText = "code";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // centerbutton
            // 
            this.centerbutton.BackColor = Color.LavenderBlush;
            this.centerbutton.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.centerbutton.ForeColor = Color.Brown;
            this.centerbutton.Location = new Point(715, 304);
            this.centerbutton.Name = "centerbutton";
            this.centerbutton.Size = new Size(75, 67);
            this.centerbutton.TabIndex = 164;
            this.centerbutton.Text = ">";
            this.centerbutton.UseVisualStyleBackColor = false;
            this.centerbutton.Click += new EventHandler(this.centerbutton_Click);
            // 
            // btnok
            // 
            this.btnok.BackColor = Color.LavenderBlush;
            this.btnok.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnok.ForeColor = Color.Brown;
            this.btnok.Location = new Point(542, 47);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(123, 40);
            this.btnok.TabIndex = 165;
            this.btnok.Text = "&OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.LavenderBlush;
            this.button1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.Brown;
            this.button1.Location = new Point(671, 47);
            this.button1.Name = "button1";
            this.button1.Size = new Size(118, 40);
            this.button1.TabIndex = 166;
            this.button1.Text = "CL&OSE";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.LavenderBlush;
            this.button2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.Brown;
            this.button2.Location = new Point(795, 47);
            this.button2.Name = "button2";
            this.button2.Size = new Size(124, 40);
            this.button2.TabIndex = 167;
            this.button2.Text = "&WHATSAPP";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // btnleft_all
            // 
            this.btnleft_all.BackColor = Color.LavenderBlush;
            this.btnleft_all.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnleft_all.ForeColor = Color.Brown;
            this.btnleft_all.Location = new Point(291, 557);
            this.btnleft_all.Name = "btnleft_all";
            this.btnleft_all.Size = new Size(126, 29);
            this.btnleft_all.TabIndex = 168;
            this.btnleft_all.Text = "SELECT ALL";
            this.btnleft_all.UseVisualStyleBackColor = false;
            this.btnleft_all.Click += new EventHandler(this.btnleft_all_Click);
            // 
            // btnleft_invert
            // 
            this.btnleft_invert.BackColor = Color.LavenderBlush;
            this.btnleft_invert.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnleft_invert.ForeColor = Color.Brown;
            this.btnleft_invert.Location = new Point(426, 557);
            this.btnleft_invert.Name = "btnleft_invert";
            this.btnleft_invert.Size = new Size(126, 29);
            this.btnleft_invert.TabIndex = 169;
            this.btnleft_invert.Text = "INVERT SEL.";
            this.btnleft_invert.UseVisualStyleBackColor = false;
            this.btnleft_invert.Click += new EventHandler(this.btnleft_invert_Click);
            // 
            // btnleft_clear
            // 
            this.btnleft_clear.BackColor = Color.LavenderBlush;
            this.btnleft_clear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnleft_clear.ForeColor = Color.Brown;
            this.btnleft_clear.Location = new Point(561, 557);
            this.btnleft_clear.Name = "btnleft_clear";
            this.btnleft_clear.Size = new Size(126, 29);
            this.btnleft_clear.TabIndex = 170;
            this.btnleft_clear.Text = "CLEAR ALL";
            this.btnleft_clear.UseVisualStyleBackColor = false;
            this.btnleft_clear.Click += new EventHandler(this.btnleft_clear_Click);
            // 
            // btnclear_right
            // 
            this.btnclear_right.BackColor = Color.LavenderBlush;
            this.btnclear_right.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnclear_right.ForeColor = Color.Brown;
            this.btnclear_right.Location = new Point(1127, 557);
            this.btnclear_right.Name = "btnclear_right";
            this.btnclear_right.Size = new Size(126, 29);
            this.btnclear_right.TabIndex = 173;
            this.btnclear_right.Text = "CLEAR ALL";
            this.btnclear_right.UseVisualStyleBackColor = false;
            this.btnclear_right.Click += new EventHandler(this.btnclear_right_Click);
            // 
            // btninvert_right
            // 
            this.btninvert_right.BackColor = Color.LavenderBlush;
            this.btninvert_right.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btninvert_right.ForeColor = Color.Brown;
            this.btninvert_right.Location = new Point(992, 557);
            this.btninvert_right.Name = "btninvert_right";
            this.btninvert_right.Size = new Size(126, 29);
            this.btninvert_right.TabIndex = 172;
            this.btninvert_right.Text = "INVERT SEL.";
            this.btninvert_right.UseVisualStyleBackColor = false;
            this.btninvert_right.Click += new EventHandler(this.btninvert_right_Click);
            // 
            // btnseleall_right
            // 
            this.btnseleall_right.BackColor = Color.LavenderBlush;
            this.btnseleall_right.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnseleall_right.ForeColor = Color.Brown;
            this.btnseleall_right.Location = new Point(857, 557);
            this.btnseleall_right.Name = "btnseleall_right";
            this.btnseleall_right.Size = new Size(126, 29);
            this.btnseleall_right.TabIndex = 171;
            this.btnseleall_right.Text = "SELECT ALL";
            this.btnseleall_right.UseVisualStyleBackColor = false;
            this.btnseleall_right.Click += new EventHandler(this.btnseleall_right_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.SeaShell;
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new Point(27, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(231, 245);
            this.panel1.TabIndex = 174;
            // 
            // SEARCHGRIDLEFT
            // 
            this.SEARCHGRIDLEFT.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SEARCHGRIDLEFT.Location = new Point(349, 115);
            this.SEARCHGRIDLEFT.Name = "SEARCHGRIDLEFT";
            this.SEARCHGRIDLEFT.Size = new Size(338, 24);
            this.SEARCHGRIDLEFT.TabIndex = 175;
            this.SEARCHGRIDLEFT.TextChanged += new EventHandler(this.SEARCHGRIDLEFT_TextChanged);
            // 
            // SEARCHGRIDRIGHT
            // 
            this.SEARCHGRIDRIGHT.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SEARCHGRIDRIGHT.Location = new Point(867, 115);
            this.SEARCHGRIDRIGHT.Name = "SEARCHGRIDRIGHT";
            this.SEARCHGRIDRIGHT.Size = new Size(338, 24);
            this.SEARCHGRIDRIGHT.TabIndex = 176;
            this.SEARCHGRIDRIGHT.TextChanged += new EventHandler(this.SEARCHGRIDRIGHT_TextChanged);
            // 
            // PAGEJECT
            // 
            this.PAGEJECT.AutoSize = true;
            this.PAGEJECT.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PAGEJECT.Location = new Point(60, 413);
            this.PAGEJECT.Name = "PAGEJECT";
            this.PAGEJECT.Size = new Size(165, 22);
            this.PAGEJECT.TabIndex = 177;
            this.PAGEJECT.Text = "हर खाते के लिए नया पेज ";
            this.PAGEJECT.UseVisualStyleBackColor = true;
            this.PAGEJECT.CheckedChanged += new EventHandler(this.PAGEJECT_CheckedChanged);
            // 
            // checkBoxHAIRLINE
            // 
            this.checkBoxHAIRLINE.AutoSize = true;
            this.checkBoxHAIRLINE.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHAIRLINE.Location = new Point(60, 115);
            this.checkBoxHAIRLINE.Name = "checkBoxHAIRLINE";
            this.checkBoxHAIRLINE.Size = new Size(160, 22);
            this.checkBoxHAIRLINE.TabIndex = 178;
            this.checkBoxHAIRLINE.Text = "PRINT HAIR LINE";
            this.checkBoxHAIRLINE.UseVisualStyleBackColor = true;
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = Cursors.Hand;
            this.favouriteLabel1.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.favouriteLabel1.ForeColor = Color.Maroon;
            this.favouriteLabel1.Location = new Point(1219, 54);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new Size(97, 15);
            this.favouriteLabel1.TabIndex = 179;
            this.favouriteLabel1.Text = "Create Shortcut";
            // 
            // MULTILEDGER
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1375, 629);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.checkBoxHAIRLINE);
            this.Controls.Add(this.PAGEJECT);
            this.Controls.Add(this.SEARCHGRIDRIGHT);
            this.Controls.Add(this.SEARCHGRIDLEFT);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnclear_right);
            this.Controls.Add(this.btninvert_right);
            this.Controls.Add(this.btnseleall_right);
            this.Controls.Add(this.btnleft_clear);
            this.Controls.Add(this.btnleft_invert);
            this.Controls.Add(this.btnleft_all);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.centerbutton);
            this.Controls.Add(this.dataGridRight);
            this.Controls.Add(this.dataGridleft);
            this.Controls.Add(this.dttodate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtfromdate);
            this.Controls.Add(this.label16);
            this.Name = "MULTILEDGER";
            this.Text = "MULTILEDGER";
            this.Load += new EventHandler(this.MULTILEDGER_Load);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.dtfromdate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dttodate, 0);
            this.Controls.SetChildIndex(this.dataGridleft, 0);
            this.Controls.SetChildIndex(this.dataGridRight, 0);
            this.Controls.SetChildIndex(this.centerbutton, 0);
            this.Controls.SetChildIndex(this.btnok, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.btnleft_all, 0);
            this.Controls.SetChildIndex(this.btnleft_invert, 0);
            this.Controls.SetChildIndex(this.btnleft_clear, 0);
            this.Controls.SetChildIndex(this.btnseleall_right, 0);
            this.Controls.SetChildIndex(this.btninvert_right, 0);
            this.Controls.SetChildIndex(this.btnclear_right, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.SEARCHGRIDLEFT, 0);
            this.Controls.SetChildIndex(this.SEARCHGRIDRIGHT, 0);
            this.Controls.SetChildIndex(this.PAGEJECT, 0);
            this.Controls.SetChildIndex(this.checkBoxHAIRLINE, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            ((ISupportInitialize)this.dataGridleft).EndInit();
            ((ISupportInitialize)this.dataGridRight).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
