/*
 * Keeps the markamas table of marks for the current user group, each mark tied to a quality code
 * from FPROD. All of the group's rows are read into MarkaCursor, ordered by mark. PREV, NEXT and
 * SEARCH move CursorIndex through it, and DisplayCursorRow copies the chosen row onto the screen
 * and records its mark in OldMarka. ADD and EDIT unlock the fields. SAVE rejects a duplicate mark
 * in the group, inserts or updates, then reads the list again; DELETE removes the row keyed by
 * OldMarka. The quality is picked in a lookup dialog opened by pressing Return in the empty
 * quality field.
 */
using BELNEVIK;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

namespace BELNEVIK
{
    public class markamas : WindowsFormsApp.BaseForm2
    {
        private Label label2;
        private TextBox chMARKA;
        private Button BTNSEARCH;
        private Button BTNEXIT;
        private Button BTNSAVE;
        private Button BTNCANCEL;
        private Button BTNPREV;
        private Button BTNNEXT;
        private Button BTNDELETE;
        private Button BTNEDIT;
        private Button BTNADD;
        private Label label1;
        private TextBox chQNAME;

        /// <summary>
        /// Quality code of the record on screen, set from a cursor row or from the lookup dialog;
        /// SAVE refuses to run while it is blank.
        /// </summary>
        private string QCODE1 = string.Empty;
        /// <summary>
        /// Mark of the row last shown, trimmed. It is the key in the UPDATE and DELETE WHERE
        /// clauses and the row the duplicate check leaves out; ADD sets it to empty so that the
        /// check counts every row.
        /// </summary>
        private string OldMarka = "";
        /// <summary>
        /// True only between EDIT and the next row display or ADD; it makes SAVE update the row
        /// keyed by OldMarka instead of inserting.
        /// </summary>
        private bool IsEditMode = false;
        /// <summary>
        /// In-memory copy of the group's rows with columns marka and qcode, sorted by marka; it is
        /// refilled after every save and delete.
        /// </summary>
        private DataTable MarkaCursor = new DataTable();
        /// <summary>
        /// Position in MarkaCursor of the row on screen, or -1 when the cursor is empty.
        /// </summary>
        private int CursorIndex = -1;

        public string ENTUNQ1 = string.Empty;
        /// <summary>
        /// The entry is the control's Name string and must match the Name given to chQNAME in
        /// InitializeComponent.
        /// </summary>
        protected override HashSet<string> ExcludedEnterControls { get; }
    = new HashSet<string>
    {
        "chQNAME"
    };

        private System.ComponentModel.IContainer components = null;

        public markamas()
        {InitializeComponent();}

        private void markamas_Load(object sender, EventArgs e)
        {
            // The fields start locked, so nothing can be typed until ADD or EDIT.
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            MyControlApp.btndisable.SetButtonStates(this);
            // Shows the first mark of the group, if the group has any.
            LoadMarkaCursor();
            BTNADD.Focus();
        }

