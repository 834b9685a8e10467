/*
 * Replaces the whole menu_master table with the rows of the first worksheet of an Excel workbook,
 * using the sheet's first used row as column headings. The user types a path, or presses Enter in
 * the path box to pick one, then clicks UPDATE MENU. The click handler checks the file, calls
 * ReadExcel to get a DataTable of strings, then deletes and re-inserts every row inside one
 * transaction. A second button hands a new ICONUPLOAD form to FormOpener along with this form's
 * MDI parent.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public class MenuUpdate : Form
    {
        private Button UPDATEBUTTON;
        private Button button1;
        private TextBox TXTFILEPATH;
        private System.ComponentModel.IContainer components = null;

        public MenuUpdate()
        {
            InitializeComponent();
        }

        // ======================================================
        // UPDATEBUTTON CLICK → EXCEL READ + DB UPDATE
        // ======================================================
        private void UPDATEBUTTON_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming keeps stray spaces around a pasted path from failing the File.Exists
                // check.
                string excelFile = TXTFILEPATH.Text.Trim();

                if (!File.Exists(excelFile))
                {
                    MessageBox.Show("Excel file not found!");
                    return;
                }

                // Read Excel
                DataTable dt = ReadExcel(excelFile);

                // A sheet holding only a heading row yields zero data rows, so the import stops
                // here, before the delete, and the table is left as it was.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("Excel contains no rows!");
                    return;
                }

                // OPEN DB CONNECTION
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (var tran = conn.BeginTransaction())
                {
                    // DELETE EXISTING DATA
                    SqlCommand del = new SqlCommand("DELETE FROM menu_master", conn, tran);
                    // The delete and the inserts run in one transaction, so if a later insert
                    // throws, the table keeps the rows it held before the import.
                    del.ExecuteNonQuery();

                    // INSERT ALL ROWS
                    foreach (DataRow row in dt.Rows)
                    {
                        // Indexing a missing column throws, so the sheet's heading row must
                        // contain headmenu, menuname, submenu and realname, or the import is
                        // rolled back when the error shows.
                        string headmenu = row["headmenu"]?.ToString().Trim() ?? "";
                        // ReadExcel stores every cell as a string, so each value arrives as text
                        // and is trimmed before insert.
                        string menuname = row["menuname"]?.ToString().Trim() ?? "";
                        string submenu = row["submenu"]?.ToString().Trim() ?? "";
                        string realname = row["realname"]?.ToString().Trim() ?? "";

                        // menuno is optional: with no menuno column, or text that does not parse
                        // as an int (such as "" or "3.5"), the row gets 0; "12" gives 12.
                        int menuno = 0;
                        if (dt.Columns.Contains("menuno") &&
                            int.TryParse(row["menuno"]?.ToString(), out int val))
                            menuno = val;

                        // A new parameterised command per row, bound to the same connection and
                        // transaction, so each insert belongs to the import being committed.
                        SqlCommand cmd = new SqlCommand(@"
INSERT INTO menu_master 
(headmenu, menuname, submenu, realname, menuno)
VALUES (@h, @m, @s, @r, @n)", conn, tran);

                        cmd.Parameters.AddWithValue("@h", headmenu);
                        cmd.Parameters.AddWithValue("@m", menuname);
                        cmd.Parameters.AddWithValue("@s", submenu);
                        cmd.Parameters.AddWithValue("@r", realname);
                        // AddWithValue infers the SQL type from the value, so the four text fields
                        // go as strings and @n as an int.
                        cmd.Parameters.AddWithValue("@n", menuno);

                        cmd.ExecuteNonQuery();
                    }

                    // Commit runs only after every row has been inserted; if anything throws
                    // first, the transaction is disposed uncommitted.
                    tran.Commit();
                }

                MessageBox.Show(
                    "menu_master successfully updated from Excel!",
                    "DONE",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
            }
            catch (Exception ex)
            {
                // Every failure ends here, including a missing heading, an unreadable workbook and
                // database errors, and is reported without being rethrown.
                MessageBox.Show("ERROR: " + ex.Message);
            }
        }


        // ======================================================
        // EXCEL READER USING CLOSEDXML
        // ======================================================
        private DataTable ReadExcel(string path)
        {
            // The workbook is disposed on return; the DataTable it hands back holds copied strings
            // only.
            using (XLWorkbook wb = new XLWorkbook(path))
            {
                IXLWorksheet ws = wb.Worksheet(1);

                DataTable dt = new DataTable();
                bool firstRow = true;

                // RowsUsed skips fully empty rows, so the first row with content becomes the
                // heading row and blank rows between records are dropped.
                foreach (IXLRow row in ws.RowsUsed())
                {
                    if (firstRow)
                    {
                        // DataTable rejects duplicate column names, so two identical headings
                        // throw, and that error surfaces in the update handler's message box.
                        foreach (IXLCell cell in row.Cells())
                            dt.Columns.Add(cell.Value.ToString().Trim());

                        firstRow = false;
                    }
                    else
                    {
                        DataRow newRow = dt.NewRow();
                        // Columns are filled by position, sheet cell i + 1 into column i; cells
                        // beyond the heading count are ignored and empty cells become empty
                        // strings.
                        for (int i = 0; i < dt.Columns.Count; i++)
                            newRow[i] = row.Cell(i + 1).Value.ToString();

                        dt.Rows.Add(newRow);
                    }
                }

                return dt;
            }
        }

        /// <summary>
        /// Enter opens a file picker instead of being typed into the box.
        /// </summary>
        private void TXTFILEPATH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = "Select Excel File";
                    openFileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The path changes only on OK; cancelling keeps whatever was typed.
                        TXTFILEPATH.Text = openFileDialog.FileName;
                    }
                }

                // Set whether or not a file was chosen, so the Enter key never reaches the text
                // box.
                e.SuppressKeyPress = true;
            }
        }

        private void TXTFILEPATH_TextChanged(object sender, EventArgs e)
        {
        }

        private void MenuUpdate_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
           
            ICONUPLOAD frm = new ICONUPLOAD();
            FormOpener.OpenForm(this.MdiParent, frm);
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
        /// Creates the three controls and wires their handlers; it must run before any handler
        /// touches UPDATEBUTTON, button1 or TXTFILEPATH.
        /// </summary>
        private void InitializeComponent()
        {
            this.UPDATEBUTTON = new Button();
            this.button1 = new Button();
            this.TXTFILEPATH = new TextBox();
            this.SuspendLayout();
            // 
            // UPDATEBUTTON
            // 
            this.UPDATEBUTTON.Location = new System.Drawing.Point(38, 37);
            this.UPDATEBUTTON.Name = "UPDATEBUTTON";
            this.UPDATEBUTTON.Size = new System.Drawing.Size(162, 40);
            this.UPDATEBUTTON.TabIndex = 0;
            this.UPDATEBUTTON.Text = "UPDATE MENU";
            this.UPDATEBUTTON.UseVisualStyleBackColor = true;
            this.UPDATEBUTTON.Click += new EventHandler(this.UPDATEBUTTON_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(333, 37);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(229, 40);
            this.button1.TabIndex = 1;
            this.button1.Text = "ICON UPLOAD";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // TXTFILEPATH
            // 
            this.TXTFILEPATH.Location = new System.Drawing.Point(38, 106);
            this.TXTFILEPATH.Name = "TXTFILEPATH";
            this.TXTFILEPATH.Size = new System.Drawing.Size(553, 20);
            this.TXTFILEPATH.TabIndex = 2;
            this.TXTFILEPATH.TextChanged += new EventHandler(this.TXTFILEPATH_TextChanged);
            this.TXTFILEPATH.KeyDown += new KeyEventHandler(this.TXTFILEPATH_KeyDown);
            // 
            // MenuUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 199);
            this.Controls.Add(this.TXTFILEPATH);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.UPDATEBUTTON);
            this.Name = "MenuUpdate";
            this.Text = "MenuUpdate";
            this.Load += new EventHandler(this.MenuUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
