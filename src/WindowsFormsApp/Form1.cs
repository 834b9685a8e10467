/*
 * Signs a user in by reading the usertable row whose right-trimmed name equals the typed name,
 * then comparing its stored password with the typed one. On a match it fills username1,
 * USERSESSION and vpublic.c_groupcode, hides itself and opens COMPSELECT. A blank name, an unknown
 * name, a wrong password or a database error each show a message and leave the window open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    /// <summary>Sign-in window: checks the user name and password against usertable.</summary>
    public class Form1 : Form
    {
        /// <summary>Name of the signed-in user.</summary>
        public static string username1;

        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button btnLogin;
        private Button btnExit;

        public Form1()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The typed name is trimmed and the query RTRIMs the stored one, so a stored "ADMIN  "
            // matches a typed " ADMIN". A stored name with leading spaces would not match.
            string user = textBox1.Text.Trim();
            if (user.Length == 0)
            {
                MessageBox.Show("Username bharo.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return;
            }
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT code, usergroup, pass_word, username FROM usertable WHERE RTRIM(username) = @u", conn))
                {
                    cmd.Parameters.AddWithValue("@u", user);
                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        // An unknown user (no row) and a wrong password show the same message.
                        // Both passwords are trimmed and then compared exactly, including case,
                        // and only the first matching row is checked.
                        if (!rd.Read() || (rd["pass_word"]?.ToString() ?? "").Trim() != textBox2.Text.Trim())
                        {
                            MessageBox.Show("Username ya password galat hai.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            textBox2.Clear();
                            textBox2.Focus();
                            return;
                        }
                        // The session values are set only after the password has matched, and the
                        // user group is copied into vpublic as well.
                        username1 = rd["username"].ToString().Trim();
                        USERSESSION.UserCode = rd["code"].ToString().Trim();
                        USERSESSION.UserGroup = rd["usergroup"].ToString().Trim();
                        USERSESSION.Username = username1;
                        vpublic.c_groupcode = USERSESSION.UserGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Login error: " + ex.Message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The form is hidden rather than closed, so it stays alive behind COMPSELECT, whose
            // cancel then ends the application.
            Hide();
            new COMPSELECT().Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Form1 derives from Form, so ENTER does not move between fields. AcceptButton makes ENTER
        /// in either box sign in, and PasswordChar hides the typed password.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.btnLogin = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(30, 33);
            this.label1.Size = new Size(90, 20);
            this.label1.Text = "USER NAME";
            this.label2.Location = new Point(30, 73);
            this.label2.Size = new Size(90, 20);
            this.label2.Text = "PASSWORD";
            this.textBox1.Location = new Point(130, 30);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(200, 22);
            this.textBox1.TabIndex = 0;
            this.textBox2.Location = new Point(130, 70);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new Size(200, 22);
            this.textBox2.TabIndex = 1;
            this.btnLogin.Location = new Point(130, 115);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(95, 32);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "LOGIN";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnExit.Location = new Point(235, 115);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(95, 32);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "EXIT";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(370, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LOGIN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
