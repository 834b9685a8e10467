/*
 * Runs an item master screen over the FPROD table, limited to rows whose USERGROUP equals
 * vpublic.c_groupcode. LoadData fills the in-memory records list, and currentIndex and EntryID
 * track which row the controls show; DisplayRecord copies one list entry into the controls and
 * sets both. ADD or EDIT unlocks the inputs. SAVE inserts or updates the row keyed by EntryID,
 * then reloads the list and finds that row again. DELETE removes the row and falls back to the
 * first one. Each successful insert, update or delete also writes a masterlog row on the same open
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using YourAppNamespace;
using BELNEVIK;

namespace WindowsFormsApp
{
    public partial class Qmas : BaseForm
    {
        /// <summary>
        /// Key of the row that SAVE, DELETE and the log act on. It is set to a fresh code by ADD,
        /// to the shown row's CODE by DisplayRecord and search, and to an empty string when a
        /// delete leaves no rows. While it is null or empty, SAVE refuses to run.
        /// </summary>
        private string EntryID;

        // ✅ Structure for DEL, RATE, and ITEM data
        public class Record
        {
            public string CODE { get; set; }
            public string Name { get; set; }
            public string cut { get; set; }
            public string rate { get; set; }
            public string gstrate { get; set; }
            public string unit { get; set; }
            public string qtype { get; set; }
            public string hsncode { get; set; }
            public string itemtype { get; set; }    // itemtype
            public string USERGROUP1 { get; set; }
            /// <summary>
            /// DisplayRecord ticks YNSTOCK only when this is exactly 1. SAVE writes 1 or 0, and a
            /// DBNull is loaded as 0.
            /// </summary>
            public int STOCKMAINTAIN { get; set; }
        }

        // ✅ Store records
        private List<Record> records = new List<Record>();
        /// <summary>
        /// Index into records of the row on screen. It only means something while records is not
        /// empty, and every caller range-checks it before use.
        /// </summary>
        private int currentIndex = 0;


        public Qmas()
        {
            InitializeComponent();
            RightsManager.ReApply(this, true);
        }

        /// <summary>
        /// Fills the unit and item type lists before the first DisplayRecord. DisplayRecord selects
        /// combo entries by value, so the items must already be there when it runs.
        /// </summary>
        private void Qmas_Load(object sender, EventArgs e)
        {
            LoadData();
            txtunit.Items.AddRange(new string[] { "MTR", "PCS", "BDL", "DOZ","KGS" });
            chitemtype.Items.Clear();
            chitemtype.Items.AddRange(new object[]
             {
                    "GREY CLOTH", "WORK IN PROCESS", "FINISH GOODS", "MATERIAL", "OTHERS"
             });
            RightsManager.ReApply(this, true);
            LoadData();

            // On an empty group nothing is shown, EntryID stays null, and SAVE then asks for ADD
            // first.
            if (records.Count > 0)
            {
                currentIndex = 0;
                DisplayRecord(currentIndex);
            }
        }

        /// <summary>
        /// Rebuilds records from scratch on every call, so any index taken before a reload must be
        /// found again by CODE afterwards. On a query error, the message box appears and records
        /// keeps whatever was cleared or partly read.
        /// </summary>
        private void LoadData()
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    string RecQuery = "SELECT * FROM FPROD WHERE USERGROUP=@USERGROUP1 ORDER BY NAME";
                    using (SqlCommand cmd = new SqlCommand(RecQuery, conn))
                    {
                        cmd.Parameters.AddWithValue("@USERGROUP1", vpublic.c_groupcode);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            records.Clear(); // clear before load

                            while (reader.Read())
                            {
                                // gstrate falls back to "0.00" whenever the column value is not a
                                // decimal, which includes DBNull. rate falls back only on DBNull.
                                // A DBNull STOCKMAINTAIN becomes 0.
                                Record rec = new Record
                                {
                                    CODE = reader["CODE"].ToString(),
                                    Name = reader["Name"].ToString(),
                                    gstrate = reader["gstrate"] is decimal ? reader["gstrate"].ToString() : "0.00",
                                    rate = reader["rate"] != DBNull.Value ? reader["rate"].ToString() : "0.00",
                                    hsncode = reader["hsncode"].ToString(),
                                    unit = reader["unit"].ToString().Trim(),
                                    itemtype = reader["itemtype"].ToString().Trim(),
                                    STOCKMAINTAIN = reader["STOCKMAINTAIN"] != DBNull.Value ? Convert.ToInt32(reader["STOCKMAINTAIN"]) : 0
                                };

                                records.Add(rec); // ✅ store in list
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
        /// Writes one audit row using the caller's connection, so it must be called while that
        /// connection is still open. The text is built from the current control values and EntryID,
        /// so callers invoke it before reloading or redisplaying. Any exception here is caught and
        /// dropped, so a failed log never stops a save or delete.
        /// </summary>
        private void LogMasterAction(string action, SqlConnection conn)
        {
            try
            {
                // Build masdetail (new values)
                string newValues = "RATE: " + nurate.Text.Trim() + " | GSTRATE: " + nugstrate.Text.Trim() +
                                   " | UNIT: " + txtunit.Text.Trim() + " | HSN: " + chhsn.Text.Trim() +
                                   " | ITEMTYPE: " + chitemtype.Text.Trim() +
                                   " | STOCK: " + (YNSTOCK.Checked ? "YES" : "NO");

                // Example: a 1,200-character detail string is cut to its first 1,000 characters,
                // and a 160-character name is cut to 150.
                string masdetail = newValues;
                if (masdetail.Length > 1000) masdetail = masdetail.Substring(0, 1000); // ✅ limit length for CHAR(1000)

                string name = chtxtName.Text.Trim();
                if (name.Length > 150) name = name.Substring(0, 150); // ✅ limit length for CHAR(150)

                string logQuery = @"INSERT INTO masterlog 
                    (code, name, masdetail, usercode, action, actiondate, mastertype, firmcode)
                    VALUES 
                    (@code, @name, @masdetail, @usercode, @action, @actiondate, @mastertype, @firmcode)";

                using (SqlCommand cmd = new SqlCommand(logQuery, conn))
                {
                    cmd.Parameters.AddWithValue("@code", EntryID ?? "");
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@masdetail", masdetail);
                    cmd.Parameters.AddWithValue("@usercode", Form1.username1 ?? "");
                    cmd.Parameters.AddWithValue("@action", action); // "ADD", "EDIT", "DELETE"
                    cmd.Parameters.AddWithValue("@actiondate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@mastertype", "QUALITY MASTER"); // ✅ fixed
                    cmd.Parameters.AddWithValue("@firmcode", vpublic.c_groupcode ?? "");

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
        }

        private void BTNADD_Click(object sender, EventArgs e)
        {
            // The new code is only a candidate. SAVE's COUNT check on this code is what decides
            // between INSERT and UPDATE.
            EntryID = GENCODE.Generate(10);
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            // Clearing happens after the code is generated, and setting EntryID here does not
            // touch the controls, so the new key survives the clear.
            FormHelper.ClearTextBoxes(this);

            chtxtName.Focus();
            txtunit.Enabled = true;
            chitemtype.Enabled = true;
            chhsn.Enabled = true;
            txtunit.Text = "MTR"; 
            // FINISH GOODS is one of the item types added on load, so on a DropDownList combo
            // setting Text to it selects that entry.
            chitemtype.Text = "FINISH GOODS"; 
            YNSTOCK.Enabled = true;
            YNSTOCK.Checked = false;
        }

        /// <summary>
        /// EntryID is left as the displayed row's CODE, so SAVE's existence check finds that row
        /// and takes the UPDATE path.
        /// </summary>
        private void BTNEDIT_Click(object sender, EventArgs e)
        {
            MyControlApp.tenable.EnableAllTextBoxes(this);
            MyControlApp.btnenable.SetButtonStates(this);
            chtxtName.Focus();
            txtunit.Enabled = true;
            chitemtype.Enabled = true;
            chhsn.Enabled = true;
            YNSTOCK.Enabled = true;
        }

        private void BTNNEXT_Click(object sender, EventArgs e)
        {
            // Example: with 3 records, index 2 is the last one, so NEXT shows "Bottom of file" and
            // leaves currentIndex unchanged.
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

        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            // The current name text is handed to the search dialog. If the dialog is closed
            // without OK, or returns an empty code, the screen is left as it was.
            using (QLTSEARCH searchForm = new QLTSEARCH())
            {
                searchForm.PassedCode = chtxtName.Text.Trim();

                if (searchForm.ShowDialog() == DialogResult.OK)
                {
                    string selectedCode = searchForm.SelectedCode;

                    if (!string.IsNullOrEmpty(selectedCode))
                    {
                        EntryID = selectedCode;
                        // This shows the bare code only until DisplayRecord overwrites it. If the
                        // code is not in this group's reloaded list, the code stays in the name
                        // box and EntryID points at it.
                        chtxtName.Text = selectedCode;

                        LoadData(); // refresh records

                        int foundIndex = records.FindIndex(r => r.CODE == selectedCode);

                        if (foundIndex >= 0)
                        {
                            currentIndex = foundIndex;
                            DisplayRecord(currentIndex);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Cancel only locks the buttons and inputs. Values typed into the controls stay on screen
        /// until another record is displayed.
        /// </summary>
        private void BTNCANCEL_Click(object sender, EventArgs e)
        {
            MyControlApp.btndisable.SetButtonStates(this);
            MyControlApp.tdisable.DisableAllTextBoxes(this);
            BTNADD.Focus();
            txtunit.Enabled = false;
            chitemtype.Enabled = false;
            YNSTOCK.Enabled = false;
            chhsn.Enabled = false;
        }

        private void BTNSAVE_Click(object sender, EventArgs e)
        {

            AutoTrimCHTextBoxes(this);
            if (string.IsNullOrEmpty(chtxtName.Text))
            {
                MyMessageBox.Show("आइटम / क़्वालिटी का नाम खाली नहीं रखे।");
                return;
            }

            // EntryID comes from ADD, from a displayed row or from a search. Without one there is
            // no key to insert or update.
            if (string.IsNullOrEmpty(EntryID))
            {
                MyMessageBox.Show("Entry ID not set. Please click ADD button first.");
                return;
            }

            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // The existence check looks at CODE alone, with no USERGROUP filter. Either
                    // statement writes USERGROUP from the current group, so the saved row always
                    // belongs to this group.
                    string checkQuery = "SELECT COUNT(*) FROM FPROD WHERE CODE = @CODE";
                    using (SqlCommand checkCmd = new SqlCommand(checkQuery, conn))
                    {
                        checkCmd.Parameters.AddWithValue("@CODE", EntryID);
                        // COUNT(*) comes back as an int, which makes this cast valid. Example: a
                        // code fresh from ADD gives 0, so INSERT runs and the log action is "ADD";
                        // a displayed row's code gives 1, so UPDATE runs and the action is "EDIT".
                        int count = (int)checkCmd.ExecuteScalar();

                        string query = count > 0
                            ? "UPDATE FPROD SET NAME=@NAME,rate=@rate,unit=@unit,hsncode=@hsncode,gstrate=@gstrate,itemtype=@itemtype,USERGROUP=@USERGROUP1,STOCKMAINTAIN=@YNSTOCK WHERE CODE=@CODE"
                            : "INSERT INTO FPROD (CODE,NAME,rate,unit,hsncode,gstrate,itemtype,USERGROUP,STOCKMAINTAIN) VALUES (@CODE,@NAME,@rate,@unit,@hsncode,@gstrate,@itemtype,@USERGROUP1,@YNSTOCK)";

                        using (SqlCommand cmd = new SqlCommand(query, conn))
                        {
                            cmd.Parameters.AddWithValue("@CODE", EntryID);
                            cmd.Parameters.AddWithValue("@NAME", chtxtName.Text.Trim());
                            // rate and gstrate are sent as the raw text-box strings, so the
                            // database does the conversion, and text it cannot convert throws into
                            // the catch below.
                            cmd.Parameters.AddWithValue("@rate", nurate.Text);
                            
                            cmd.Parameters.AddWithValue("@unit", txtunit.Text.Trim());
                            cmd.Parameters.AddWithValue("@hsncode", chhsn.Text.Trim());
                            cmd.Parameters.AddWithValue("@gstrate", nugstrate.Text);
                            cmd.Parameters.AddWithValue("@itemtype", chitemtype.Text.Trim());
                            cmd.Parameters.AddWithValue("@USERGROUP1", vpublic.c_groupcode);
                            cmd.Parameters.AddWithValue("@YNSTOCK", YNSTOCK.Checked ? 1 : 0);

                            int result = cmd.ExecuteNonQuery();

                            if (result > 0)
                            {
                                string action = count > 0 ? "EDIT" : "ADD";
                                // Logged before the reload, while the controls and EntryID still
                                // hold exactly what was written.
                                LogMasterAction(action, conn);
                            }

                            // After the reload the saved row is found again by CODE. Its position
                            // can shift because the list is ordered by NAME.
                            LoadData();

                            int foundIndex = records.FindIndex(r => r.CODE == EntryID);
                            if (foundIndex >= 0)
                            {
                                currentIndex = foundIndex;
                                DisplayRecord(currentIndex);
                            }
                        }
                    }
                }

                // These steps run only on success. An exception jumps to the catch, so the inputs
                // stay unlocked and the user can correct the values and try again.
                MyControlApp.btndisable.SetButtonStates(this);
                MyControlApp.tdisable.DisableAllTextBoxes(this);

                txtunit.Enabled = false;
                chitemtype.Enabled = false;
                YNSTOCK.Enabled = false;
                chhsn.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save error: " + ex.Message);
            }
            BTNADD.Focus();
        }

        /// <summary>
        /// Index values outside the list are ignored, so callers can pass any index without
        /// checking first.
        /// </summary>
        private void DisplayRecord(int index)
        {
            if (index >= 0 && index < records.Count)
            {
                var rec = records[index];

                EntryID = rec.CODE; // ✅ very important
                chtxtName.Text = rec.Name;
                TextBoxBehavior.SetDecimalText(nurate, rec.rate);
                TextBoxBehavior.SetDecimalText(nugstrate, rec.gstrate);
              
                string unitValue = rec.unit?.Trim() ?? "";
                string itemtypeValue = rec.itemtype?.Trim() ?? "";

                // A unit or item type stored in the database but missing from the fixed lists is
                // added to the combo, so it can be selected and saved back unchanged. Empty values
                // are not added.
                if (txtunit.FindStringExact(unitValue) == -1 && !string.IsNullOrEmpty(unitValue))
                    txtunit.Items.Add(unitValue);
                txtunit.SelectedItem = unitValue;

                if (chitemtype.FindStringExact(itemtypeValue) == -1 && !string.IsNullOrEmpty(itemtypeValue))
                    chitemtype.Items.Add(itemtypeValue);
                chitemtype.SelectedItem = itemtypeValue;

                chhsn.Text = rec.hsncode;
                YNSTOCK.Checked = rec.STOCKMAINTAIN == 1;

            }
        }

        /// <summary>
        /// Reads one row straight from the database instead of from records. Unlike DisplayRecord,
        /// it clears the combo selection when a value is not in the list, does not set YNSTOCK, and
        /// moves currentIndex only when the code is in the loaded list.
        /// </summary>
        private void DisplayRecordByCode(string code)
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    string query = "SELECT * FROM FPROD WHERE CODE = @CODE";
                    using (SqlCommand cmd = new SqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@CODE", code);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                Record rec = new Record
                                {
                                    CODE = reader["CODE"].ToString(),
                                    Name = reader["NAME"].ToString(),
                                    gstrate = reader["gstrate"]?.ToString().Trim() ?? "0.00",
                                    rate = reader["rate"]?.ToString().Trim() ?? "0.00",
                                    unit = reader["unit"]?.ToString().Trim() ?? "",
                                    hsncode = reader["hsncode"]?.ToString().Trim() ?? "",
                                    itemtype = reader["itemtype"]?.ToString().Trim() ?? ""
                                };

                                EntryID = rec.CODE;
                                chtxtName.Text = rec.Name;
                                TextBoxBehavior.SetDecimalText(nurate, rec.rate);
                                TextBoxBehavior.SetDecimalText(nugstrate, rec.gstrate);

                                if (txtunit.Items.Contains(rec.unit))
                                    txtunit.SelectedItem = rec.unit;
                                else
                                    txtunit.SelectedIndex = -1;

                                if (chitemtype.Items.Contains(rec.itemtype))
                                    chitemtype.SelectedItem = rec.itemtype;
                                else
                                    chitemtype.SelectedIndex = -1;

                                chhsn.Text = rec.hsncode;

                                int foundIndex = records.FindIndex(r => r.CODE == code);
                                if (foundIndex >= 0)
                                {
                                    currentIndex = foundIndex;
                                }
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
        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The user must get past ConfirmDelete and then the Yes/No prompt below before any row is
        /// deleted.
        /// </summary>
        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (!ConfirmDelete())
                return;

            if (string.IsNullOrEmpty(EntryID))
            {
                MessageBox.Show("No record selected to delete.");
                return;
            }

            DialogResult result = MessageBox.Show(
                "Are you sure you want to delete this record?",
                "Confirm Delete",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                try
                {
                    using (SqlConnection conn = DatabaseHelper.OpenConnection())
                    {
                        string query = "DELETE FROM FPROD WHERE CODE = @CODE";

                        using (SqlCommand cmd = new SqlCommand(query, conn))
                        {
                            cmd.Parameters.AddWithValue("@CODE", EntryID);

                            int rowsAffected = cmd.ExecuteNonQuery();

                            // The delete is logged before the reload, so the log still sees the
                            // deleted row's EntryID and field values. Zero affected rows means no
                            // row had this CODE.
                            if (rowsAffected > 0)
                            {
                                LogMasterAction("DELETE", conn);

                                MessageBox.Show("Record deleted successfully.");
                                LoadData(); // Refresh the list after deletion
                                // After a delete the screen moves to the first row by NAME. If no
                                // rows remain, it clears the controls and EntryID, so SAVE will
                                // then require ADD.
                                if (records.Count > 0)
                                {
                                    currentIndex = 0;
                                    DisplayRecord(currentIndex); // Show first available record
                                }
                                else
                                {
                                    FormHelper.ClearTextBoxes(this);
                                    EntryID = "";
                                }
                                MyControlApp.btndisable.SetButtonStates(this);
                                MyControlApp.tdisable.DisableAllTextBoxes(this);
                            }
                            else
                            {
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

        private void txtunit_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void txtunit_Enter(object sender, EventArgs e)
        {
            // Opens the unit list as soon as the combo gets focus, by keyboard or by mouse.
            txtunit.DroppedDown = true;
        }

        private void chitemtype_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void chitemtype_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void chitemtype_Enter(object sender, EventArgs e)
        {
           // Opens the item type list as soon as the combo gets focus.
           chitemtype.DroppedDown = true;
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void chhsn_TextChanged(object sender, EventArgs e)
        {

        }

        // Use Enter key in the HSN box to open HSN search and set the selected code
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is intercepted only while the HSN box has focus and is enabled. Elsewhere,
            // keys go on to the base handling.
            if (keyData == Keys.Return && chhsn.Focused && chhsn.Enabled)
            {
                using (HSNSEARCH searchForm = new HSNSEARCH())
                {
                    if (searchForm.ShowDialog() == DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(searchForm.SelectedHSNCODE))
                        {
                            // Focus moves on to the rate box only when a code was chosen. On
                            // Cancel, or when no code was chosen, the HSN text and focus stay as
                            // they were.
                            chhsn.Text = searchForm.SelectedHSNCODE;
                            nurate.Focus();
                        }
                    }
                }
                // Returning true even after a cancelled dialog means the Enter key is not handled
                // anywhere else.
                return true; // Prevent default handling
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        
    }
}
