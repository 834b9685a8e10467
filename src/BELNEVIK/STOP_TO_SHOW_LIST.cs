/*
 * Lists the current firm's purchase bills that are flagged STOP_TO_SHOW = 1 and dated within the
 * financial year, and lets the user clear that flag on chosen bills. Load sets up the grid and
 * calls LoadDetail, which queries the bills, copies them into a local table with a Select checkbox
 * ticked by default, and binds it. EDIT unlocks only the checkbox column and enables SAVE. SAVE
 * sets STOP_TO_SHOW to NULL for every unticked row, then reloads, so restored bills drop out of
 * the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    public partial class STOP_TO_SHOW_LIST : WindowsFormsApp.BaseForm2
    {
        /// <summary>
        /// Table last bound to the grid; EDIT and SAVE check it for null or no rows before doing
        /// anything.
        /// </summary>
        private DataTable _detail;

        public STOP_TO_SHOW_LIST()
        {
            InitializeComponent();
        }

        private void STOP_TO_SHOW_LIST_Load(object sender, EventArgs e)
        {
            dataGridView1.RowHeadersVisible = false;
            // Fixed-width columns are needed so the widths set in SetGridColumnWidths are not
            // overridden by auto-sizing.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            // SAVE stays disabled until EDIT is pressed, so no update can run from the initial
            // read-only view.
            button1SAVE.Enabled = false;

            LoadDetail();
        }

        private void LoadDetail()
        {
            // Built by hand rather than bound straight to the query result so the grid gets a YN
            // checkbox column and a BILLDATE column holding text.
            DataTable dt = new DataTable();
            dt.Columns.Add("UNQ");
            dt.Columns.Add("YN", typeof(bool));
            dt.Columns.Add("BILLDATE");
            dt.Columns.Add("BILLNO");
            dt.Columns.Add("PARTYNAME");
            dt.Columns.Add("TAXABLE", typeof(decimal));
            dt.Columns.Add("CGST", typeof(decimal));
            dt.Columns.Add("SGST", typeof(decimal));
            dt.Columns.Add("IGST", typeof(decimal));
            dt.Columns.Add("BILLVALUE", typeof(decimal));
            dt.Columns["YN"].DefaultValue = true;

            string firm = C_GLOBAL.c_code;
            DateTime fd = WindowsFormsApp.BaseForm.FYSDATE1;
            DateTime td = WindowsFormsApp.BaseForm.FYEDATE1;

            // BETWEEN includes both ends, so bills dated exactly on the year's start or end date
            // are listed; only rows with a matching PMAS party code appear because of the inner
            // join.
            const string sql = @"
SELECT 
    U.UNQ,
    U.BILLNO,
    U.[DATE] AS BILLDATE,
    P.NAME AS PARTYNAME,
    U.TTAXABLEAMT AS TAXABLE,
    U.TCGST AS CGST,
    U.TSGST AS SGST,
    U.TIGST AS IGST,
    U.AMT AS BILLVALUE
FROM PURC U
INNER JOIN PMAS P ON U.PCODE = P.CODE
WHERE U.FIRMCODE = @firm
  AND U.STOP_TO_SHOW = 1
  AND U.[DATE] BETWEEN @fd AND @td
ORDER BY U.[DATE]";

            using (var cn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@firm", firm);
                cmd.Parameters.AddWithValue("@fd", fd);
                cmd.Parameters.AddWithValue("@td", td);

                var da = new SqlDataAdapter(cmd);
                var tmp = new DataTable();
                da.Fill(tmp);

                foreach (DataRow r in tmp.Rows)
                {
                    // YN is set to true for every row, so all bills start ticked; the date is
                    // turned into day/month/year text, which means the grid treats that column as
                    // a string.
                    dt.Rows.Add(
                        r["UNQ"],
                        true,
                        Convert.ToDateTime(r["BILLDATE"]).ToString("dd/MM/yyyy"),
                        r["BILLNO"],
                        r["PARTYNAME"],
                        r["TAXABLE"],
                        r["CGST"],
                        r["SGST"],
                        r["IGST"],
                        r["BILLVALUE"]);
                }
            }

            _detail = dt;
            dataGridView1.DataSource = dt;
            // Must run after the DataSource is set, because the grid columns only exist once the
            // table is bound.
            SetGridColumnWidths();

            dataGridView1.ReadOnly = true;
            button1SAVE.Enabled = false;
        }

        private void SetGridColumnWidths()
        {
            var g = dataGridView1;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // UNQ stays in the grid but hidden because SAVE reads it from each row to target the
            // UPDATE.
            if (g.Columns.Contains("UNQ")) g.Columns["UNQ"].Visible = false;

            if (g.Columns.Contains("YN"))
            {
                g.Columns["YN"].HeaderText = "Select";
                g.Columns["YN"].Width = 60;
                // DisplayIndex 0 puts Select on the far left on screen, though it is the second
                // column in the table.
                g.Columns["YN"].DisplayIndex = 0;
            }
            if (g.Columns.Contains("BILLDATE"))
            {
                g.Columns["BILLDATE"].HeaderText = "Date";
                g.Columns["BILLDATE"].Width = 90;
            }
            if (g.Columns.Contains("BILLNO"))
            {
                g.Columns["BILLNO"].HeaderText = "Bill No";
                g.Columns["BILLNO"].Width = 130;
            }
            if (g.Columns.Contains("PARTYNAME"))
            {
                g.Columns["PARTYNAME"].HeaderText = "Party Name";
                g.Columns["PARTYNAME"].Width = 250;
            }
            foreach (var c in new[] { "TAXABLE", "CGST", "SGST", "IGST", "BILLVALUE" })
            {
                if (!g.Columns.Contains(c)) continue;
                // N2 shows two decimals with group separators, for example 1234.5 appears as
                // 1,234.50 in an English culture.
                g.Columns[c].DefaultCellStyle.Format = "N2";
                g.Columns[c].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                g.Columns[c].Width = 100;
            }
            if (g.Columns.Contains("TAXABLE")) g.Columns["TAXABLE"].HeaderText = "Taxable Amt";
            if (g.Columns.Contains("BILLVALUE")) g.Columns["BILLVALUE"].HeaderText = "Bill Value";

            g.RowHeadersVisible = false;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A checkbox change stays pending until the cell loses focus; committing it here
            // updates the cell value as soon as it is clicked.
            if (dataGridView1.IsCurrentCellDirty && e.ColumnIndex >= 0 && dataGridView1.Columns[e.ColumnIndex].Name == "YN")
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void button1EDIT_Click(object sender, EventArgs e)
        {
            if (_detail == null || _detail.Rows.Count == 0)
            {
                MessageBox.Show("Koi bhi STOP record nahi mila is financial year me.",
                    "Record Nahi Mila", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dataGridView1.ReadOnly = false;
            // Every column is locked first and then only YN is reopened, so the grid being
            // editable lets just the checkbox change.
            foreach (DataGridViewColumn c in dataGridView1.Columns) c.ReadOnly = true;
            if (dataGridView1.Columns.Contains("YN")) dataGridView1.Columns["YN"].ReadOnly = false;

            button1SAVE.Enabled = true;
            MessageBox.Show("Jin bills ko wapas SHOW karwana hai, unka checkbox UNCHECK karke SAVE dabayein.",
                "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button1SAVE_Click(object sender, EventArgs e)
        {
            if (_detail == null || _detail.Rows.Count == 0) return;

            // Commits a checkbox edit still in progress so its value is seen in the loop below.
            dataGridView1.EndEdit();
            string firm = C_GLOBAL.c_code;
            int count = 0;

            try
            {
                using (var cn = DatabaseHelper.OpenConnection())
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        object uOb = row.Cells["UNQ"].Value;
                        // Rows without a UNQ value, such as the grid's blank new-row line shown
                        // while editable, give an empty key and are skipped.
                        string unq = (uOb != null && uOb != DBNull.Value) ? uOb.ToString().Trim() : "";
                        if (string.IsNullOrWhiteSpace(unq)) continue;

                        object yOb = row.Cells["YN"].Value;
                        // A null or DBNull value counts as unticked, so that bill would be
                        // restored.
                        bool keepStopped = (yOb != null && yOb != DBNull.Value && Convert.ToBoolean(yOb));
                        if (keepStopped) continue; // checkbox unchecked => restore karna hai

                        const string upd = @"
                            UPDATE PURC
                            SET STOP_TO_SHOW = NULL
                            WHERE UNQ = @unq AND FIRMCODE = @firm";
                        // Each UPDATE runs on its own on the shared connection, so updates already
                        // run before an exception stay applied; the FIRMCODE condition keeps the
                        // change to the current firm.
                        using (var cmd = new SqlCommand(upd, cn))
                        {
                            cmd.Parameters.AddWithValue("@unq", unq);
                            cmd.Parameters.AddWithValue("@firm", firm);
                            cmd.ExecuteNonQuery();
                        }
                        // Counts UPDATE statements run, not rows the database reports as changed.
                        count++;
                    }
                }

                dataGridView1.ReadOnly = true;
                button1SAVE.Enabled = false;
                // Reloading re-runs the STOP_TO_SHOW = 1 query, so restored bills disappear and
                // the grid returns to read-only.
                LoadDetail();

                MessageBox.Show(string.Format("{0} record(s) wapas SHOW karne ke liye restore kar diye gaye.", count),
                    "Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On failure the grid stays editable and SAVE stays enabled, so the user can try
                // again.
                MessageBox.Show("Save karte waqt error aaya:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
