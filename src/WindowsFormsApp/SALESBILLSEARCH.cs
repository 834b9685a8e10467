/*
 * Shows a modal search grid of sales bills for the current firm and financial year and returns the
 * chosen bill's unq value. Each search-box keystroke reloads the grid through LoadBillGridData,
 * which builds its WHERE clause from currentSearchColumn; clicking a column header changes that
 * column. With an empty search only the ten highest bill numbers are loaded. Double-click, or
 * Enter in the grid or the search box, stores SelectedCode, sets DialogResult to OK and closes the
 * form. Escape closes it without setting OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public class SALESBILLSEARCH : Form
    {
        private System.Windows.Forms.TextBox chtxtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn lr;
        private System.Windows.Forms.DataGridViewTextBoxColumn baleno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordno;
        private System.Windows.Forms.DataGridViewTextBoxColumn confno;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ewbillno;
        private System.Windows.Forms.DataGridViewTextBoxColumn city;
        private System.Windows.Forms.DataGridViewTextBoxColumn amt;

        /// <summary>
        /// Filled again on every search and bound as the grid's data source.
        /// </summary>
        private DataTable billTable = new DataTable();
        /// <summary>
        /// Starts as billno, so typed text first matches bill numbers exactly rather than by
        /// prefix.
        /// </summary>
        private string currentSearchColumn = "billno";
        private System.ComponentModel.IContainer components = null;

        // === Public Properties ===

        // Selected bill code to return after search
        public string SelectedCode { get; private set; }

        public string PassedCode { get; set; }

        // === Constructor ===
        public SALESBILLSEARCH()
        {
            InitializeComponent();

            // Lets the form see key events before the focused control does.
            this.KeyPreview = true;

            this.Load += new EventHandler(SALESBILLSEARCH_Load);
            chtxtSearch.TextChanged += new EventHandler(chtxtSearch_TextChanged);
            dataGridView1.SelectionChanged += new EventHandler(dataGridView1_SelectionChanged);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            dataGridView1.KeyDown += new KeyEventHandler(dataGridView1_KeyDown);
            chtxtSearch.KeyDown += new KeyEventHandler(chtxtSearch_KeyDown);
            dataGridView1.ColumnHeaderMouseClick += dataGridView1_ColumnHeaderMouseClick;
        }

        // === On Form Load ===
        private void SALESBILLSEARCH_Load(object sender, EventArgs e)
        {
            // An empty filter loads the latest ten bills by bill number.
            LoadBillGridData("");
        }

        // === Load Data Based on Filter ===
        private void LoadBillGridData(string filterValue)
        {
            try
            {
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                {
                    // {0} takes the optional TOP clause and {1} the filter condition. Both come
                    // only from fixed strings in this class; the typed text reaches SQL only as
                    // the @FilterText parameter.
                    string query = @"
                        SELECT {0}
                               jbill.billno,
                               jbill.date,
                               LTRIM(RTRIM(jbill.lr)) AS lr,
                               dtbill.baleno,
                               LTRIM(RTRIM(jbill.ordno)) AS ordno,
                               jbill.confno,
                               LTRIM(RTRIM(pmas.name)) AS name,
                               jbill.ewbillno,
                               LTRIM(RTRIM(pmas.city)) AS city,
                               jbill.amt,
                               jbill.unq
                        FROM jbill
                        INNER JOIN dtbill ON jbill.unq = dtbill.unq
                        INNER JOIN pmas ON jbill.pcode = pmas.code
                        WHERE jbill.firmcode = @FIRMCODE AND JBILL.SLSTYPE='SALES1' 
                          AND jbill.date >= @FROMDATE
                          AND jbill.date <= @TODATE
                          {1}
                        ORDER BY jbill.billno DESC";

                    // Any non-empty filter removes the row limit and returns every match within
                    // the financial-year date range.
                    string topClause = string.IsNullOrEmpty(filterValue) ? "TOP 10" : "";
                    string filterCondition = GetFilterConditionForColumn(currentSearchColumn);

                    string finalQuery = string.Format(query, topClause, filterCondition);

                    using (SqlCommand cmd = new SqlCommand(finalQuery, con))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@FROMDATE", vpublic.fysdate1);
                        cmd.Parameters.AddWithValue("@TODATE", vpublic.fyedate1);
                        cmd.Parameters.AddWithValue("@FilterText", filterValue ?? "");

                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        // Fill adds rows to the existing table, so clearing first keeps only the
                        // latest result.
                        billTable.Clear();
                        adapter.Fill(billTable);
                        dataGridView1.DataSource = billTable;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading data: " + ex.Message);
            }
        }

        private string GetFilterConditionForColumn(string columnName)
        {
            switch (columnName)
            {
                case "billno":
                    return "AND (@FilterText = '' OR CAST(jbill.billno AS VARCHAR) = @FilterText)";
                case "date":
                    return "AND (@FilterText = '' OR CONVERT(VARCHAR, jbill.date, 103) LIKE @FilterText + '%')";
                case "lr":
                    return "AND (@FilterText = '' OR jbill.lr LIKE @FilterText + '%')";
                case "baleno":
                    return "AND (@FilterText = '' OR dtbill.baleno LIKE @FilterText + '%')";
                case "ordno":
                    return "AND (@FilterText = '' OR jbill.ordno LIKE @FilterText + '%')";
                case "confno":
                    return "AND (@FilterText = '' OR jbill.confno LIKE @FilterText + '%')";
                case "name":
                    return "AND (@FilterText = '' OR LTRIM(RTRIM(pmas.name)) LIKE @FilterText + '%')";
                case "ewbillno":
                    return "AND (@FilterText = '' OR jbill.ewbillno LIKE @FilterText + '%')";
                case "city":
                    return "AND (@FilterText = '' OR LTRIM(RTRIM(pmas.city)) LIKE @FilterText + '%')";
                case "amt":
                    return "AND (@FilterText = '' OR CAST(jbill.amt AS VARCHAR) LIKE @FilterText + '%')";
                default:
                    return "AND (@FilterText = '' OR CAST(jbill.billno AS VARCHAR) LIKE @FilterText + '%')";
            }
        }

        // === Event: Text Changed in Search Box ===
        private void chtxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs a new query on every change to the trimmed text.
            LoadBillGridData(chtxtSearch.Text.Trim());
        }

        // === Event: Grid Selection Changed ===
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps SelectedCode in step with the current row. It can therefore hold a value even
            // when the form is closed with Escape, so callers should check DialogResult.
            if (dataGridView1.CurrentRow != null)
            {
                // Reads the unq value returned by the query, not the displayed bill number.
                SelectedCode = dataGridView1.CurrentRow.Cells["unq"].Value?.ToString();
            }
        }

        // === Event: Double Click on Row ===
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, so nothing is chosen.
            if (e.RowIndex >= 0)
            {
                SelectedCode = dataGridView1.Rows[e.RowIndex].Cells["unq"].Value?.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        // === Event: Enter Key in Grid ===
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dataGridView1.CurrentRow != null)
            {
                SelectedCode = dataGridView1.CurrentRow.Cells["unq"].Value?.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
                e.Handled = true;
            }
        }

        // === Event: Key Down in Search TextBox ===
        private void chtxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Returns early when the grid has no rows, because there is nothing to move to or
            // pick.
            if (dataGridView1.Rows.Count == 0) return;

            // -1 when no cell is current, so Down then moves to row 0 and Up does nothing.
            int currRow = dataGridView1.CurrentCell?.RowIndex ?? -1;

            // Stops at the last row. With 10 rows and the cursor on row 9, Down is ignored and the
            // key is left unhandled.
            if (e.KeyCode == Keys.Down && currRow < dataGridView1.Rows.Count - 1)
            {
                currRow++;
                SelectRow(currRow);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && currRow > 0)
            {
                currRow--;
                SelectRow(currRow);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && dataGridView1.CurrentRow != null)
            {
                SelectedCode = dataGridView1.CurrentRow.Cells["unq"].Value?.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
                e.Handled = true;
            }
        }

        // === Helper: Select Row and Scroll ===
        private void SelectRow(int rowIndex)
        {
            // Out-of-range indexes are ignored.
            if (rowIndex >= 0 && rowIndex < dataGridView1.Rows.Count)
            {
                dataGridView1.ClearSelection();
                dataGridView1.Rows[rowIndex].Selected = true;
                // Moving the current cell also moves CurrentRow, which the Enter branch of the
                // search box reads.
                dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];

                // Keeps two rows visible above the selection where possible. Row 5 scrolls so row
                // 3 is at the top; row 1 clamps to 0.
                dataGridView1.FirstDisplayedScrollingRowIndex = Math.Max(0, rowIndex - 2);
            }
        }

        // === Event: Grid Header Clicked to Change Search Column ===
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header names are lowercased so they can be matched against the cases in
            // GetFilterConditionForColumn.
            if (dataGridView1.Columns[e.ColumnIndex].Name != null)
            {
                currentSearchColumn = dataGridView1.Columns[e.ColumnIndex].Name.ToLower();
                // Focus returns to the search box so the user can type for the new column straight
                // away.
                chtxtSearch.Focus();
            }
        }

        // === ESC Key to Close Form ===
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Closing here leaves DialogResult unset to OK, so callers can tell that no bill was
            // picked.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout. Each column's DataPropertyName matches a query alias, so binding
        /// fills it. Each Name matches a case in GetFilterConditionForColumn.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            chtxtSearch = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            baleno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ordno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            confno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ewbillno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            city = new System.Windows.Forms.DataGridViewTextBoxColumn();
            amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // chtxtSearch
            // 
            chtxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            chtxtSearch.Location = new System.Drawing.Point(129, 22);
            chtxtSearch.Name = "chtxtSearch";
            chtxtSearch.Size = new System.Drawing.Size(300, 22);
            chtxtSearch.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(47, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(76, 18);
            label1.TabIndex = 284;
            label1.Text = "SEARCH";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(33, 414);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(437, 18);
            label2.TabIndex = 285;
            label2.Text = "जिस टाइप से सर्चिंग करनी हे उस टाइप के GRID HEADER पर क्लिक करे।";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { billno, date, lr, baleno, ordno, confno, name, ewbillno, city, amt });
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridView1.Location = new System.Drawing.Point(21, 50);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridView1.Size = new System.Drawing.Size(1336, 343);
            dataGridView1.TabIndex = 286;
            // 
            // billno
            // 
            billno.DataPropertyName = "billno";
            billno.HeaderText = "BILL NO";
            billno.Name = "billno";
            billno.ReadOnly = true;
            // 
            // date
            // 
            date.DataPropertyName = "date";
            date.HeaderText = "DATE";
            date.Name = "date";
            date.ReadOnly = true;
            date.Width = 120;
            // 
            // lr
            // 
            lr.DataPropertyName = "lr";
            lr.HeaderText = "LR NO";
            lr.Name = "lr";
            lr.ReadOnly = true;
            // 
            // baleno
            // 
            baleno.DataPropertyName = "baleno";
            baleno.HeaderText = "BALE NO";
            baleno.Name = "baleno";
            baleno.ReadOnly = true;
            // 
            // ordno
            // 
            ordno.DataPropertyName = "ordno";
            ordno.HeaderText = "ORD NO";
            ordno.Name = "ordno";
            ordno.ReadOnly = true;
            // 
            // confno
            // 
            confno.DataPropertyName = "confno";
            confno.HeaderText = "CONF NO";
            confno.Name = "confno";
            confno.ReadOnly = true;
            // 
            // name
            // 
            name.DataPropertyName = "name";
            name.FillWeight = 250F;
            name.HeaderText = "PARTY NAME";
            name.Name = "name";
            name.ReadOnly = true;
            name.Width = 230;
            // 
            // ewbillno
            // 
            ewbillno.DataPropertyName = "ewbillno";
            ewbillno.FillWeight = 130F;
            ewbillno.HeaderText = "E-WAY BILL";
            ewbillno.Name = "ewbillno";
            ewbillno.ReadOnly = true;
            ewbillno.Width = 130;
            // 
            // city
            // 
            city.DataPropertyName = "city";
            city.HeaderText = "CITY";
            city.Name = "city";
            city.ReadOnly = true;
            // 
            // amt
            // 
            amt.DataPropertyName = "amt";
            amt.HeaderText = "AMOUNT";
            amt.Name = "amt";
            amt.ReadOnly = true;
            // 
            // SALESBILLSEARCH
            // 
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1375, 459);
            Controls.Add(dataGridView1);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(chtxtSearch);
            Name = "SALESBILLSEARCH";
            Text = "SEARCHING IN SALES";
            Load += new System.EventHandler(SALESBILLSEARCH_Load);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
