/*
 * Works as a lookup dialog for trucks. It lists up to 20 TRUCKMAS rows for the current user group
 * whose TRUCKNO starts with the typed text, lets the user move through them from the text box with
 * the arrow keys, and closes with DialogResult OK and the chosen hidden CODE in SelectedCode on
 * Enter or double-click. SelectRow is the shared helper that highlights a row, makes it current
 * and copies its CODE. A caller can set PassedCode before showing the form to preselect that row,
 * and clicking the label or pressing Ctrl+A opens the TRUCKMASTER form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public partial class TRUCKSEARCH : Form
    {
        /// <summary>
        /// One table instance is reused for every filter, so it is cleared and refilled and the
        /// grid stays bound to the same object.
        /// </summary>
        private DataTable TRUCKMASTable = new DataTable();
        /// <summary>
        /// Set by the caller before the form loads and compared against the hidden CODE column.
        /// </summary>
        public string PassedCode { get; set; }
        /// <summary>
        /// Read by the caller after an OK close, and kept in step with the highlighted row while
        /// the dialog is open.
        /// </summary>
        public string SelectedCode { get; private set; }

        public TRUCKSEARCH()
        {
            InitializeComponent();
            // KeyPreview lets TRUCKSEARCH_KeyDown see Ctrl+A even while the text box or grid has
            // focus.
            this.KeyPreview = true;

            this.Load += TRUCKSEARCH_Load;
            this.chtxtName.KeyDown += chtxtName_KeyDown;
            this.chtxtName.TextChanged += chtxtName_TextChanged;
            this.dataGridView1.SelectionChanged += dataGridView1_SelectionChanged;
            this.dataGridView1.CellClick += dataGridView1_CellClick;
            this.dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
        }

        private void TRUCKSEARCH_Load(object sender, EventArgs e)
        {
            // With an empty filter, LIKE '' + '%' matches every TRUCKNO, so this loads the first
            // 20 trucks of the group.
            LoadTRUCKMASGridData("");

            if (!string.IsNullOrEmpty(PassedCode))
            {
                // Searches only the 20 loaded rows, so a PassedCode beyond them is not preselected
                // by this loop.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["CODE"].Value?.ToString() == PassedCode)
                    {
                        SelectRow(i);
                        break;
                    }
                }
            }
            else if (dataGridView1.Rows.Count > 0)
            {
                SelectRow(0);
            }
        }

        private void LoadTRUCKMASGridData(string filterText)
        {
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            {
                // For example, the filter "AB" returns at most the first 20 trucks, in TRUCKNO
                // order, that start with AB. The text is passed as a parameter, but a % or _ typed
                // by the user still acts as a LIKE wildcard.
                string query = @"
                    SELECT TOP 20 trim(TRUCKNO) as TRUCKNO , TRIM(OWNERNAME) AS OWNERNAME, CODE 
                    FROM TRUCKMAS 
                    WHERE TRUCKNO LIKE @Filter + '%' 
                    AND USERGROUP = @USERGROUP1 
                    ORDER BY TRUCKNO";

                using (SqlCommand cmd = new SqlCommand(query, con))
                {
                    cmd.Parameters.AddWithValue("@Filter", filterText);
                    cmd.Parameters.AddWithValue("@USERGROUP1", vpublic.c_groupcode);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        // Clearing first stops rows from the previous filter from piling up in the
                        // table.
                        TRUCKMASTable.Clear();
                        da.Fill(TRUCKMASTable);
                        dataGridView1.DataSource = TRUCKMASTable;
                    }
                }
            }
        }

        private void chtxtName_TextChanged(object sender, EventArgs e)
        {
            LoadTRUCKMASGridData(chtxtName.Text.Trim());
            // When nothing matches, SelectedCode is emptied so it does not keep a code from the
            // earlier result.
            if (dataGridView1.Rows.Count > 0)
                SelectRow(0);
            else
                SelectedCode = "";
        }

        private void chtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;

            // This is -1 when there is no current cell, so Down moves to row 0, while Up and Enter
            // do nothing.
            int currentIndex = dataGridView1.CurrentCell?.RowIndex ?? -1;

            if (e.KeyCode == Keys.Down)
            {
                if (currentIndex < dataGridView1.Rows.Count - 1)
                {
                    SelectRow(currentIndex + 1);
                    // The key is marked handled only when the selection moved, so Down on the last
                    // row still reaches the text box.
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (currentIndex > 0)
                {
                    SelectRow(currentIndex - 1);
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (currentIndex >= 0)
                {
                    SelectedCode = dataGridView1.Rows[currentIndex].Cells["CODE"].Value?.ToString();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the column header gives RowIndex -1, which is ignored.
            if (e.RowIndex >= 0)
                SelectRow(e.RowIndex);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SelectedCode = dataGridView1.Rows[e.RowIndex].Cells["CODE"].Value?.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index >= 0)
            {
                SelectedCode = dataGridView1.CurrentRow.Cells["CODE"].Value?.ToString();
            }
        }

        private void SelectRow(int rowIndex)
        {
            // An index out of range makes this call do nothing.
            if (rowIndex >= 0 && rowIndex < dataGridView1.Rows.Count)
            {
                dataGridView1.ClearSelection();
                dataGridView1.Rows[rowIndex].Selected = true;
                // Column 0 is the visible TRUCKNO column, so this makes the row current for the
                // Enter handlers.
                dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
                // This keeps two rows visible above the selected row: row 5 scrolls so row 3 is at
                // the top, and row 1 clamps to 0.
                dataGridView1.FirstDisplayedScrollingRowIndex = Math.Max(0, rowIndex - 2);
                SelectedCode = dataGridView1.Rows[rowIndex].Cells["CODE"].Value?.ToString();
            }
        }

        private void TRUCKSEARCH_Load_1(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    SelectedCode = dataGridView1.CurrentRow.Cells["CODE"].Value?.ToString();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            try
            {
                // Inside an MDI parent the form opens through FormOpener; otherwise it opens as a
                // centered standalone window. This search form stays open either way.
                if (this.MdiParent != null)
                {
                    FormOpener.OpenForm<TRUCKMASTER>(this.MdiParent);
                }
                else
                {
                    var truckMasterForm = new TRUCKMASTER();
                    truckMasterForm.StartPosition = FormStartPosition.CenterScreen;
                    truckMasterForm.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening TRUCKMASTER: " + ex.Message);
            }
        }

        private void TRUCKSEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A shortcut
            if (e.Control && e.KeyCode == Keys.A)
            {
                try
                {
                    if (this.MdiParent != null)
                    {
                        FormOpener.OpenForm<TRUCKMASTER>(this.MdiParent);
                    }
                    else
                    {
                        var truckMasterForm = new TRUCKMASTER();
                        truckMasterForm.StartPosition = FormStartPosition.CenterScreen;
                        truckMasterForm.Show();
                    }
                    // The key is marked handled only when the form opened without an exception.
                    e.Handled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error opening TRUCKMASMAS: " + ex.Message);
                }
            }
        }
    }
}
