/*
 * A Windows Forms screen that shows the usertable row for the signed-in user and either changes
 * that row's password and icon-panel flag or inserts a new user row. LoadCurrentUser fills the
 * fields and locks the controls. Add or Edit unlocks them, and Save writes to the database, locks
 * them again and reloads. The username box's ReadOnly state, set by Add or Edit, is what Save uses
 * to choose between UPDATE and INSERT. CODE1 carries the row code from Add through to the insert.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
	public class loginmaster : WindowsFormsApp.BaseForm2
	{
		/// <summary>
		/// Holds the loaded row's code column, or a freshly generated one after Add. Only the
		/// INSERT path in Save writes it.
		/// </summary>
		private string CODE1;
		private Label label2;
		private Label label1;
		private TextBox textBoxPASSWORD;
		private TextBox textBoxUSERNAME;
		private Label label3;
		private TextBox textBoxPASSWORDAGAIN;
		private Label lblFavourite;
		private Button BTNSEARCH;
		private Button BTNEXIT;
		private Button BTNSAVE;
		private Button BTNCANCEL;
		private Button BTNPREV;
		private Button BTNNEXT;
		private Button BTNDELETE;
		private Button BTNEDIT;
		private Button BTNADD;
		private CheckBox checkBox1_SHOW_ICON_PANEL;
		private System.ComponentModel.IContainer components = null;

		public loginmaster()
		{
			InitializeComponent();
			Tag = 7;
			WindowsFormsApp.RightsManager.ReApply(this, true);
		}

		private void loginmaster_Load(object sender, EventArgs e)
		{
			WindowsFormsApp.RightsManager.ReApply(this, true);
			LoadCurrentUser();
		}

		/// <summary>
		/// Both sides are trimmed, RTRIM in SQL and Trim on the session name, so trailing spaces in
		/// the stored username do not stop a match. If no row is found, the fields keep their
		/// previous text, but the controls are still disabled.
		/// </summary>
		private void LoadCurrentUser()
		{
			try
			{
				using (SqlConnection conn = DatabaseHelper.OpenConnection())
				{
					string query = @"SELECT username, pass_word, code, SHOW_ICON_PANEL FROM usertable WHERE RTRIM(username) = @uname";

					using (SqlCommand cmd = new SqlCommand(query, conn))
					{
						cmd.Parameters.AddWithValue("@uname", USERSESSION.Username.Trim());

						using (SqlDataReader reader = cmd.ExecuteReader())
						{
							if (reader.Read())
							{
								CODE1 = reader["code"].ToString().Trim();
								textBoxUSERNAME.Text = reader["username"].ToString().Trim();
								textBoxPASSWORD.Text = reader["pass_word"].ToString().Trim();
								// Filling the retype box with the same value means the equality
								// check in Save passes when only the flag is changed.
								textBoxPASSWORDAGAIN.Text = reader["pass_word"].ToString().Trim();

								object showIconPanel = reader["SHOW_ICON_PANEL"];
								// A null or DBNull value leaves the box unchecked, and only 1
								// checks it. For example, a stored 2 shows as unchecked.
								checkBox1_SHOW_ICON_PANEL.Checked = showIconPanel != null && showIconPanel != DBNull.Value && Convert.ToInt32(showIconPanel)==1;
							}
						}
					}
				}

				MyControlApp.btndisable.SetButtonStates(this);
				MyControlApp.tdisable.DisableAllTextBoxes(this);
			}
			catch (Exception ex)
			{
				MessageBox.Show("User load error: " + ex.Message);
			}
		}

		private void BTNADD_Click(object sender, EventArgs e)
		{
			
			// Generated here because Save inserts CODE1 as-is. Cancel reloads the row, which
			// replaces it.
			CODE1 = GENCODE.Generate(10);
			textBoxUSERNAME.Clear();
			textBoxPASSWORD.Clear();
			textBoxPASSWORDAGAIN.Clear();
			checkBox1_SHOW_ICON_PANEL.Checked = false;// first time default false

			MyControlApp.tenable.EnableAllTextBoxes(this);
			MyControlApp.btnenable.SetButtonStates(this);
			// Username enabled so user can type
			textBoxUSERNAME.ReadOnly = false;
			textBoxUSERNAME.BackColor = Color.White;
			checkBox1_SHOW_ICON_PANEL.Enabled = true;
			textBoxUSERNAME.Focus();
			
		}

		private void BTNEDIT_Click(object sender, EventArgs e)
		{
		
			// The password must be typed fresh. Making the username read-only below sends Save
			// down the UPDATE branch.
			textBoxPASSWORD.Clear();
			textBoxPASSWORDAGAIN.Clear();

			MyControlApp.tenable.EnableAllTextBoxes(this);
			MyControlApp.btnenable.SetButtonStates(this);

			// Username lock: Baad mein kabhi na badle
			textBoxUSERNAME.ReadOnly = true;
			textBoxUSERNAME.BackColor = Color.WhiteSmoke;
			checkBox1_SHOW_ICON_PANEL.Enabled = true;
			// Cursor focus password box pe jaaye
			textBoxPASSWORD.Focus();
		}

		private void BTNCANCEL_Click(object sender, EventArgs e)
		{
			// Buttons aur textbox disable back
			MyControlApp.btndisable.SetButtonStates(this);
			MyControlApp.tdisable.DisableAllTextBoxes(this);

			// Reloading discards the edits and restores CODE1 from the stored row.
			LoadCurrentUser();
			BTNADD.Focus();
			checkBox1_SHOW_ICON_PANEL.Enabled = false;

		}

		private void BTNSAVE_Click(object sender, EventArgs e)
		{
			// The checks run in order: empty username, then empty password, then mismatch. Each
			// one returns before any database work.
			if (string.IsNullOrWhiteSpace(textBoxUSERNAME.Text))
			{
				MessageBox.Show("Username khali nahi ho sakta.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxUSERNAME.Focus();
				checkBox1_SHOW_ICON_PANEL.Enabled = false;
				return;
			}

			if (string.IsNullOrWhiteSpace(textBoxPASSWORD.Text))
			{
				MessageBox.Show("Password khali nahi ho sakta.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxPASSWORD.Focus();
				return;
			}

			// This compares the untrimmed text, but the trimmed text is stored. So "abc " and
			// "abc" fail here, while "abc " typed in both boxes is saved as "abc".
			if (textBoxPASSWORD.Text != textBoxPASSWORDAGAIN.Text)
			{
				MessageBox.Show("Password aur Re-type Password same nahi hain.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxPASSWORDAGAIN.Clear();
				textBoxPASSWORDAGAIN.Focus();
				return;
			}

			try
			{
				using (SqlConnection conn = DatabaseHelper.OpenConnection())
				{
					// ReadOnly is true after Edit and false after Add.
					if (textBoxUSERNAME.ReadOnly)
					{
						string updateQuery = @"
UPDATE usertable 
SET pass_word = @password,
    SHOW_ICON_PANEL = @showicon
WHERE RTRIM(username) = @username";
						using (SqlCommand cmd = new SqlCommand(updateQuery, conn))
						{
							cmd.Parameters.AddWithValue("@password", textBoxPASSWORD.Text.Trim());
							cmd.Parameters.AddWithValue("@showicon", checkBox1_SHOW_ICON_PANEL.Checked ? 1 : 0);
							// purane username mein jo username hai usse nikalo
							cmd.Parameters.AddWithValue("@username", USERSESSION.Username.Trim());
							int rows = cmd.ExecuteNonQuery();
							// If no row matched, this returns without locking the controls again,
							// so the form stays in edit mode.
							if (rows == 0)
							{
								MessageBox.Show("User record nahi mila. Update fail.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						}
						MessageBox.Show("Password successfully update ho gaya!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						// The new user takes the current user's usergroup. If ExecuteScalar finds
						// no row, it returns null and the group stays "".
						string copyQuery = "SELECT RTRIM(usergroup) FROM usertable WHERE RTRIM(username) = @uname";
						string resolvedUsergroup = "";

						using (SqlCommand copyCmd = new SqlCommand(copyQuery, conn))
						{
							copyCmd.Parameters.AddWithValue("@uname", USERSESSION.Username.Trim());
							object result = copyCmd.ExecuteScalar();
							if (result != null)
								resolvedUsergroup = result.ToString().Trim();
						}

						// Check duplicate username
						string checkQuery = "SELECT COUNT(*) FROM usertable WHERE RTRIM(username) = @u";
						using (SqlCommand checkCmd = new SqlCommand(checkQuery, conn))
						{
							checkCmd.Parameters.AddWithValue("@u", textBoxUSERNAME.Text.Trim());
							// COUNT(*) comes back as an int from SQL Server, so the direct cast
							// holds. The comparison trims both sides, as the lookups do.
							int count = (int)checkCmd.ExecuteScalar();

							if (count > 0)
							{
								MessageBox.Show("Yeh username already exist karta hai.", "Duplicate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								textBoxUSERNAME.Focus();
								return;
							}
						}

						string insertQuery = @"
INSERT INTO usertable (username, pass_word, usergroup, code, SHOW_ICON_PANEL)
VALUES (@username, @password, @usergroup, @code, @showicon)";

						using (SqlCommand cmd = new SqlCommand(insertQuery, conn))
						{
							cmd.Parameters.AddWithValue("@username", textBoxUSERNAME.Text.Trim());
							cmd.Parameters.AddWithValue("@password", textBoxPASSWORD.Text.Trim());
							cmd.Parameters.AddWithValue("@usergroup", resolvedUsergroup);
							cmd.Parameters.AddWithValue("@code", CODE1);
							cmd.Parameters.AddWithValue("@showicon", checkBox1_SHOW_ICON_PANEL.Checked ? 1 : 0);
							cmd.ExecuteNonQuery();
						}

						MessageBox.Show("User successfully create ho gaya!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}

				// Runs after either branch succeeds. The reload shows the session user again, not
				// a newly added one.
				MyControlApp.btndisable.SetButtonStates(this);
				MyControlApp.tdisable.DisableAllTextBoxes(this);
				LoadCurrentUser();
				checkBox1_SHOW_ICON_PANEL.Enabled = false;
				BTNADD.Focus();

				// Lets an open main screen pick up the saved flag. If none is open, this step is
				// skipped.
				WindowsFormsApp.MAINSCREEN main = Application.OpenForms.OfType<WindowsFormsApp.MAINSCREEN>().FirstOrDefault();
				if (main != null)
					main.ApplyIconPanelSetting();

			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		

		private void BTNEXIT_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonCANCEL_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void textBoxPASSWORD_TextChanged(object sender, EventArgs e)
		{
		}

		private void textBoxPASSWORDAGAIN_TextChanged(object sender, EventArgs e)
		{
			// Pink means mismatch, green means match, and white means empty. This reacts only to
			// edits in this box, so changing the first password does not recolour it.
			if (textBoxPASSWORDAGAIN.Text.Length > 0)
			{
				if (textBoxPASSWORDAGAIN.Text != textBoxPASSWORD.Text)
					textBoxPASSWORDAGAIN.BackColor = Color.MistyRose;
				else
					textBoxPASSWORDAGAIN.BackColor = Color.LightGreen;
			}
			else
			{
				textBoxPASSWORDAGAIN.BackColor = Color.White;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes designer components before the base form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Save, Cancel, all three text boxes and the checkbox start disabled. The enable and
		/// disable helpers called from the handlers turn them on and off later.
		/// </summary>
		private void InitializeComponent()
		{
			label2 = new Label();
			label1 = new Label();
			textBoxPASSWORD = new TextBox();
			textBoxUSERNAME = new TextBox();
			label3 = new Label();
			textBoxPASSWORDAGAIN = new TextBox();
			lblFavourite = new Label();
			BTNSEARCH = new Button();
			BTNEXIT = new Button();
			BTNSAVE = new Button();
			BTNCANCEL = new Button();
			BTNPREV = new Button();
			BTNNEXT = new Button();
			BTNDELETE = new Button();
			BTNEDIT = new Button();
			BTNADD = new Button();
			checkBox1_SHOW_ICON_PANEL = new CheckBox();
			SuspendLayout();
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = Color.Transparent;
			label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.FromArgb(64, 0, 0);
			label2.Location = new Point(219, 151);
			label2.Name = "label2";
			label2.Size = new Size(104, 18);
			label2.TabIndex = 9;
			label2.Text = "PASSWORD";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.FromArgb(64, 0, 0);
			label1.Location = new Point(219, 112);
			label1.Name = "label1";
			label1.Size = new Size(106, 18);
			label1.TabIndex = 8;
			label1.Text = "USER NAME";
			// 
			// textBoxPASSWORD
			// 
			textBoxPASSWORD.Enabled = false;
			textBoxPASSWORD.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			textBoxPASSWORD.Location = new Point(333, 149);
			textBoxPASSWORD.Name = "textBoxPASSWORD";
			textBoxPASSWORD.PasswordChar = '*';
			textBoxPASSWORD.Size = new Size(197, 24);
			textBoxPASSWORD.TabIndex = 1;
			textBoxPASSWORD.TextChanged += new EventHandler(textBoxPASSWORD_TextChanged);
			// 
			// textBoxUSERNAME
			// 
			textBoxUSERNAME.Enabled = false;
			textBoxUSERNAME.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			textBoxUSERNAME.Location = new Point(333, 110);
			textBoxUSERNAME.Name = "textBoxUSERNAME";
			textBoxUSERNAME.Size = new Size(197, 24);
			textBoxUSERNAME.TabIndex = 0;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = Color.Transparent;
			label3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.ForeColor = Color.FromArgb(64, 0, 0);
			label3.Location = new Point(219, 189);
			label3.Name = "label3";
			label3.Size = new Size(104, 18);
			label3.TabIndex = 13;
			label3.Text = "PASSWORD";
			// 
			// textBoxPASSWORDAGAIN
			// 
			textBoxPASSWORDAGAIN.Enabled = false;
			textBoxPASSWORDAGAIN.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			textBoxPASSWORDAGAIN.Location = new Point(333, 187);
			textBoxPASSWORDAGAIN.Name = "textBoxPASSWORDAGAIN";
			textBoxPASSWORDAGAIN.PasswordChar = '*';
			textBoxPASSWORDAGAIN.Size = new Size(197, 24);
			textBoxPASSWORDAGAIN.TabIndex = 2;
			textBoxPASSWORDAGAIN.TextChanged += new EventHandler(textBoxPASSWORDAGAIN_TextChanged);
			// 
			// lblFavourite
			// 
			lblFavourite.AutoSize = true;
			lblFavourite.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblFavourite.ForeColor = SystemColors.HotTrack;
			lblFavourite.Location = new Point(605, 96);
			lblFavourite.Name = "lblFavourite";
			lblFavourite.Size = new Size(136, 13);
			lblFavourite.TabIndex = 273;
			lblFavourite.Text = "SEND TO FAVOURITE";
			// 
			// BTNSEARCH
			// 
			BTNSEARCH.BackColor = Color.FromArgb(240, 224, 170);
			BTNSEARCH.FlatStyle = FlatStyle.Flat;
			BTNSEARCH.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNSEARCH.ForeColor = Color.FromArgb(64, 0, 64);
			BTNSEARCH.Location = new Point(186, 54);
			BTNSEARCH.Name = "BTNSEARCH";
			BTNSEARCH.Size = new Size(77, 30);
			BTNSEARCH.TabIndex = 272;
			BTNSEARCH.Text = "&SEARCH";
			BTNSEARCH.UseVisualStyleBackColor = false;
			// 
			// BTNEXIT
			// 
			BTNEXIT.BackColor = Color.FromArgb(240, 224, 170);
			BTNEXIT.FlatStyle = FlatStyle.Flat;
			BTNEXIT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNEXIT.ForeColor = Color.FromArgb(64, 0, 64);
			BTNEXIT.Location = new Point(667, 54);
			BTNEXIT.Name = "BTNEXIT";
			BTNEXIT.Size = new Size(77, 30);
			BTNEXIT.TabIndex = 270;
			BTNEXIT.Text = "E&XIT";
			BTNEXIT.UseVisualStyleBackColor = false;
			BTNEXIT.Click += new EventHandler(BTNEXIT_Click);
			// 
			// BTNSAVE
			// 
			BTNSAVE.BackColor = Color.FromArgb(240, 224, 170);
			BTNSAVE.Enabled = false;
			BTNSAVE.FlatStyle = FlatStyle.Flat;
			BTNSAVE.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNSAVE.ForeColor = Color.FromArgb(64, 0, 64);
			BTNSAVE.Location = new Point(586, 54);
			BTNSAVE.Name = "BTNSAVE";
			BTNSAVE.Size = new Size(77, 30);
			BTNSAVE.TabIndex = 264;
			BTNSAVE.Text = "&SAVE";
			BTNSAVE.UseVisualStyleBackColor = false;
			BTNSAVE.Click += new EventHandler(BTNSAVE_Click);
			// 
			// BTNCANCEL
			// 
			BTNCANCEL.BackColor = Color.FromArgb(240, 224, 170);
			BTNCANCEL.Enabled = false;
			BTNCANCEL.FlatStyle = FlatStyle.Flat;
			BTNCANCEL.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNCANCEL.ForeColor = Color.FromArgb(64, 0, 64);
			BTNCANCEL.Location = new Point(506, 54);
			BTNCANCEL.Name = "BTNCANCEL";
			BTNCANCEL.Size = new Size(77, 30);
			BTNCANCEL.TabIndex = 268;
			BTNCANCEL.Text = "&CANCEL";
			BTNCANCEL.UseVisualStyleBackColor = false;
			BTNCANCEL.Click += new EventHandler(BTNCANCEL_Click);
			// 
			// BTNPREV
			// 
			BTNPREV.BackColor = Color.FromArgb(240, 224, 170);
			BTNPREV.FlatStyle = FlatStyle.Flat;
			BTNPREV.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNPREV.ForeColor = Color.FromArgb(64, 0, 64);
			BTNPREV.Location = new Point(426, 54);
			BTNPREV.Name = "BTNPREV";
			BTNPREV.Size = new Size(77, 30);
			BTNPREV.TabIndex = 269;
			BTNPREV.Text = "&PREV";
			BTNPREV.UseVisualStyleBackColor = false;
			// 
			// BTNNEXT
			// 
			BTNNEXT.BackColor = Color.FromArgb(240, 224, 170);
			BTNNEXT.FlatStyle = FlatStyle.Flat;
			BTNNEXT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNNEXT.ForeColor = Color.FromArgb(64, 0, 64);
			BTNNEXT.Location = new Point(346, 54);
			BTNNEXT.Name = "BTNNEXT";
			BTNNEXT.Size = new Size(77, 30);
			BTNNEXT.TabIndex = 267;
			BTNNEXT.Text = "&NEXT";
			BTNNEXT.UseVisualStyleBackColor = false;
			// 
			// BTNDELETE
			// 
			BTNDELETE.BackColor = Color.FromArgb(240, 224, 170);
			BTNDELETE.FlatStyle = FlatStyle.Flat;
			BTNDELETE.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNDELETE.ForeColor = Color.FromArgb(64, 0, 64);
			BTNDELETE.Location = new Point(266, 54);
			BTNDELETE.Name = "BTNDELETE";
			BTNDELETE.Size = new Size(77, 30);
			BTNDELETE.TabIndex = 266;
			BTNDELETE.Text = "&DELETE";
			BTNDELETE.UseVisualStyleBackColor = false;
			// 
			// BTNEDIT
			// 
			BTNEDIT.BackColor = Color.FromArgb(240, 224, 170);
			BTNEDIT.FlatStyle = FlatStyle.Flat;
			BTNEDIT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNEDIT.ForeColor = Color.FromArgb(64, 0, 64);
			BTNEDIT.Location = new Point(105, 54);
			BTNEDIT.Name = "BTNEDIT";
			BTNEDIT.Size = new Size(77, 30);
			BTNEDIT.TabIndex = 265;
			BTNEDIT.Text = "&EDIT";
			BTNEDIT.UseVisualStyleBackColor = false;
			BTNEDIT.Click += new EventHandler(BTNEDIT_Click);
			// 
			// BTNADD
			// 
			BTNADD.BackColor = Color.FromArgb(240, 224, 170);
			BTNADD.FlatStyle = FlatStyle.Flat;
			BTNADD.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BTNADD.ForeColor = Color.FromArgb(64, 0, 64);
			BTNADD.Location = new Point(25, 54);
			BTNADD.Name = "BTNADD";
			BTNADD.Size = new Size(77, 30);
			BTNADD.TabIndex = 263;
			BTNADD.Text = "&ADD";
			BTNADD.UseVisualStyleBackColor = false;
			BTNADD.Click += new EventHandler(BTNADD_Click);
			// 
			// checkBox1_SHOW_ICON_PANEL
			// 
			checkBox1_SHOW_ICON_PANEL.AutoSize = true;
			checkBox1_SHOW_ICON_PANEL.Enabled = false;
			checkBox1_SHOW_ICON_PANEL.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			checkBox1_SHOW_ICON_PANEL.Location = new Point(335, 235);
			checkBox1_SHOW_ICON_PANEL.Name = "checkBox1_SHOW_ICON_PANEL";
			checkBox1_SHOW_ICON_PANEL.Size = new Size(165, 20);
			checkBox1_SHOW_ICON_PANEL.TabIndex = 274;
			checkBox1_SHOW_ICON_PANEL.Text = "SHOW ICON PANEL";
			checkBox1_SHOW_ICON_PANEL.UseVisualStyleBackColor = true;
			// 
			// loginmaster
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(771, 325);
			Controls.Add(checkBox1_SHOW_ICON_PANEL);
			Controls.Add(lblFavourite);
			Controls.Add(BTNSEARCH);
			Controls.Add(BTNEXIT);
			Controls.Add(BTNSAVE);
			Controls.Add(BTNCANCEL);
			Controls.Add(BTNPREV);
			Controls.Add(BTNNEXT);
			Controls.Add(BTNDELETE);
			Controls.Add(BTNEDIT);
			Controls.Add(BTNADD);
			Controls.Add(label3);
			Controls.Add(textBoxPASSWORDAGAIN);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(textBoxPASSWORD);
			Controls.Add(textBoxUSERNAME);
			Margin = new Padding(2);
			Name = "loginmaster";
			Text = "loginmaster";
			Load += new EventHandler(loginmaster_Load);
			Controls.SetChildIndex(textBoxUSERNAME, 0);
			Controls.SetChildIndex(textBoxPASSWORD, 0);
			Controls.SetChildIndex(label1, 0);
			Controls.SetChildIndex(label2, 0);
			Controls.SetChildIndex(textBoxPASSWORDAGAIN, 0);
			Controls.SetChildIndex(label3, 0);
			Controls.SetChildIndex(BTNADD, 0);
			Controls.SetChildIndex(BTNEDIT, 0);
			Controls.SetChildIndex(BTNDELETE, 0);
			Controls.SetChildIndex(BTNNEXT, 0);
			Controls.SetChildIndex(BTNPREV, 0);
			Controls.SetChildIndex(BTNCANCEL, 0);
			Controls.SetChildIndex(BTNSAVE, 0);
			Controls.SetChildIndex(BTNEXIT, 0);
			Controls.SetChildIndex(BTNSEARCH, 0);
			Controls.SetChildIndex(lblFavourite, 0);
			Controls.SetChildIndex(checkBox1_SHOW_ICON_PANEL, 0);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
