/*
 * Windows Forms dialog that links a user group code, picked through a search dialog, to the C:
 * volume serial number and stores the pair in the systemdetail table. On load, the serial is read
 * through kernel32 GetVolumeInformation and shown in a disabled box. Pressing Enter in the name
 * box opens USERGROUPSEARCH; on OK with a non-empty code, it sets both textBox1 and EntryID. Save
 * requires both to be set, then inserts the pair only if that exact pair is absent.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public class systemregister : Form
    {
        /// <summary>
        /// Null until a search returns a non-empty code. BTNSAVE_Click refuses to save while it is
        /// null or empty.
        /// </summary>
        private string EntryID;
        private Button BTNEXIT;
        private Button BTNSAVE;
        private Label label2;
        private TextBox chtxtName;
        private TextBox textBox1;
        private TextBox textBox2;
        private System.ComponentModel.IContainer components = null;

        [DllImport("kernel32.dll")]
        private static extern bool GetVolumeInformation(
            string lpRootPathName,
            System.Text.StringBuilder lpVolumeNameBuffer,
            int nVolumeNameSize,
            out uint lpVolumeSerialNumber,
            out uint lpMaximumComponentLength,
            out uint lpFileSystemFlags,
            System.Text.StringBuilder lpFileSystemNameBuffer,
            int nFileSystemNameSize);

        public systemregister()
        {
            InitializeComponent();
        }

        private string GetHDDSerial()
        {
            uint serialNumber = 0;
            uint maxComponentLength = 0;
            uint flags = 0;

            // The null buffers with zero sizes ask only for the numeric outputs, and the return
            // value is not checked.
            GetVolumeInformation(
                "C:\\",
                null,
                0,
                out serialNumber,
                out maxComponentLength,
                out flags,
                null,
                0);

            // Formats as uppercase hex without leading zeros. For example, 0x1A2B3C4D gives
            // "1A2B3C4D" and 255 gives "FF".
            return serialNumber.ToString("X");
        }

        private void systemregister_Load(object sender, EventArgs e)
        {
            textBox2.Text = GetHDDSerial();
        }

        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                MessageBox.Show("code is blank!");
                return;
            }

            if (string.IsNullOrEmpty(EntryID))
            {
                MessageBox.Show("Entry ID not set. Please press ENTER after selecting Usergroup.");
                return;
            }

            try
            {
                using (var con = DatabaseHelper.OpenConnection())
                {
                    // If the pair already exists, nothing is inserted, so the returned count is
                    // not positive and "Already registered." is shown.
                    string checkAndInsert = @"
                    IF NOT EXISTS (
                        SELECT 1 FROM systemdetail WHERE code = @CODE AND hddserial = @HDD
                    )
                    BEGIN
                        INSERT INTO systemdetail (code, hddserial)
                        VALUES (@CODE, @HDD)
                    END";

                    using (var cmd = new SqlCommand(checkAndInsert, con))
                    {
                        cmd.Parameters.AddWithValue("@CODE", EntryID);
                        // Saves the serial as displayed in textBox2 rather than reading the volume
                        // again.
                        cmd.Parameters.AddWithValue("@HDD", textBox2.Text.Trim());

                        int rows = cmd.ExecuteNonQuery();
                        MessageBox.Show(rows > 0 ? "System Registered!" : "Already registered.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save error: " + ex.Message);
            }
        }

        private void BTNEXIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                using (var searchForm = new USERGROUPSEARCH())
                {
                    searchForm.PassedCode = chtxtName.Text.Trim();

                    if (searchForm.ShowDialog() == DialogResult.OK)
                    {
                        string selectedCode = searchForm.SelectedCode;
                        if (!string.IsNullOrEmpty(selectedCode))
                        {
                            textBox1.Text = selectedCode;
                            EntryID = selectedCode;
                        }
                    }
                }

                // Runs whether or not a code was chosen, so the Enter key is not passed on to the
                // text box.
                e.Handled = true;
                e.SuppressKeyPress = true;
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
        /// Wires the Save, Exit, KeyDown and Load handlers. The Load handler is what fills
        /// textBox2.
        /// </summary>
        private void InitializeComponent()
        {
            BTNEXIT = new Button();
            BTNSAVE = new Button();
            label2 = new Label();
            chtxtName = new TextBox();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            SuspendLayout();

            BTNEXIT.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNEXIT.FlatStyle = FlatStyle.Flat;
            BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNEXIT.Location = new System.Drawing.Point(370, 189);
            BTNEXIT.Name = "BTNEXIT";
            BTNEXIT.Size = new System.Drawing.Size(103, 36);
            BTNEXIT.TabIndex = 3;
            BTNEXIT.Text = "E&XIT";
            BTNEXIT.UseVisualStyleBackColor = false;
            BTNEXIT.Click += new EventHandler(BTNEXIT_Click);

            BTNSAVE.BackColor = System.Drawing.Color.FromArgb(240, 224, 170);
            BTNSAVE.FlatStyle = FlatStyle.Flat;
            BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            BTNSAVE.Location = new System.Drawing.Point(261, 189);
            BTNSAVE.Name = "BTNSAVE";
            BTNSAVE.Size = new System.Drawing.Size(103, 36);
            BTNSAVE.TabIndex = 2;
            BTNSAVE.Text = "&SAVE";
            BTNSAVE.UseVisualStyleBackColor = false;
            BTNSAVE.Click += new EventHandler(BTNSAVE_Click);

            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(169, 103);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(81, 18);
            label2.TabIndex = 138;
            label2.Text = "A/c Name";

            chtxtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chtxtName.Location = new System.Drawing.Point(259, 100);
            chtxtName.Name = "chtxtName";
            chtxtName.Size = new System.Drawing.Size(454, 24);
            chtxtName.TabIndex = 0;
            chtxtName.KeyDown += new KeyEventHandler(chtxtName_KeyDown);

            textBox1.Enabled = false;
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBox1.Location = new System.Drawing.Point(259, 130);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(132, 22);
            textBox1.TabIndex = 1;

            textBox2.Enabled = false;
            textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            textBox2.Location = new System.Drawing.Point(259, 72);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(203, 22);
            textBox2.TabIndex = 139;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(792, 335);
            Controls.Add(textBox2);
            Controls.Add(textBox1);
            Controls.Add(BTNEXIT);
            Controls.Add(BTNSAVE);
            Controls.Add(label2);
            Controls.Add(chtxtName);
            Name = "systemregister";
            Text = "System Register";
            Load += new EventHandler(systemregister_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
