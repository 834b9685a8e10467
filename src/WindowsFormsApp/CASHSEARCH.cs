/*
 * Shows a searchable list of cash book entries for the current firm and financial-year date range,
 * and returns the hidden unq key of the entry the user picks. Typing in chtxtVN reloads the grid
 * through LoadCashGridData, which adds a prefix filter on whichever column header was last clicked
 * (held in currentSearchColumn). Selection changes keep SelectedCode current, and a double-click
 * or Enter sets DialogResult.OK and closes the form. Escape closes without OK, so callers should
 * check DialogResult before trusting SelectedCode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public class CASHSEARCH : Form
    {
        private TextBox chtxtVN;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn vn;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn credit;
        private DataGridViewTextBoxColumn debit;
        private DataGridViewTextBoxColumn desa;
        private DataGridViewTextBoxColumn desb;
        private DataGridViewTextBoxColumn unq;
        /// <summary>
        /// The same table is cleared and refilled on every search, so the grid stays bound to one
        /// instance.
        /// </summary>
        private DataTable cashTable = new DataTable();
        private Label label1;
        private Label label2;
        /// <summary>
        /// Must match a grid column Name in lower case for GetFilterConditionForColumn to pick a
        /// specific filter; it starts on the voucher number column.
        /// </summary>
        private string currentSearchColumn = "vn";
        private System.ComponentModel.IContainer components = null;

        // Property to hold the selected entry's unique key
        public string SelectedCode { get; private set; }

        public string PassedCode { get; set; }

        public CASHSEARCH()
        {
            InitializeComponent();
            // Lets the form see keys before child controls, so ProcessCmdKey's Escape handling
            // works whichever control has focus.
            KeyPreview = true;

            this.Load += new EventHandler(CASHSEARCH_Load);
            this.chtxtVN.TextChanged += new EventHandler(chtxtVN_TextChanged);
            this.dataGridView1.SelectionChanged += new EventHandler(dataGridView1_SelectionChanged);
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            this.dataGridView1.KeyDown += new KeyEventHandler(dataGridView1_KeyDown);
        }

        private void CASHSEARCH_Load(object sender, EventArgs e)
        {
            LoadCashGridData("");
        }

        /// <summary>
        /// Runs the query with the firm code, the year's from and to dates and the filter text,
        /// then rebinds the grid; any failure is shown in a message box and leaves the previous
        /// rows cleared or unchanged.
        /// </summary>
        private void LoadCashGridData(string filterValue)
        {
            try
            {
                using (SqlConnection vcon = DatabaseHelper.OpenConnection())
                {
                    string sql = @"
                SELECT 
                    cbook.unq,
                    cbook.vn, 
                    cbook.date, 
                    LTRIM(RTRIM(pmas.name)) AS name, 
                    cbook.credit, 
                    cbook.debit, 
                    LTRIM(RTRIM(cbook.desa)) AS desa, 
                    LTRIM(RTRIM(cbook.desb)) AS desb 
                FROM cbook
                INNER JOIN pmas ON cbook.code = pmas.code
                WHERE cbook.firmcode = @FIRMCODE AND ISNULL(cbook.oldentry, 0) = 0
                  AND cbook.date >= @FROMDATE 
                  AND cbook.date <= @TODATE 
                  AND ISNULL(CBOOK.DELETED, 0) = 0 AND TYPE=1 
                  " + GetFilterConditionForColumn(currentSearchColumn) + @"
                ORDER BY cbook.date, cbook.vn";

                    using (SqlCommand cmd = new SqlCommand(sql, vcon))
                    {
                        cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@FROMDATE", vpublic.fysdate1);
                        cmd.Parameters.AddWithValue("@TODATE", vpublic.fyedate1);
                        // Always supplied, because every filter fragment refers to it; an empty
                        // value makes the fragment true for all rows.
                        cmd.Parameters.AddWithValue("@FilterText", filterValue);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Without Clear, Fill would append the new result to the rows from the
                        // last search.
                        cashTable.Clear();  // Clear previous data
                        da.Fill(cashTable);  // Fill new filtered data
                        dataGridView1.DataSource = cashTable;  // Bind the data to the grid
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
                case "vn":
                    return "AND (@FilterText = '' OR CAST(cbook.vn AS VARCHAR) LIKE @FilterText + '%')";
                case "date":
                    // Style 103 formats dates as dd/mm/yyyy, so typing "05/03" matches entries
                    // dated 5 March.
                    return "AND (@FilterText = '' OR CONVERT(VARCHAR, cbook.date, 103) LIKE @FilterText + '%')";
                case "name":
                    return "AND (@FilterText = '' OR LTRIM(RTRIM(pmas.name)) LIKE @FilterText + '%')";
                case "credit":
                    return "AND (@FilterText = '' OR CAST(cbook.credit AS VARCHAR) LIKE @FilterText + '%')";
                case "debit":
                    return "AND (@FilterText = '' OR CAST(cbook.debit AS VARCHAR) LIKE @FilterText + '%')";
                // Columns without their own case, such as desa, desb and unq, fall back to the
                // voucher number filter.
                default:
                    return "AND (@FilterText = '' OR CAST(cbook.vn AS VARCHAR) LIKE @FilterText + '%')";
            }
        }

        private void chtxtVN_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke triggers a full database query with the trimmed text.
            LoadCashGridData(chtxtVN.Text.Trim());
        }
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Reads the hidden unq cell, so SelectedCode may already hold a value even when
                // the form later closes without OK.
                SelectedCode = dataGridView1.CurrentRow.Cells["unq"].Value?.ToString();
            }
        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header double-click, which must not close the form.
            if (e.RowIndex >= 0)
            {
                SelectedCode = dataGridView1.Rows[e.RowIndex].Cells["unq"].Value?.ToString();
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled here rather than in KeyDown so Escape closes the form from the text box or
            // the grid alike.
            if (keyData == Keys.Escape)
            {
                this.Close();  // Close the form
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Close on Enter
            if (e.KeyCode == Keys.Enter && dataGridView1.CurrentRow != null)
            {
                SelectedCode = dataGridView1.CurrentRow.Cells["unq"].Value?.ToString();
                DialogResult = DialogResult.OK;
                Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the user move through the grid with Up and Down while typing stays in the search
        /// box, and accept the current row with Enter.
        /// </summary>
        private void chtxtVN_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (dataGridView1.Rows.Count == 0) return;

                int currentRow = dataGridView1.CurrentCell != null ? dataGridView1.CurrentCell.RowIndex : -1;

                // Moves one row and clamps to the ends: with 5 rows and index 4, Down stays at 4;
                // with no current cell, either key selects row 0.
                if (e.KeyCode == Keys.Down)
                    currentRow = currentRow < 0 ? 0 : Math.Min(currentRow + 1, dataGridView1.Rows.Count - 1);
                else
                    currentRow = currentRow < 0 ? 0 : Math.Max(currentRow - 1, 0);

                // keep same column focus if one exists
                int colIndex = (dataGridView1.CurrentCell != null && dataGridView1.CurrentCell.ColumnIndex >= 0)
                    ? dataGridView1.CurrentCell.ColumnIndex
                    : 0;

                dataGridView1.CurrentCell = dataGridView1.Rows[currentRow].Cells[colIndex];

                e.Handled = true;
                // Suppressing the key stops the text box from also moving its caret.
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.Enter && dataGridView1.CurrentRow != null)
            {
                SelectedCode = dataGridView1.CurrentRow.Cells["unq"].Value?.ToString();
                DialogResult = DialogResult.OK;
                Close();
                e.Handled = true;
            }
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Set the column name to be used for search
            if (dataGridView1.Columns[e.ColumnIndex].Name != null)
            {
                // Only changes which column the next search filters; the grid does not reload
                // until the search text changes.
                currentSearchColumn = dataGridView1.Columns[e.ColumnIndex].Name.ToLower();
                chtxtVN.Focus();
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match a SQL alias in LoadCashGridData, and its Name
        /// must match a case in GetFilterConditionForColumn for header-click searching to use it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            chtxtVN = new TextBox();
            dataGridView1 = new DataGridView();
            vn = new DataGridViewTextBoxColumn();
            date = new DataGridViewTextBoxColumn();
            name = new DataGridViewTextBoxColumn();
            credit = new DataGridViewTextBoxColumn();
            debit = new DataGridViewTextBoxColumn();
            desa = new DataGridViewTextBoxColumn();
            desb = new DataGridViewTextBoxColumn();
            unq = new DataGridViewTextBoxColumn();
            label1 = new Label();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // chtxtVN
            // 
            chtxtVN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chtxtVN.Location = new System.Drawing.Point(129, 22);
            chtxtVN.Name = "chtxtVN";
            chtxtVN.Size = new System.Drawing.Size(300, 22);
            chtxtVN.TabIndex = 0;
            chtxtVN.KeyDown += chtxtVN_KeyDown_1;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.BackgroundColor = System.Drawing.Color.Ivory;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            vn,
            date,
            name,
            credit,
            debit,
            desa,
            desb,
            unq});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.Location = new System.Drawing.Point(12, 50);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.Size = new System.Drawing.Size(1090, 343);
            dataGridView1.TabIndex = 1;
            dataGridView1.ColumnHeaderMouseClick += dataGridView1_ColumnHeaderMouseClick;
            // 
            // vn
            // 
            vn.DataPropertyName = "vn";
            vn.HeaderText = "V.No";
            vn.Name = "vn";
            vn.ReadOnly = true;
            vn.Width = 70;
            // 
            // date
            // 
            date.DataPropertyName = "date";
            date.HeaderText = "DATE";
            date.Name = "date";
            date.ReadOnly = true;
            date.Width = 130;
            // 
            // name
            // 
            name.DataPropertyName = "name";
            name.FillWeight = 300F;
            name.HeaderText = "ACCOUNT NAME";
            name.Name = "name";
            name.ReadOnly = true;
            name.Width = 300;
            // 
            // credit
            // 
            credit.DataPropertyName = "credit";
            credit.FillWeight = 120F;
            credit.HeaderText = "CREDIT";
            credit.Name = "credit";
            credit.ReadOnly = true;
            credit.Width = 120;
            // 
            // debit
            // 
            debit.DataPropertyName = "debit";
            debit.FillWeight = 120F;
            debit.HeaderText = "DEBIT";
            debit.Name = "debit";
            debit.ReadOnly = true;
            debit.Width = 120;
            // 
            // desa
            // 
            desa.DataPropertyName = "desa";
            desa.FillWeight = 1000F;
            desa.HeaderText = "DESCRPTION 1";
            desa.Name = "desa";
            desa.ReadOnly = true;
            desa.Width = 150;
            // 
            // desb
            // 
            desb.DataPropertyName = "desb";
            desb.FillWeight = 1000F;
            desb.HeaderText = "DESCPTION 2";
            desb.Name = "desb";
            desb.ReadOnly = true;
            desb.Width = 150;
            // 
            // unq
            // 
            unq.DataPropertyName = "unq";
            unq.HeaderText = "UNQ";
            unq.Name = "unq";
            unq.ReadOnly = true;
            unq.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(47, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(76, 18);
            label1.TabIndex = 284;
            label1.Text = "SEARCH";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(33, 414);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(761, 18);
            label2.TabIndex = 285;
            label2.Text = "जिस टाइप से सर्चिंग करनी हे उस टाइप के GRID HEADER पर क्लिक करे  जैसे DEBIT पर सर्च करना हे तो DEBIT पर क्लिक करे। ";
            // 
            // CASHSEARCH
            // 
            BackColor = System.Drawing.Color.Ivory;
            ClientSize = new System.Drawing.Size(1113, 459);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(dataGridView1);
            Controls.Add(chtxtVN);
            Name = "CASHSEARCH";
            Text = "SEARCHING IN CBOOK";
            Load += CASHSEARCH_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
