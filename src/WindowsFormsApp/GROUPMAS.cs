/*
 * Maintains the rows of the GROUPMAS table that belong to the group in vpublic.c_groupcode; each
 * row has a code, a name and a city. On load, LoadData caches those rows sorted by name in
 * records. currentIndex walks that list for PREV and NEXT, and EntryID holds the code of the row
 * on screen or of the one being added. SAVE checks whether EntryID already exists to choose
 * between UPDATE and INSERT, then writes a masterlog entry on the same connection. It then reloads
 * the list and repositions by code. DELETE removes the row with that code, logs it, and falls back
 * to the first remaining record or an empty form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;


namespace WindowsFormsApp
{
    /// <summary>
    /// Screen for adding, editing, deleting and browsing group master rows, with access rules
    /// applied through RightsManager.
    /// </summary>
    public class GROUPMAS : BaseForm
    {
        /// <summary>
        /// One cached GROUPMAS row. LoadData fills only CODE, Name and city, so USERGROUP1 stays
        /// null on every cached record.
        /// </summary>
        public class Record
        {
            public string CODE { get; set; }
            public string Name { get; set; }
            public string USERGROUP1 { get; set; }
           
            
            public string city { get; set; }
        }


        /// <summary>
        /// Code of the row being shown, or the code generated by ADD. SAVE, DELETE and the
        /// masterlog entry all use this value, not the text in the boxes.
        /// </summary>
        private string EntryID;
        private System.Windows.Forms.TextBox chtxtCity;
        private System.Windows.Forms.Button BTNADD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox chtxtName;
        private System.Windows.Forms.Button BTNSEARCH;
        private System.Windows.Forms.Button BTNEXIT;
        private System.Windows.Forms.Button BTNSAVE;
        private System.Windows.Forms.Button BTNCANCEL;
        private System.Windows.Forms.Button BTNPREV;
        private System.Windows.Forms.Button BTNNEXT;
        private System.Windows.Forms.Button BTNDELETE;
        private System.Windows.Forms.Button BTNEDIT;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        /// <summary>
        /// Rows of the current group in NAME order. LoadData rebuilds this list, and the navigation
        /// buttons read from it.
        /// </summary>
        private List<Record> records = new List<Record>();
        /// <summary>
        /// Position in records. The PREV and NEXT bounds checks keep it in range, and
        /// DisplayRecordByCode moves it to match a code looked up in the database.
        /// </summary>
        private int currentIndex = 0;
        private System.ComponentModel.IContainer components = null;
        public GROUPMAS()
        {

            InitializeComponent();
            Tag = 114;
            RightsManager.ReApply(this, true);
        }

      

        /// <summary>
        /// Reapplies rights, loads the cache and shows the first row. With no rows, the text boxes
        /// keep the empty state set by the designer.
        /// </summary>
        private void GROUPMAS_Load(object sender, EventArgs e)
        {
            RightsManager.ReApply(this, true);
            LoadData();
            if (records.Count > 0)
            {
                currentIndex = 0;
                DisplayRecord(currentIndex);
            }
        }
        private void LoadData()
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Filters by USERGROUP, so only the current group's rows are browsed. The NAME
                    // ordering makes NEXT and PREV move alphabetically.
                    string sql = "SELECT * FROM GROUPMAS WHERE USERGROUP=@USERGROUP1 ORDER BY NAME";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@USERGROUP1", vpublic.c_groupcode);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // The list is cleared only after the reader opens. If the connection
                            // or the query throws, the previous cache survives and only the error
                            // message appears.
                            records.Clear();
                            while (reader.Read())
                            {
                                var record = new Record
                                {
                                    CODE = reader["CODE"].ToString(),
                                    Name = reader["Name"].ToString(),
                                    city = reader["city"].ToString()
                                };
                                records.Add(record);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Inserts one audit row into masterlog on the caller's open connection. Any exception is
        /// swallowed, so a failed log entry never stops the save or delete that called it.
        /// </summary>
        private void LogMasterAction(string action, SqlConnection conn)
        {
            try
            {
                string masdetail = "CITY: " + chtxtCity.Text.Trim();  // up to 1000 chars
                // The "CITY: " prefix takes 6 characters, so a city longer than 994 characters is
                // cut to fit the 1000 limit.
                if (masdetail.Length > 1000) masdetail = masdetail.Substring(0, 1000);

                string name = chtxtName.Text.Trim();                  // Name up to 150 chars
                // Name is cut to 150 characters. A 200-character name is logged as its first 150.
                if (name.Length > 150) name = name.Substring(0, 150);

                string sql = @"INSERT INTO masterlog 
                    (code, name, masdetail, usercode, action, actiondate, mastertype, firmcode)
                    VALUES 
                    (@code, @name, @masdetail, @usercode, @action, @actiondate, @mastertype, @firmcode)";

                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // A null EntryID is logged as an empty string rather than DB null.
                    cmd.Parameters.AddWithValue("@code", EntryID ?? "");
                    cmd.Parameters.AddWithValue("@name", name);             // <= 150
                    cmd.Parameters.AddWithValue("@masdetail", masdetail);   // <= 1000

                    cmd.Parameters.AddWithValue("@usercode", Form1.username1 ?? "");

                    cmd.Parameters.AddWithValue("@action", action);
                    // Local machine time, not UTC.
                    cmd.Parameters.AddWithValue("@actiondate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@mastertype", "ACCOUNT GROUP MASTER");
                    cmd.Parameters.AddWithValue("@firmcode", vpublic.c_groupcode ?? "");

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The new code goes into EntryID before the boxes are cleared. SAVE then takes the INSERT
        /// path unless a row with that code already exists.
        /// </summary>
        private void BTNADD_Click(object sender, EventArgs e)
        {
            EntryID = GENCODE.Generate(10);
            MyControlApp.tenable.EnableAllTextBoxes(this);  // Use the method from tenable
            MyControlApp.btnenable.SetButtonStates(this);
            FormHelper.ClearTextBoxes(this);
        }

        /// <summary>
        /// EntryID is left as the displayed row's code, so the following SAVE finds it and runs
        /// UPDATE.
        /// </summary>
        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            MyControlApp.tenable.EnableAllTextBoxes(this);  // Use the method from tenable
            MyControlApp.btnenable.SetButtonStates(this);
        }

        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            
            // With 3 records and currentIndex 2, 2 < 2 fails and the bottom message shows. With an
            // empty list, 0 < -1 also fails.
            if (currentIndex < records.Count - 1)
            {
                currentIndex++;
                DisplayRecord(currentIndex);
            }
            else
            {
                MessageBox.Show("Bottom of file");
            }
        }

        private void BTNPREV_Click(object sender, EventArgs e)
        {
            // At index 0, and also when the list is empty, the top message shows instead of
            // moving.
            if (currentIndex > 0)
            {
                currentIndex--;
                DisplayRecord(currentIndex);
            }
            else
            {
                MessageBox.Show("TOP of file");
            }

        }
        /// <summary>
        /// Opens the search dialog prefilled with the current name. On OK with a non-empty code,
        /// that code becomes EntryID and is put into chtxtName. DisplayRecordByCode then replaces
        /// the name box with the row's NAME if the row is found.
        /// </summary>
        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            using (GRPSEARCH searchForm = new GRPSEARCH())
            {
                // pass current text to prefill search
                searchForm.PassedCode = chtxtName.Text.Trim();



                if (searchForm.ShowDialog() == DialogResult.OK)
                {
                    string selectedCode = searchForm.SelectedCode;
                    if (!string.IsNullOrEmpty(selectedCode))
                    {
                        EntryID = selectedCode; // set selected code as current
                        chtxtName.Text = selectedCode;
                        DisplayRecordByCode(selectedCode); // fill textboxes
                    }
                }
            }
        }
        /// <summary>
        /// Only disables the boxes and resets the buttons. The typed text and EntryID stay as they
        /// are, so a later EDIT and SAVE would use them.
        /// </summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
           
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
             BTNADD.Focus();
        }
        /// <summary>
        /// Requires a name and an EntryID. EntryID comes from ADD, from navigation or from search.
        /// </summary>
        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            AutoTrimCHTextBoxes(this);

            if (string.IsNullOrEmpty(chtxtName.Text))
            {
                MessageBox.Show("Account name is blank!");
                return;
            }

            if (string.IsNullOrEmpty(EntryID))
            {
                MessageBox.Show("Entry ID not set. Please click ADD button first.");
                return;
            }

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    string checkSql = "SELECT COUNT(*) FROM GROUPMAS WHERE CODE = @CODE";
                    using (SqlCommand checkCmd = new SqlCommand(checkSql, conn))
                    {
                        checkCmd.Parameters.AddWithValue("@CODE", EntryID);
                        // COUNT(*) comes back as an int. Any count above zero means the code is
                        // already stored, which selects UPDATE.
                        int exists = (int)checkCmd.ExecuteScalar();

                        // UPDATE also rewrites USERGROUP to the current group, so editing a row
                        // moves it into this group.
                        string sql = exists > 0
                            ? @"UPDATE GROUPMAS SET NAME=@NAME, USERGROUP=@USERGROUP1,city=@CITY WHERE CODE=@CODE"
                            : @"INSERT INTO GROUPMAS (CODE, NAME, USERGROUP,CITY) VALUES (@CODE, @NAME ,@USERGROUP1,@CITY)";

                        using (SqlCommand cmd = new SqlCommand(sql, conn))
                        {
                            cmd.Parameters.AddWithValue("@CODE", EntryID);
                            cmd.Parameters.AddWithValue("@NAME", chtxtName.Text.Trim());
                            cmd.Parameters.AddWithValue("@USERGROUP1", vpublic.c_groupcode);

                            cmd.Parameters.AddWithValue("@CITY", chtxtCity.Text.Trim());

                            int rows = cmd.ExecuteNonQuery();
                            MessageBox.Show(rows > 0 ? "Record saved successfully!" : "Record not saved.");

                            // Log save
                            if (rows > 0)
                            {
                                // The logged action follows the existence check, not the button
                                // pressed. EDIT on a code that was since deleted is logged as ADD.
                                string action = exists > 0 ? "EDIT" : "ADD";
                                LogMasterAction(action, conn);
                                
                            }
                        }
                    }
                }

                // The reload is needed because the cache does not see the write.
                // DisplayRecordByCode then moves currentIndex to the saved row's new sorted
                // position. Renaming a row so it sorts first puts currentIndex at 0.
                LoadData();
                DisplayRecordByCode(EntryID);
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save error: " + ex.Message);
            }

            // Runs whether the save succeeded, failed validation after the try began, or threw.
            BTNADD.Focus();  // then set focus to ADD button
        }

        /// <summary>
        /// Out-of-range indexes are ignored and leave the boxes and EntryID unchanged.
        /// </summary>
        private void DisplayRecord(int index)
        {
            if (index >= 0 && index < records.Count)
            {
                EntryID = records[index].CODE;
                chtxtName.Text = records[index].Name;
                chtxtCity.Text = records[index].city;
            }

        }

        /// <summary>
        /// Looks the code up directly in the database without the USERGROUP filter. If no row
        /// matches, the boxes keep their current text.
        /// </summary>
        private void DisplayRecordByCode(string code)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    string sql = "SELECT * FROM GROUPMAS WHERE CODE = @CODE";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@CODE", code);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                EntryID = code;
                                chtxtName.Text = reader["NAME"].ToString();
                                chtxtCity.Text = reader["CITY"].ToString();
                            }
                        }
                    }
                }
                // A code that is missing from the cache, such as a row from another group, leaves
                // currentIndex where it was.
                int idx = records.FindIndex(r => r.CODE == code);
                if (idx >= 0) currentIndex = idx;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Deletes the row whose code is in EntryID, after a Yes/No confirmation.
        /// </summary>
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(EntryID))
            {
                MessageBox.Show("No record selected to delete.");
                return;
            }

            DialogResult confirm = MessageBox.Show(
                "Are you sure you want to delete this record?",
                "Confirm Delete",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (confirm == DialogResult.Yes)
            {
                try
                {
                    using (SqlConnection conn = DatabaseHelper.OpenConnection())
                    {
                        string sql = "DELETE FROM GROUPMAS WHERE CODE = @CODE";
                        using (SqlCommand cmd = new SqlCommand(sql, conn))
                        {
                            cmd.Parameters.AddWithValue("@CODE", EntryID);
                            int rows = cmd.ExecuteNonQuery();
                            if (rows > 0)
                            {
                                // Log DELETE action BEFORE clearing fields
                                LogMasterAction("DELETE", conn);

                                MessageBox.Show("Record deleted successfully.");

                                // The cache is rebuilt after the delete. If rows remain, the first
                                // one is shown.
                                LoadData();
                                if (records.Count > 0)
                                {
                                    currentIndex = 0;
                                    DisplayRecord(currentIndex);
                                }
                                else
                                {
                                    FormHelper.ClearTextBoxes(this);
                                    // An empty EntryID makes the next SAVE or DELETE stop at its
                                    // IsNullOrEmpty check until ADD, navigation or search sets a
                                    // code again.
                                    EntryID = "";
                                }
                              
                                MyControlApp.btndisable.SetButtonStates(this);
                                MyControlApp.tdisable.DisableAllTextBoxes(this);
                            }
                            else
                            {
                                // Zero affected rows means no row had that code, so nothing is
                                // logged and the form state is left unchanged.
                                MessageBox.Show("Delete failed. Record not found.");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Delete error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Releases the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code



        /// <summary>
        /// Both text boxes and the SAVE and CANCEL buttons start disabled, so editing is only
        /// possible after ADD or EDIT enables the controls through the helper classes.
        /// </summary>
        private void InitializeComponent()
        {
            chtxtCity = new TextBox();
            BTNADD = new Button();
            label4 = new Label();
            label1 = new Label();
            label2 = new Label();
            chtxtName = new TextBox();
            BTNSEARCH = new Button();
            BTNEXIT = new Button();
            BTNSAVE = new Button();
            BTNCANCEL = new Button();
            BTNPREV = new Button();
            BTNNEXT = new Button();
            BTNDELETE = new Button();
            BTNEDIT = new Button();
            favouriteLabel1 = new FavouriteLabel();
            SuspendLayout();
            // 
            // chtxtCity
            // 
            chtxtCity.Enabled = false;
            chtxtCity.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxtCity.Location = new Point(229, 180);
            chtxtCity.Name = "chtxtCity";
            chtxtCity.Size = new Size(218, 24);
            chtxtCity.TabIndex = 3;
            // 
            // BTNADD
            // 
            BTNADD.BackColor = Color.FromArgb(240, 224, 170);
            BTNADD.FlatStyle = FlatStyle.Flat;
            BTNADD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNADD.ForeColor = Color.FromArgb(64, 0, 64);
            BTNADD.Location = new Point(20, 53);
            BTNADD.Name = "BTNADD";
            BTNADD.Size = new Size(103, 36);
            BTNADD.TabIndex = 0;
            BTNADD.Text = "&ADD";
            BTNADD.UseVisualStyleBackColor = false;
            BTNADD.Click += BTNADD_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(183, 182);
            label4.Name = "label4";
            label4.Size = new Size(37, 18);
            label4.TabIndex = 124;
            label4.Text = "City";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(162, 125);
            label1.Name = "label1";
            label1.Size = new Size(0, 18);
            label1.TabIndex = 122;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(99, 153);
            label2.Name = "label2";
            label2.Size = new Size(121, 18);
            label2.TabIndex = 123;
            label2.Text = "GROUP NAME";
            // 
            // chtxtName
            // 
            chtxtName.Enabled = false;
            chtxtName.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxtName.Location = new Point(229, 150);
            chtxtName.Name = "chtxtName";
            chtxtName.Size = new Size(454, 24);
            chtxtName.TabIndex = 2;
            // 
            // BTNSEARCH
            // 
            BTNSEARCH.BackColor = Color.FromArgb(240, 224, 170);
            BTNSEARCH.FlatStyle = FlatStyle.Flat;
            BTNSEARCH.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNSEARCH.ForeColor = Color.FromArgb(64, 0, 64);
            BTNSEARCH.Location = new Point(236, 53);
            BTNSEARCH.Name = "BTNSEARCH";
            BTNSEARCH.Size = new Size(103, 36);
            BTNSEARCH.TabIndex = 134;
            BTNSEARCH.Text = "&SEARCH";
            BTNSEARCH.UseVisualStyleBackColor = false;
            BTNSEARCH.Click += BTNSEARCH_Click;
            // 
            // BTNEXIT
            // 
            BTNEXIT.BackColor = Color.FromArgb(240, 224, 170);
            BTNEXIT.FlatStyle = FlatStyle.Flat;
            BTNEXIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNEXIT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new Point(889, 53);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new Size(103, 36);
            BTNEXIT.TabIndex = 132;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += BTNEXIT_Click;
            // 
            // BTNSAVE
            // 
            BTNSAVE.BackColor = Color.FromArgb(240, 224, 170);
            BTNSAVE.Enabled = false;
            BTNSAVE.FlatStyle = FlatStyle.Flat;
            BTNSAVE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNSAVE.ForeColor = Color.FromArgb(64, 0, 64);
            BTNSAVE.Location = new Point(780, 53);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new Size(103, 36);
            BTNSAVE.TabIndex = 4;
            BTNSAVE.Text = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            BTNSAVE.Click += BTNSAVE_Click;
            // 
            // BTNCANCEL
            // 
            BTNCANCEL.BackColor = Color.FromArgb(240, 224, 170);
            BTNCANCEL.Enabled = false;
            BTNCANCEL.FlatStyle = FlatStyle.Flat;
            BTNCANCEL.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNCANCEL.ForeColor = Color.FromArgb(64, 0, 64);
            BTNCANCEL.Location = new Point(671, 53);
            BTNCANCEL.Name = "BTNCANCEL";
            BTNCANCEL.Size = new Size(103, 36);
            BTNCANCEL.TabIndex = 130;
            BTNCANCEL.Text = "&CANCEL";
            BTNCANCEL.UseVisualStyleBackColor = false;
            BTNCANCEL.Click += BTNCANCEL_Click;
            // 
            // BTNPREV
            // 
            BTNPREV.BackColor = Color.FromArgb(240, 224, 170);
            BTNPREV.FlatStyle = FlatStyle.Flat;
            BTNPREV.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNPREV.ForeColor = Color.FromArgb(64, 0, 64);
            BTNPREV.Location = new Point(562, 53);
            BTNPREV.Name = "BTNPREV";
            BTNPREV.Size = new Size(103, 36);
            BTNPREV.TabIndex = 131;
            BTNPREV.Text = "&PREV";
            BTNPREV.UseVisualStyleBackColor = false;
            BTNPREV.Click += BTNPREV_Click;
            // 
            // BTNNEXT
            // 
            BTNNEXT.BackColor = Color.FromArgb(240, 224, 170);
            BTNNEXT.FlatStyle = FlatStyle.Flat;
            BTNNEXT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNNEXT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNNEXT.Location = new Point(453, 53);
            BTNNEXT.Name = "BTNNEXT";
            BTNNEXT.Size = new Size(103, 36);
            BTNNEXT.TabIndex = 129;
            BTNNEXT.Text = "&NEXT";
            BTNNEXT.UseVisualStyleBackColor = false;
            BTNNEXT.Click += BTNNEXT_Click;
            // 
            // BTNDELETE
            // 
            BTNDELETE.BackColor = Color.FromArgb(240, 224, 170);
            BTNDELETE.FlatStyle = FlatStyle.Flat;
            BTNDELETE.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNDELETE.ForeColor = Color.FromArgb(64, 0, 64);
            BTNDELETE.Location = new Point(344, 53);
            BTNDELETE.Name = "BTNDELETE";
            BTNDELETE.Size = new Size(103, 36);
            BTNDELETE.TabIndex = 128;
            BTNDELETE.Text = "&DELETE";
            BTNDELETE.UseVisualStyleBackColor = false;
            BTNDELETE.Click += BTNDELETE_Click;
            // 
            // BTNEDIT
            // 
            BTNEDIT.BackColor = Color.FromArgb(240, 224, 170);
            BTNEDIT.FlatStyle = FlatStyle.Flat;
            BTNEDIT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BTNEDIT.ForeColor = Color.FromArgb(64, 0, 64);
            BTNEDIT.Location = new Point(128, 53);
            BTNEDIT.Name = "BTNEDIT";
            BTNEDIT.Size = new Size(103, 36);
            BTNEDIT.TabIndex = 127;
            BTNEDIT.Text = "&EDIT";
            BTNEDIT.UseVisualStyleBackColor = false;
            BTNEDIT.Click += BTNEDIT_Click;
            // 
            // favouriteLabel1
            // 
            favouriteLabel1.AutoSize = true;
            favouriteLabel1.Cursor = Cursors.Hand;
            favouriteLabel1.Font = new Font("Arial", 9F, FontStyle.Bold);
            favouriteLabel1.ForeColor = Color.Maroon;
            favouriteLabel1.Location = new Point(910, 103);
            favouriteLabel1.Name = "favouriteLabel1";
            favouriteLabel1.Size = new Size(71, 15);
            favouriteLabel1.TabIndex = 135;
            favouriteLabel1.Text = "MAKE ICON";
            // 
            // GROUPMAS
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1010, 313);
            Controls.Add(favouriteLabel1);
            Controls.Add(BTNSEARCH);
            Controls.Add(BTNEXIT);
            Controls.Add(BTNSAVE);
            Controls.Add(BTNCANCEL);
            Controls.Add(BTNPREV);
            Controls.Add(BTNNEXT);
            Controls.Add(BTNDELETE);
            Controls.Add(BTNEDIT);
            Controls.Add(chtxtCity);
            Controls.Add(BTNADD);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(chtxtName);
            Name = "GROUPMAS";
            Text = "ACCOUNT GROUP MASTER";
            Load += GROUPMAS_Load;
            ResumeLayout(false);
            PerformLayout();
        }



        #endregion (Designer)
    }
}