        private void BTNADD_Click(object sender, EventArgs e)
        {
            // Blanks the screen for a new record and clears the keys left by the row shown before,
            // so that SAVE takes the insert path.
            FormHelper.ClearTextBoxes(this);
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            IsEditMode = false;
            OldMarka = "";
            QCODE1 = string.Empty;
            chMARKA.Focus();
        }

        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            // Only the controls are locked again; the fields keep whatever was typed until a row
            // is displayed again.
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            BTNADD.Focus();
        }

        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chMARKA.Text))
            {
                MessageBox.Show("Marka cannot be blank");
                chMARKA.Focus();return;}

            // QCODE1 is filled by the lookup dialog or a displayed row, not by typing, so an
            // edited name alone does not count as a selection.
            if (string.IsNullOrWhiteSpace(QCODE1))
            {
                MessageBox.Show("Quality not selected");
                chQNAME.Focus();return;}

            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            {

                // In edit mode OldMarka excludes the row being edited. For example, editing RED
                // and saving it as RED again counts 0 rows, while renaming it to BLUE when BLUE
                // already exists counts 1 and stops the save. In add mode OldMarka is empty, so
                // every row of the group is counted.
                string duplicateCheck =
                @"
            SELECT COUNT(*) 
            FROM markamas 
            WHERE marka = @marka 
              AND usergroup = @usergroup
              AND (@OldMarka = '' OR marka <> @OldMarka)";

                using (SqlCommand dupCmd = new SqlCommand(duplicateCheck, conn))
                {
                    dupCmd.Parameters.AddWithValue("@marka", chMARKA.Text.Trim());
                    dupCmd.Parameters.AddWithValue("@usergroup", vpublic.c_groupcode);
                    dupCmd.Parameters.AddWithValue("@OldMarka", OldMarka);

                    int count = Convert.ToInt32(dupCmd.ExecuteScalar());

                    if (count > 0)
                    {
                        MessageBox.Show("This MARKA already exists in this user group");
                        chMARKA.Focus();
                        return;
                    }
                }

                // ---------- UPDATE ----------
                if (IsEditMode)
                {
                    // Renames in place: the row is found by its old mark, so the mark and the
                    // quality can both change in one statement.
                    string updSql =
                    @"
                UPDATE markamas
                SET marka = @marka,
                    qcode = @qcode
                WHERE marka = @OldMarka
                  AND usergroup = @usergroup";

                    using (SqlCommand cmd = new SqlCommand(updSql, conn))
                    {
                        cmd.Parameters.AddWithValue("@marka", chMARKA.Text.Trim());
                        cmd.Parameters.AddWithValue("@qcode", QCODE1);
                        cmd.Parameters.AddWithValue("@OldMarka", OldMarka);
                        cmd.Parameters.AddWithValue("@usergroup", vpublic.c_groupcode);
                        cmd.ExecuteNonQuery();
                    }

                    // The cursor is read again, so a renamed mark is shown and keyed by its new name.
                    string editedMarka = chMARKA.Text.Trim();
                    LoadMarkaCursor();
                    LocateMarkaInCursor(editedMarka);

                    MessageBox.Show("Marka updated successfully");
                }

                // ---------- INSERT ----------
                else
                {
                    string insSql =
                    @"
                INSERT INTO markamas (marka, qcode, usergroup)
                VALUES (@marka, @qcode, @usergroup)";

                    using (SqlCommand cmd = new SqlCommand(insSql, conn))
                    {
                        cmd.Parameters.AddWithValue("@marka", chMARKA.Text.Trim());
                        cmd.Parameters.AddWithValue("@qcode", QCODE1);
                        cmd.Parameters.AddWithValue("@usergroup", vpublic.c_groupcode);
                        cmd.ExecuteNonQuery();
                    }

                    string savedMarka = chMARKA.Text.Trim();
                    // The reload jumps to the first row, so the loop then moves to the new mark.
                    // The comparison ignores case, and no message is shown if no row matches.
                    LoadMarkaCursor();
                    for (int i = 0; i < MarkaCursor.Rows.Count; i++)
                    {
                        if (MarkaCursor.Rows[i]["marka"].ToString().Equals(savedMarka, StringComparison.OrdinalIgnoreCase))
                        {
                            CursorIndex = i;
                            DisplayCursorRow();
                            break;
                        }
                    }

                    MessageBox.Show("Marka saved successfully");
                }
            }

            // Locks the screen again after either path; a rejected save returned earlier and stays
            // in edit.
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            BTNADD.Focus();
        }

        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BTNEDIT_Click(object sender, EventArgs e)
        {

            // The confirmation is asked before the check for a loaded record, so the user may
            // confirm and then be told there is nothing to edit.
            if (!ConfirmEdit()) return;

            // OldMarka holds the mark on screen; it is empty after ADD or when no row is shown.
            if (string.IsNullOrWhiteSpace(OldMarka))
            {
                MessageBox.Show("No record loaded to edit");
                return;
            }

            IsEditMode = true;

            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
        }

        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (!ConfirmDelete())
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(OldMarka))
            {
                MessageBox.Show("No record loaded to delete");
                return;
            }

            // The row is keyed by OldMarka and the group code, not by what is now typed in
            // chMARKA.
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand("DELETE FROM markamas WHERE marka = @marka AND usergroup = @usergroup", conn))
            {
                cmd.Parameters.AddWithValue("@marka", OldMarka);
                cmd.Parameters.AddWithValue("@usergroup", vpublic.c_groupcode);
                cmd.ExecuteNonQuery();
            }

            // The list is read again and shows its first mark, or an empty screen.
            LoadMarkaCursor();
            MessageBox.Show("Marka deleted");
        }

        private void chQNAME_Enter(object sender, EventArgs e)
        {
            // An empty field stays read-only, so a quality cannot be typed in; TextChanged locks
            // it again once it is blank.
            if (!string.IsNullOrWhiteSpace(chQNAME.Text))
            {
                chQNAME.ReadOnly = false;
            }
        }

        private void chQNAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return on a blank field opens the quality lookup with no starting code; on OK
                // the chosen code goes into QCODE1 and its name is shown.
                if (string.IsNullOrWhiteSpace(chQNAME.Text))
                {
                    using (QLTSEARCH sf = new QLTSEARCH())
                    {
                        sf.PassedCode = "";

                        if (sf.ShowDialog() == DialogResult.OK)
                        {
                            QCODE1 = sf.SelectedCode;
                            QDISPLAY(QCODE1);
                            chQNAME.ReadOnly = false;
                        }
                    }
                    // Marks the key handled so the Return does not reach the text box.
                    e.SuppressKeyPress = e.Handled = true;
                }
                else
                {
                    // With a name present, Return acts like Tab and moves to the next tab stop,
                    // wrapping past the last one.
                    SelectNextControl((Control)sender, true, true, true, true);
                    e.SuppressKeyPress = e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reads the FPROD row for the given code and shows its trimmed NAME. If no row matches,
        /// the field keeps its old text. Errors are shown in a message box instead of being thrown.
        /// </summary>
        private void QDISPLAY(string QCODE1)
        {

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {

                    string sql = "SELECT * FROM FPROD WHERE CODE = @QCODE1";

                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@QCODE1", QCODE1);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                QCODE1 = reader["CODE"].ToString();

                                string NAME = reader["NAME"].ToString();
                                chQNAME.Text = NAME.Trim();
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


        private void chQNAME_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(chQNAME.Text))
            {
                chQNAME.ReadOnly = true;
            }
        }

        /// <summary>
        /// The inner join returns nothing when the qcode has no FPROD row; in that case the screen
        /// and OldMarka stay as they were.
        /// </summary>
        private void DISPLAY_MARKA(string marka)
        {
            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            {
                string sql =
                @"
        SELECT m.marka, m.qcode, f.name
        FROM markamas m
        INNER JOIN FPROD f ON m.qcode = f.code
        WHERE m.marka = @marka
          AND m.usergroup = @usergroup";

                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@marka", marka);
                    cmd.Parameters.AddWithValue("@usergroup", vpublic.c_groupcode);

                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        if (r.Read())
                        {
                            chMARKA.Text = r["marka"].ToString();
                            QCODE1 = r["qcode"].ToString();
                            chQNAME.Text = r["name"].ToString().Trim();

                            OldMarka = chMARKA.Text;
                            IsEditMode = false;
                        }
                    }
                }
            }
        }

        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            if (MarkaCursor.Rows.Count == 0) return;

            // With 3 rows the last index is 2; at index 2 NEXT only shows the message.
            if (CursorIndex < MarkaCursor.Rows.Count - 1)
            {
                CursorIndex++;
                DisplayCursorRow();
            }
            else
            {
                MessageBox.Show("Last record reached");
            }
        }

        private void BTNPREV_Click(object sender, EventArgs e)
        {
            if (MarkaCursor.Rows.Count == 0) return;

            // PREV stops at index 0 in the same way.
            if (CursorIndex > 0)
            {
                CursorIndex--;
                DisplayCursorRow();
            }
            else
            {
                MessageBox.Show("First record reached");
            }
        }


        /// <summary>
        /// Refills MarkaCursor from the database and always lands on index 0, or on an empty screen
        /// when the group has no marks. Callers that want another row must locate it after calling
        /// this.
        /// </summary>
        private void LoadMarkaCursor()
        {
            // Clear removes the old rows but keeps the columns, so Fill adds rows to the existing
            // schema.
            MarkaCursor.Clear();

            using (SqlConnection conn = DatabaseHelper.OpenConnection())
            {
                string sql =
                @"
        SELECT marka, qcode
        FROM markamas
        WHERE usergroup = @usergroup
        ORDER BY marka";

                using (SqlDataAdapter da = new SqlDataAdapter(sql, conn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@usergroup", vpublic.c_groupcode);
                    da.Fill(MarkaCursor);
                }
            }

            if (MarkaCursor.Rows.Count > 0)
            {
                CursorIndex = 0;
                DisplayCursorRow();
            }
            else
            {
                CursorIndex = -1;
                FormHelper.ClearTextBoxes(this);
                OldMarka = "";
            }
        }


        /// <summary>
        /// Shows the row at CursorIndex and fetches its quality name through QDISPLAY, which costs
        /// one query per move. It also resets OldMarka and IsEditMode, so any row change ends an
        /// edit that was not saved.
        /// </summary>
        private void DisplayCursorRow()
        {
            // A call with index -1 after a load that found no rows returns here and does nothing.
            if (CursorIndex < 0 || CursorIndex >= MarkaCursor.Rows.Count)
                return;

            DataRow r = MarkaCursor.Rows[CursorIndex];

            chMARKA.Text = r["marka"].ToString();
            QCODE1 = r["qcode"].ToString();

            QDISPLAY(QCODE1);

            OldMarka = chMARKA.Text.Trim();
            IsEditMode = false;

            MyControlApp.tdisable.DisableAllTextBoxes(this);
            MyControlApp.btndisable.SetButtonStates(this);
        }

        /// <summary>
        /// The dialog starts from the typed mark. Its choice is then looked up in the loaded
        /// cursor, not read from the database.
        /// </summary>
        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            using (MARKASEARCH sf = new MARKASEARCH())
            {
                sf.PassedCode = chMARKA.Text.Trim();

                if (sf.ShowDialog() == DialogResult.OK)
                {
                    string selectedMarka = sf.SelectedCode;
                    if (!string.IsNullOrWhiteSpace(selectedMarka))
                    {
                        LocateMarkaInCursor(selectedMarka);
                    }
                }
            }
        }

        /// <summary>
        /// Scans the cursor from the top and shows the first mark that matches while ignoring case.
        /// An empty cursor returns silently; otherwise a miss shows a message and leaves the
        /// current row on screen.
        /// </summary>
        private void LocateMarkaInCursor(string marka)
        {
            if (MarkaCursor.Rows.Count == 0)
                return;

            for (int i = 0; i < MarkaCursor.Rows.Count; i++)
            {
                if (MarkaCursor.Rows[i]["marka"].ToString()
                    .Equals(marka, StringComparison.OrdinalIgnoreCase))
                {
                    CursorIndex = i;
                    DisplayCursorRow();
                    return;
                }
            }

            MessageBox.Show("Marka not found in current user group");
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
        /// Both text boxes start disabled and the quality box starts read-only. SAVE and CANCEL
        /// also start disabled until the shared button-state helpers change them. Return in the
        /// quality box is handled by its KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            label2 = new Label();
            chMARKA = new TextBox();
            BTNSEARCH = new Button();
            BTNEXIT = new Button();
            BTNSAVE = new Button();
            BTNCANCEL = new Button();
            BTNPREV = new Button();
            BTNNEXT = new Button();
            BTNDELETE = new Button();
            BTNEDIT = new Button();
            BTNADD = new Button();
            label1 = new Label();
            chQNAME = new TextBox();
            SuspendLayout();
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(177, 138);
            label2.Name = "label2";
            label2.Size = new Size(65, 18);
            label2.TabIndex = 325;
            label2.Text = "MARKA";
            //
            // chMARKA
            //
            chMARKA.Enabled = false;
            chMARKA.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chMARKA.Location = new Point(263, 135);
            chMARKA.Name = "chMARKA";
            chMARKA.Size = new Size(245, 24);
            chMARKA.TabIndex = 1;
            //
            // BTNSEARCH
            //
            BTNSEARCH.BackColor = Color.AntiqueWhite;
            BTNSEARCH.FlatStyle = FlatStyle.Flat;
            BTNSEARCH.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNSEARCH.ForeColor = Color.FromArgb(64, 0, 64);
            BTNSEARCH.Location = new Point(200, 59);
            BTNSEARCH.Name = "BTNSEARCH";
            BTNSEARCH.Size = new Size(88, 36);
            BTNSEARCH.TabIndex = 5;
            BTNSEARCH.Text = "&SEARCH";
            BTNSEARCH.UseVisualStyleBackColor = false;
            BTNSEARCH.Click += new EventHandler(BTNSEARCH_Click);
            //
            // BTNEXIT
            //
            BTNEXIT.BackColor = Color.AntiqueWhite;
            BTNEXIT.FlatStyle = FlatStyle.Flat;
            BTNEXIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNEXIT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new Point(757, 59);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new Size(88, 36);
            BTNEXIT.TabIndex = 10;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += new EventHandler(BTNEXIT_Click);
            //
            // BTNSAVE
            //
            BTNSAVE.BackColor = Color.AntiqueWhite;
            BTNSAVE.Enabled = false;
            BTNSAVE.FlatStyle = FlatStyle.Flat;
            BTNSAVE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNSAVE.ForeColor = Color.FromArgb(64, 0, 64);
            BTNSAVE.Location = new Point(664, 59);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new Size(88, 36);
            BTNSAVE.TabIndex = 3;
            BTNSAVE.Text = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            BTNSAVE.Click += new EventHandler(BTNSAVE_Click);
            //
            // BTNCANCEL
            //
            BTNCANCEL.BackColor = Color.AntiqueWhite;
            BTNCANCEL.Enabled = false;
            BTNCANCEL.FlatStyle = FlatStyle.Flat;
            BTNCANCEL.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNCANCEL.ForeColor = Color.FromArgb(64, 0, 64);
            BTNCANCEL.Location = new Point(571, 59);
            BTNCANCEL.Name = "BTNCANCEL";
            BTNCANCEL.Size = new Size(88, 36);
            BTNCANCEL.TabIndex = 9;
            BTNCANCEL.Text = "&CANCEL";
            BTNCANCEL.UseVisualStyleBackColor = false;
            BTNCANCEL.Click += new EventHandler(BTNCANCEL_Click);
            //
            // BTNPREV
            //
            BTNPREV.BackColor = Color.AntiqueWhite;
            BTNPREV.FlatStyle = FlatStyle.Flat;
            BTNPREV.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNPREV.ForeColor = Color.FromArgb(64, 0, 64);
            BTNPREV.Location = new Point(478, 59);
            BTNPREV.Name = "BTNPREV";
            BTNPREV.Size = new Size(88, 36);
            BTNPREV.TabIndex = 8;
            BTNPREV.Text = "&PREV";
            BTNPREV.UseVisualStyleBackColor = false;
            BTNPREV.Click += new EventHandler(BTNPREV_Click);
            //
            // BTNNEXT
            //
            BTNNEXT.BackColor = Color.AntiqueWhite;
            BTNNEXT.FlatStyle = FlatStyle.Flat;
            BTNNEXT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNNEXT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNNEXT.Location = new Point(385, 59);
            BTNNEXT.Name = "BTNNEXT";
            BTNNEXT.Size = new Size(88, 36);
            BTNNEXT.TabIndex = 7;
            BTNNEXT.Text = "&NEXT";
            BTNNEXT.UseVisualStyleBackColor = false;
            BTNNEXT.Click += new EventHandler(BTNNEXT_Click);
            //
            // BTNDELETE
            //
            BTNDELETE.BackColor = Color.AntiqueWhite;
            BTNDELETE.FlatStyle = FlatStyle.Flat;
            BTNDELETE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNDELETE.ForeColor = Color.FromArgb(64, 0, 64);
            BTNDELETE.Location = new Point(292, 59);
            BTNDELETE.Name = "BTNDELETE";
            BTNDELETE.Size = new Size(88, 36);
            BTNDELETE.TabIndex = 6;
            BTNDELETE.Text = "&DELETE";
            BTNDELETE.UseVisualStyleBackColor = false;
            BTNDELETE.Click += new EventHandler(BTNDELETE_Click);
            //
            // BTNEDIT
            //
            BTNEDIT.BackColor = Color.AntiqueWhite;
            BTNEDIT.FlatStyle = FlatStyle.Flat;
            BTNEDIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNEDIT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNEDIT.Location = new Point(108, 59);
            BTNEDIT.Name = "BTNEDIT";
            BTNEDIT.Size = new Size(88, 36);
            BTNEDIT.TabIndex = 4;
            BTNEDIT.Text = "&EDIT";
            BTNEDIT.UseVisualStyleBackColor = false;
            BTNEDIT.Click += new EventHandler(BTNEDIT_Click);
            //
            // BTNADD
            //
            BTNADD.BackColor = Color.AntiqueWhite;
            BTNADD.FlatStyle = FlatStyle.Flat;
            BTNADD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BTNADD.ForeColor = Color.FromArgb(64, 0, 64);
            BTNADD.Location = new Point(15, 59);
            BTNADD.Name = "BTNADD";
            BTNADD.Size = new Size(88, 36);
            BTNADD.TabIndex = 0;
            BTNADD.Text = "&ADD";
            BTNADD.UseVisualStyleBackColor = false;
            BTNADD.Click += new EventHandler(BTNADD_Click);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(115, 181);
            label1.Name = "label1";
            label1.Size = new Size(127, 18);
            label1.TabIndex = 327;
            label1.Text = "GREY QUALITY";
            //
            // chQNAME
            //
            chQNAME.Enabled = false;
            chQNAME.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chQNAME.Location = new Point(263, 177);
            chQNAME.Name = "chQNAME";
            chQNAME.ReadOnly = true;
            chQNAME.Size = new Size(395, 24);
            chQNAME.TabIndex = 2;
            chQNAME.TextChanged += new EventHandler(chQNAME_TextChanged);
            chQNAME.Enter += new EventHandler(chQNAME_Enter);
            chQNAME.KeyDown += new KeyEventHandler(chQNAME_KeyDown);
            //
            // markamas
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(865, 314);
            Controls.Add(label1);
            Controls.Add(chQNAME);
            Controls.Add(label2);
            Controls.Add(chMARKA);
            Controls.Add(BTNSEARCH);
            Controls.Add(BTNEXIT);
            Controls.Add(BTNSAVE);
            Controls.Add(BTNCANCEL);
            Controls.Add(BTNPREV);
            Controls.Add(BTNNEXT);
            Controls.Add(BTNDELETE);
            Controls.Add(BTNEDIT);
            Controls.Add(BTNADD);
            Name = "markamas";
            Text = "MARKA MASTER";
            Load += new EventHandler(markamas_Load);
            Controls.SetChildIndex(BTNADD, 0);
            Controls.SetChildIndex(BTNEDIT, 0);
            Controls.SetChildIndex(BTNDELETE, 0);
            Controls.SetChildIndex(BTNNEXT, 0);
            Controls.SetChildIndex(BTNPREV, 0);
            Controls.SetChildIndex(BTNCANCEL, 0);
            Controls.SetChildIndex(BTNSAVE, 0);
            Controls.SetChildIndex(BTNEXIT, 0);
            Controls.SetChildIndex(BTNSEARCH, 0);
            Controls.SetChildIndex(chMARKA, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(chQNAME, 0);
            Controls.SetChildIndex(label1, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
