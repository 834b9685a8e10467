/*
 * Keeps the GMAS table's rows through one form that shows a single row at a time. The user can
 * add, edit or delete a row, step through rows by name, or pick one from a search dialog. _code
 * holds the key of the row on screen, and _isAddMode and _isEditMode decide whether Save runs an
 * INSERT or an UPDATE. Each display path ends in LoadRecord, which fills the boxes while _suspend
 * is raised so the Leave-time formatting stays out of the way. Successful save, cancel and delete
 * return to view mode and reload a row from the database.
 */
using System;


using System.Globalization;

using System.Windows.Forms;

using YourAppNamespace;



namespace WindowsFormsApp

{
    /// <summary>

    /// Grey Quality master (GMAS): code, name, weight, approximate cut of

    /// lump, grey rate and HSN code.

    /// </summary>

    public class GREYQLTMAS : BaseForm

    {

        private System.Windows.Forms.Button BTNADD;
        private System.Windows.Forms.Button BTNEDIT;
        private System.Windows.Forms.Button BTNSEARCH;
        private System.Windows.Forms.Button BTNDELETE;
        private System.Windows.Forms.Button BTNNEXT;
        private System.Windows.Forms.Button BTNPREV;
        private System.Windows.Forms.Button BTNCANCEL;
        private System.Windows.Forms.Button BTNSAVE;
        private System.Windows.Forms.Button BTNEXIT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TXTSN;
        private System.Windows.Forms.TextBox TXTNAME;
        private System.Windows.Forms.TextBox TXTWEIGHT;
        private System.Windows.Forms.TextBox TXTCUT;
        private System.Windows.Forms.TextBox GRATE;
        private System.Windows.Forms.TextBox TXTHSN;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;

        /// <summary>
        /// TXTHSN is listed here and handles Enter itself through the KeyDown handler wired in the
        /// constructor, which moves focus to Save.
        /// </summary>
        protected override System.Collections.Generic.HashSet<string> ExcludedEnterControls

        {

            get;

        } = new System.Collections.Generic.HashSet<string> { "TXTHSN" };

        /// <summary>
        /// Key of the row on screen. Empty means no row is loaded, and Edit, Delete and Move check
        /// for that. During an add it holds a generated code that has no row behind it yet.
        /// </summary>
        private string _code = string.Empty;

        /// <summary>
        /// Both mode flags false means view mode. SetViewMode clears both, Save reads _isAddMode to
        /// pick INSERT or UPDATE, and Cancel reads _isEditMode to decide which row to reload.
        /// </summary>
        private bool _isEditMode = false;

        private bool _isAddMode = false;

        /// <summary>
        /// Raised while code writes the boxes, so FormatBox returns early instead of reformatting
        /// text that is being filled in.
        /// </summary>
        private bool _suspend = false;

        private System.ComponentModel.IContainer components = null;



        public GREYQLTMAS()

        {

            InitializeComponent();

            // Names are held in upper case, and the duplicate check in Save compares UPPER on both
            // sides, so a difference in case alone cannot create a second row.
            TXTNAME.CharacterCasing = CharacterCasing.Upper;

            TXTNAME.MaxLength = 35;

            TXTHSN.MaxLength = 12;

            // Seven characters fit a value such as "999.999". Save still rejects a weight of 1000
            // or more.
            TXTWEIGHT.MaxLength = 7;

            TXTCUT.MaxLength = 8;

            GRATE.MaxLength = 12;



            // Fixed-decimal fields (3 / 2 / 2 decimals).

            TXTWEIGHT.KeyPress += this.Decimal_KeyPress;
            // All three numeric boxes share one filter that allows a single decimal point. The
            // decimal places are fixed later, when the box is left.
            TXTCUT.KeyPress += this.Decimal_KeyPress;
            GRATE.KeyPress += this.Decimal_KeyPress;

            // HSN code - digits only.

            TXTHSN.KeyPress += this.Digits_KeyPress;



            // On leaving a box its text is reparsed and rewritten with fixed decimals. For
            // example, "12.5" typed in weight becomes "12.500", and "7" in rate becomes "7.00".
            TXTWEIGHT.Leave += (s, e) => this.FormatBox(TXTWEIGHT, 3);
            TXTCUT.Leave += (s, e) => this.FormatBox(TXTCUT, 2);
            GRATE.Leave += (s, e) => this.FormatBox(GRATE, 2);



            // The last edit field (HSN Code): Enter moves to Save.

            TXTHSN.KeyDown += (s, e) =>
            {
                // Only acts while Save is enabled, so in view mode Enter is left to the usual
                // handling. SuppressKeyPress keeps the Return from also reaching the box as a
                // keystroke.
                if (e.KeyCode == Keys.Return && this.BTNSAVE.Enabled)
                {
                    this.BTNSAVE.Focus();
                    e.Handled = e.SuppressKeyPress = true;
                }
            };

        }



        private void GREYQLTMAS_Load(object sender, EventArgs e)

        {

            // View mode is set before the first row is loaded, so the row appears in disabled
            // boxes with the add and navigation buttons active.
            this.SetViewMode();

            this.LoadFirst();

            this.BTNADD.Focus();

        }



        private void SetViewMode()

        {

            this._isAddMode = false;

            this._isEditMode = false;

            MyControlApp.btndisable.SetButtonStates(this);

            MyControlApp.tdisable.DisableAllTextBoxes(this);

            // The code box can never be typed into, because the code is the key that every UPDATE
            // and DELETE targets.
            this.TXTSN.ReadOnly = true;

        }



        private void SetEntryMode()

        {

            MyControlApp.tenable.EnableAllTextBoxes(this);

            MyControlApp.btnenable.SetButtonStates(this);

            // Stays disabled in entry mode so the generated or loaded key cannot change between
            // loading and saving.
            this.TXTSN.Enabled = false;

            this.TXTSN.ReadOnly = true;

        }



        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)

        {

            // F5 saves only when Save is enabled. It returns true in either case, so F5 is never
            // passed on to the base handling.
            if (keyData == Keys.F5)

            {

                if (this.BTNSAVE != null && this.BTNSAVE.Enabled)

                {
                    // Validation runs before the click so the focused box's pending edit is
                    // committed before Save reads the text.
                    this.Validate();   // commit pending edits

                    this.BTNSAVE.PerformClick();
                }

                return true;

            }



            // Escape is always consumed. In add or edit mode it only moves focus to Save and never
            // discards entries; in view mode it asks before closing.
            if (keyData == Keys.Escape)

            {

                // ESC moves to Save while in add/edit mode, otherwise

                // asks to close this window.

                if (this._isAddMode || this._isEditMode)

                {

                    if (this.BTNSAVE != null && this.BTNSAVE.Enabled)

                        this.BTNSAVE.Focus();

                }

                else if (MessageBox.Show("Close this window?", "Grey Quality",

                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)

                    this.Close();

                return true;

            }



            return base.ProcessCmdKey(ref msg, keyData);

        }



        // ---------------------------------------------------------------- helpers



        private static decimal ToDec(object o)

        {

            // Null, DBNull and any text that does not parse all give 0. COUNT(*) results and
            // database values pass through here. The invariant culture means "1234.5" parses the
            // same under any regional setting.
            if (o == null || o == DBNull.Value) return 0m;

            decimal d;

            return decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture),

                NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;

        }



        /// <summary>Decimal value of a field, commas tolerated.</summary>

        private static decimal ParseBox(TextBox t)

        {

            decimal d;

            // Commas are dropped before parsing, so "1,234.50" reads as 1234.50. An empty or
            // unparsable box reads as 0.
            string s = (t.Text ?? "").Trim().Replace(",", "");

            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;

        }



        /// <summary>Fixed-decimal display - F3 for weight, F2 for the

        /// cut and the rate.</summary>

        private void FormatBox(TextBox t, int decimals)

        {

            // Skipped while boxes are being filled in code and for read-only boxes, so only user
            // edits get reformatted.
            if (this._suspend || t.ReadOnly) return;

            t.Text = ParseBox(t).ToString("F" + decimals.ToString(), CultureInfo.InvariantCulture);

        }



        private static string Fmt(object o, int decimals)

        {

            // Database value to fixed-decimal text. For example, 12.5 with 3 decimals gives
            // "12.500", and DBNull gives "0.000".
            return ToDec(o).ToString("F" + decimals.ToString(), CultureInfo.InvariantCulture);

        }



        /// <summary>

        /// Fixed-decimal fields - accept digits and ONE decimal point

        /// (fixed decimals formatted on leave).

        /// </summary>

        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)

        {

            var t = (TextBox)sender;

            // Control characters such as Backspace and all digits pass. A '.' passes only if the
            // text has none yet, so in "12.5" a second '.' is rejected. Every other key is
            // swallowed.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;

            if (e.KeyChar == '.' && t.Text.IndexOf('.') < 0) return;

            e.Handled = true;

        }



        /// <summary>

        /// Number fields (HSN code) - digits only.

        /// </summary>

        private void Digits_KeyPress(object sender, KeyPressEventArgs e)

        {

            // Allows only control characters and digits. Letters, '.' and '-' never reach the box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))

                e.Handled = true;

        }



        private void ClearScreen()

        {

            // Formatting is held off so the blanked numeric boxes are not rewritten as "0.000" or
            // "0.00".
            this._suspend = true;

            this.TXTSN.Text = "";

            this.TXTNAME.Text = "";

            this.TXTWEIGHT.Text = "";

            this.TXTCUT.Text = "";

            this.GRATE.Text = "";

            this.TXTHSN.Text = "";

            this._suspend = false;

        }



        /// <summary>Shows a GMAS row.</summary>

        private bool LoadRecord(string code)
        {
            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(
                    "SELECT CODE, NAME, WG, LCUT, RATE, HSNCODE FROM GMAS WHERE CODE = @C", conn))
                {
                    cmd.Parameters.AddWithValue("@C", code);

                    using (var rd = cmd.ExecuteReader())
                    {
                        // When no row matches, it returns false before touching any box or _code,
                        // so the previous screen stays as it was.
                        if (!rd.Read()) return false;

                        this._suspend = true;

                        this._code = Convert.ToString(rd["CODE"]).Trim();

                        this.TXTSN.Text = this._code;

                        this.TXTNAME.Text = Convert.ToString(rd["NAME"]).Trim();

                        // Weight shows three decimals, while cut and rate show two, matching the
                        // formats FormatBox applies on Leave.
                        this.TXTWEIGHT.Text = Fmt(rd["WG"], 3);

                        this.TXTCUT.Text = Fmt(rd["LCUT"], 2);

                        this.GRATE.Text = Fmt(rd["RATE"], 2);

                        decimal hsn = ToDec(rd["HSNCODE"]);

                        // HSN is read as a number and shown without decimals. A value of 0 or a
                        // missing value shows as a blank box.
                        this.TXTHSN.Text = hsn > 0m ? hsn.ToString("0", CultureInfo.InvariantCulture) : "";

                        this._suspend = false;

                        return true;
                    }

                }

            }
            catch (Exception ex)
            {
                // The flag is lowered again on failure; otherwise FormatBox would stay switched
                // off for the rest of the form's life.
                this._suspend = false;

                MessageBox.Show("Could not load the quality: " + ex.Message, "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }



        private void LoadFirst()
        {
            // Screen and key are cleared first. With an empty table the form then shows no row,
            // and Edit, Delete and Move see an empty _code.
            this.ClearScreen();

            this._code = string.Empty;

            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand("SELECT TOP 1 CODE FROM GMAS ORDER BY NAME", conn))
                {
                    object v = cmd.ExecuteScalar();

                    if (v != null && v != DBNull.Value)
                        this.LoadRecord(Convert.ToString(v).Trim());
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not load the qualities: " + ex.Message, "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        // ---------------------------------------------------------------- buttons



        private void BTNADD_Click(object sender, EventArgs e)

        {
            this.ClearScreen();

            // The generated code is shown in the code box and becomes the CODE value of the INSERT
            // when the row is saved.
            this._code = GENCODE.Generate(10);

            this._isAddMode = true;

            this._isEditMode = false;

            this.SetEntryMode();

            // Defaults are written under _suspend, so an empty add saves weight, cut and rate as
            // 0.
            this._suspend = true;

            this.TXTSN.Text = this._code;

            this.TXTWEIGHT.Text = "0.000";

            this.TXTCUT.Text = "0.00";

            this.GRATE.Text = "0.00";

            this._suspend = false;

            this.TXTNAME.Focus();

        }



        private void BTNEDIT_Click(object sender, EventArgs e)

        {
            if (this._code.Length == 0)
            {
                MessageBox.Show("There is no quality to edit.", "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // ConfirmEdit comes from the base form; a false result leaves the form in view mode.
            if (!this.ConfirmEdit()) return;

            this._isEditMode = true;

            this._isAddMode = false;

            this.SetEntryMode();

            this.TXTNAME.Focus();

            // Puts the caret at the end of the existing name instead of selecting it.
            this.TXTNAME.SelectionStart = this.TXTNAME.Text.Length;
        }



        private void BTNCANCEL_Click(object sender, EventArgs e)

        {

            // The code is kept only for an edit. A cancelled add has a generated code with no row
            // behind it, so the form falls back to LoadFirst.
            string edited = this._isEditMode ? this._code : string.Empty;

            // SetViewMode clears the mode flags, which is why the edited key is captured above
            // before this call.
            this.SetViewMode();

            if (edited.Length > 0)

                this.LoadRecord(edited);

            else

                this.LoadFirst();

            this.BTNADD.Focus();

        }



        private void BTNEXIT_Click(object sender, EventArgs e)

        {

            this.Close();

        }



        private void BTNSAVE_Click(object sender, EventArgs e)
        {
            string name = this.TXTNAME.Text.Trim();

            if (name.Length == 0)
            {
                MessageBox.Show("Please enter the Grey Quality name.", "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.TXTNAME.Focus();

                return;
            }

            // Values are rounded to the decimals the boxes display. For example, 12.3456 in weight
            // is saved as 12.346.
            decimal weight = Math.Round(ParseBox(this.TXTWEIGHT), 3);

            decimal cut = Math.Round(ParseBox(this.TXTCUT), 2);

            decimal rate = Math.Round(ParseBox(this.GRATE), 2);

            decimal hsn;

            // NumberStyles.None accepts digits only. A blank or unparsable box leaves hsn at 0,
            // which LoadRecord later shows as blank.
            decimal.TryParse(this.TXTHSN.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out hsn);

            // Range checks run before any database work. Weight must stay below 1000, cut below
            // 100000 and rate below 10000000000. Focus goes to the offending box.
            if (weight >= 1000m)

            {

                MessageBox.Show("Weight cannot be 1000 or more.", "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.TXTWEIGHT.Focus();

                return;

            }

            if (cut >= 100000m)

            {

                MessageBox.Show("Apx Cut of Lump is too big.", "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.TXTCUT.Focus();

                return;

            }

            if (rate >= 10000000000m)

            {

                MessageBox.Show("Grey Rate is too big.", "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.GRATE.Focus();

                return;

            }

            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                {
                    // The same quality must not be entered twice.

                    using (var chk = new SqlCommand(
                        "SELECT COUNT(*) FROM GMAS WHERE UPPER(NAME) = UPPER(@N) AND CODE <> @C", conn))

                    {

                        // The row's own code is excluded, so saving an edit without renaming does
                        // not count as a duplicate. In add mode the new generated code matches no
                        // row.
                        chk.Parameters.AddWithValue("@N", name);

                        chk.Parameters.AddWithValue("@C", this._code);

                        if (ToDec(chk.ExecuteScalar()) > 0m)

                        {

                            MessageBox.Show("This Grey Quality already exists.", "Grey Quality",

                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            this.TXTNAME.Focus();

                            return;

                        }

                    }



                    // Add mode inserts a new row and stamps USERGROUP on it. Edit mode updates the
                    // five data columns of the row keyed by _code and leaves CODE and USERGROUP
                    // alone.
                    string sql = this._isAddMode

                        ? "INSERT INTO GMAS (CODE, NAME, WG, LCUT, RATE, HSNCODE, USERGROUP) "

                          + "VALUES (@C, @N, @WG, @LCUT, @RATE, @HSN, @UG)"

                        : "UPDATE GMAS SET NAME=@N, WG=@WG, LCUT=@LCUT, RATE=@RATE, HSNCODE=@HSN "

                          + "WHERE CODE=@C";



                    using (var cmd = new SqlCommand(sql, conn))

                    {

                        cmd.Parameters.AddWithValue("@C", this._code);

                        cmd.Parameters.AddWithValue("@N", name);

                        cmd.Parameters.AddWithValue("@WG", weight);

                        cmd.Parameters.AddWithValue("@LCUT", cut);

                        cmd.Parameters.AddWithValue("@RATE", rate);

                        cmd.Parameters.AddWithValue("@HSN", hsn);

                        // @UG is added only for the INSERT, because the UPDATE text does not
                        // reference it.
                        if (this._isAddMode)

                            // Stamps the user's group on each new row.

                            cmd.Parameters.AddWithValue("@UG",

                                vpublic.c_groupcode);

                        cmd.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not save: " + ex.Message, "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // On failure the form stays in entry mode with the user's input intact, so Save
                // can be tried again.
                return;
            }



            string saved = this._code;

            this.SetViewMode();

            // The row is reread after saving, so the screen shows the values as stored, including
            // the rounding applied above.
            this.LoadRecord(saved);

            MessageBox.Show("Saved.", "Grey Quality",

                MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.BTNADD.Focus();
        }



        private void BTNDELETE_Click(object sender, EventArgs e)
        {
            if (this._code.Length == 0)
            {
                MessageBox.Show("There is no quality to delete.", "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // ConfirmDelete comes from the base form; a false result deletes nothing.
            if (!this.ConfirmDelete()) return;

            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                {
                    // A quality used in Grey Inward cannot be deleted.

                    using (var chk = new SqlCommand(
                        "SELECT COUNT(*) FROM GIN WHERE QCODE = @C", conn))

                    {

                        // Any GIN row with this code as QCODE blocks the delete, and the quality
                        // stays on screen.
                        chk.Parameters.AddWithValue("@C", this._code);

                        if (ToDec(chk.ExecuteScalar()) > 0m)

                        {

                            MessageBox.Show("This quality is used in Grey Inward, so it cannot be deleted.",

                                "Grey Quality", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;

                        }

                    }

                    using (var cmd = new SqlCommand("DELETE FROM GMAS WHERE CODE = @C", conn))

                    {

                        cmd.Parameters.AddWithValue("@C", this._code);

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not delete: " + ex.Message, "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            this.SetViewMode();

            // After a delete the form jumps back to the first quality by name, or to an empty
            // screen if none remain.
            this.LoadFirst();

            this.BTNADD.Focus();
        }



        private void BTNNEXT_Click(object sender, EventArgs e)

        {

            this.Move(1);

        }



        private void BTNPREV_Click(object sender, EventArgs e)

        {

            this.Move(-1);

        }



        /// <summary>Moves to the next/previous quality - ordered by the name, then the code.</summary>

        private void Move(int dir)
        {
            // With no row loaded there is nothing to step from, so NEXT and PREV both show the
            // first row instead.
            if (this._code.Length == 0)

            {

                this.LoadFirst();

                return;

            }

            // Uses the name in the box, which in view mode is the loaded row's name, together with
            // _code as the position to step from.
            string currentName = this.TXTNAME.Text.Trim();

            // Steps through rows ordered by name, with code breaking ties. For example, with rows
            // A/5, A/9 and B/2, NEXT from A/5 finds A/9, and NEXT from A/9 finds B/2 because its
            // name sorts higher. PREV mirrors this with descending order.
            string sql = dir > 0

                ? "SELECT TOP 1 CODE FROM GMAS "

                  + "WHERE NAME > @N OR (NAME = @N AND CODE > @C) ORDER BY NAME, CODE"

                : "SELECT TOP 1 CODE FROM GMAS "

                  + "WHERE NAME < @N OR (NAME = @N AND CODE < @C) ORDER BY NAME DESC, CODE DESC";

            try
            {
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@N", currentName);

                    cmd.Parameters.AddWithValue("@C", this._code);

                    object v = cmd.ExecuteScalar();

                    // When no row lies beyond the current one, the screen is left unchanged and
                    // the user is told this is the first or last quality.
                    if (v != null && v != DBNull.Value)

                        this.LoadRecord(Convert.ToString(v).Trim());

                    else

                        MessageBox.Show(dir > 0 ? "This is the last quality." : "This is the first quality.",

                            "Grey Quality", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not move: " + ex.Message, "Grey Quality",

                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>Opens GREYQLTSEARCH - the picked quality is shown

        /// in the master.</summary>

        private void BTNSEARCH_Click(object sender, EventArgs e)
        {
            // The request for a new quality is carried out of the using block, so the add starts
            // only after the dialog is closed and disposed.
            bool createNew = false;



            using (GREYQLTSEARCH dlg = new GREYQLTSEARCH())

            {

                DialogResult r = dlg.ShowDialog(this);

                // A picked code is loaded directly. The new-quality request is checked only when
                // nothing was picked with OK.
                if (r == DialogResult.OK && !string.IsNullOrEmpty(dlg.SelectedCode))

                    this.LoadRecord(dlg.SelectedCode);

                else if (dlg.NewRequested)

                    createNew = true;

            }

            // A new-quality request from the search starts an ADD.

            if (createNew && this.BTNADD.Enabled)

                this.BTNADD.PerformClick();

            else

                this.BTNADD.Focus();
        }



        protected override void Dispose(bool disposing)
        {
            // Frees components held in the designer container before the base form's own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Builds the layout and wires each button's Click and the form's Load. Every text box and
        /// the Save and Cancel buttons start disabled, and the code box is also taken out of the
        /// tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.BTNADD = new System.Windows.Forms.Button();
            this.BTNEDIT = new System.Windows.Forms.Button();
            this.BTNSEARCH = new System.Windows.Forms.Button();
            this.BTNDELETE = new System.Windows.Forms.Button();
            this.BTNNEXT = new System.Windows.Forms.Button();
            this.BTNPREV = new System.Windows.Forms.Button();
            this.BTNCANCEL = new System.Windows.Forms.Button();
            this.BTNSAVE = new System.Windows.Forms.Button();
            this.BTNEXIT = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TXTSN = new System.Windows.Forms.TextBox();
            this.TXTNAME = new System.Windows.Forms.TextBox();
            this.TXTWEIGHT = new System.Windows.Forms.TextBox();
            this.TXTCUT = new System.Windows.Forms.TextBox();
            this.GRATE = new System.Windows.Forms.TextBox();
            this.TXTHSN = new System.Windows.Forms.TextBox();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            this.SuspendLayout();
            // 
            // BTNADD
            // 
            this.BTNADD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNADD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNADD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNADD.Location = new System.Drawing.Point(8, 50);
            this.BTNADD.Name = "BTNADD";
            this.BTNADD.Size = new System.Drawing.Size(70, 36);
            this.BTNADD.TabIndex = 10;
            this.BTNADD.Text = "&ADD";
            this.BTNADD.UseVisualStyleBackColor = false;
            this.BTNADD.Click += new System.EventHandler(this.BTNADD_Click);
            // 
            // BTNEDIT
            // 
            this.BTNEDIT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNEDIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEDIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNEDIT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNEDIT.Location = new System.Drawing.Point(81, 50);
            this.BTNEDIT.Name = "BTNEDIT";
            this.BTNEDIT.Size = new System.Drawing.Size(70, 36);
            this.BTNEDIT.TabIndex = 11;
            this.BTNEDIT.Text = "&EDIT";
            this.BTNEDIT.UseVisualStyleBackColor = false;
            this.BTNEDIT.Click += new System.EventHandler(this.BTNEDIT_Click);
            // 
            // BTNSEARCH
            // 
            this.BTNSEARCH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNSEARCH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSEARCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNSEARCH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNSEARCH.Location = new System.Drawing.Point(154, 50);
            this.BTNSEARCH.Name = "BTNSEARCH";
            this.BTNSEARCH.Size = new System.Drawing.Size(70, 36);
            this.BTNSEARCH.TabIndex = 12;
            this.BTNSEARCH.Text = "&SEARCH";
            this.BTNSEARCH.UseVisualStyleBackColor = false;
            this.BTNSEARCH.Click += new System.EventHandler(this.BTNSEARCH_Click);
            // 
            // BTNDELETE
            // 
            this.BTNDELETE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNDELETE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNDELETE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNDELETE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNDELETE.Location = new System.Drawing.Point(227, 50);
            this.BTNDELETE.Name = "BTNDELETE";
            this.BTNDELETE.Size = new System.Drawing.Size(70, 36);
            this.BTNDELETE.TabIndex = 13;
            this.BTNDELETE.Text = "&DELETE";
            this.BTNDELETE.UseVisualStyleBackColor = false;
            this.BTNDELETE.Click += new System.EventHandler(this.BTNDELETE_Click);
            // 
            // BTNNEXT
            // 
            this.BTNNEXT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNNEXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNNEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNNEXT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNNEXT.Location = new System.Drawing.Point(300, 50);
            this.BTNNEXT.Name = "BTNNEXT";
            this.BTNNEXT.Size = new System.Drawing.Size(70, 36);
            this.BTNNEXT.TabIndex = 14;
            this.BTNNEXT.Text = "&NEXT";
            this.BTNNEXT.UseVisualStyleBackColor = false;
            this.BTNNEXT.Click += new System.EventHandler(this.BTNNEXT_Click);
            // 
            // BTNPREV
            // 
            this.BTNPREV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNPREV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNPREV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNPREV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNPREV.Location = new System.Drawing.Point(373, 50);
            this.BTNPREV.Name = "BTNPREV";
            this.BTNPREV.Size = new System.Drawing.Size(70, 36);
            this.BTNPREV.TabIndex = 15;
            this.BTNPREV.Text = "&PREV";
            this.BTNPREV.UseVisualStyleBackColor = false;
            this.BTNPREV.Click += new System.EventHandler(this.BTNPREV_Click);
            // 
            // BTNCANCEL
            // 
            this.BTNCANCEL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNCANCEL.Enabled = false;
            this.BTNCANCEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNCANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNCANCEL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNCANCEL.Location = new System.Drawing.Point(446, 50);
            this.BTNCANCEL.Name = "BTNCANCEL";
            this.BTNCANCEL.Size = new System.Drawing.Size(70, 36);
            this.BTNCANCEL.TabIndex = 16;
            this.BTNCANCEL.Text = "&CANCEL";
            this.BTNCANCEL.UseVisualStyleBackColor = false;
            this.BTNCANCEL.Click += new System.EventHandler(this.BTNCANCEL_Click);
            // 
            // BTNSAVE
            // 
            this.BTNSAVE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNSAVE.Enabled = false;
            this.BTNSAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNSAVE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNSAVE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNSAVE.Location = new System.Drawing.Point(519, 50);
            this.BTNSAVE.Name = "BTNSAVE";
            this.BTNSAVE.Size = new System.Drawing.Size(70, 36);
            this.BTNSAVE.TabIndex = 17;
            this.BTNSAVE.Text = "&SAVE";
            this.BTNSAVE.UseVisualStyleBackColor = false;
            this.BTNSAVE.Click += new System.EventHandler(this.BTNSAVE_Click);
            // 
            // BTNEXIT
            // 
            this.BTNEXIT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(224)))), ((int)(((byte)(170)))));
            this.BTNEXIT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTNEXIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.BTNEXIT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BTNEXIT.Location = new System.Drawing.Point(592, 50);
            this.BTNEXIT.Name = "BTNEXIT";
            this.BTNEXIT.Size = new System.Drawing.Size(70, 36);
            this.BTNEXIT.TabIndex = 18;
            this.BTNEXIT.Text = "E&XIT";
            this.BTNEXIT.UseVisualStyleBackColor = false;
            this.BTNEXIT.Click += new System.EventHandler(this.BTNEXIT_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.TabIndex = 101;
            this.label1.Text = "Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(10, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 102;
            this.label2.Text = "Grey Qlty";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(10, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.TabIndex = 103;
            this.label3.Text = "Weight";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(255, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.TabIndex = 104;
            this.label4.Text = "Apx Cut of Lump";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(10, 204);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 16);
            this.label5.TabIndex = 105;
            this.label5.Text = "Grey Rate";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(255, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.TabIndex = 106;
            this.label6.Text = "HSN Code";
            // 
            // TXTSN
            // 
            this.TXTSN.Enabled = false;
            this.TXTSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TXTSN.Location = new System.Drawing.Point(130, 105);
            this.TXTSN.ReadOnly = true;
            this.TXTSN.TabStop = false;
            this.TXTSN.Name = "TXTSN";
            this.TXTSN.Size = new System.Drawing.Size(130, 22);
            this.TXTSN.TabIndex = 0;
            // 
            // TXTNAME
            // 
            this.TXTNAME.Enabled = false;
            this.TXTNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TXTNAME.Location = new System.Drawing.Point(130, 137);
            this.TXTNAME.Name = "TXTNAME";
            this.TXTNAME.Size = new System.Drawing.Size(380, 22);
            this.TXTNAME.TabIndex = 1;
            // 
            // TXTWEIGHT
            // 
            this.TXTWEIGHT.Enabled = false;
            this.TXTWEIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TXTWEIGHT.Location = new System.Drawing.Point(130, 169);
            this.TXTWEIGHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXTWEIGHT.Name = "TXTWEIGHT";
            this.TXTWEIGHT.Size = new System.Drawing.Size(110, 22);
            this.TXTWEIGHT.TabIndex = 2;
            // 
            // TXTCUT
            // 
            this.TXTCUT.Enabled = false;
            this.TXTCUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TXTCUT.Location = new System.Drawing.Point(390, 169);
            this.TXTCUT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXTCUT.Name = "TXTCUT";
            this.TXTCUT.Size = new System.Drawing.Size(120, 22);
            this.TXTCUT.TabIndex = 3;
            // 
            // GRATE
            // 
            this.GRATE.Enabled = false;
            this.GRATE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.GRATE.Location = new System.Drawing.Point(130, 201);
            this.GRATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GRATE.Name = "GRATE";
            this.GRATE.Size = new System.Drawing.Size(110, 22);
            this.GRATE.TabIndex = 4;
            // 
            // TXTHSN
            // 
            this.TXTHSN.Enabled = false;
            this.TXTHSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TXTHSN.Location = new System.Drawing.Point(390, 201);
            this.TXTHSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TXTHSN.Name = "TXTHSN";
            this.TXTHSN.Size = new System.Drawing.Size(120, 22);
            this.TXTHSN.TabIndex = 5;
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.favouriteLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.favouriteLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.favouriteLabel1.Location = new System.Drawing.Point(600, 108);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new System.Drawing.Size(56, 15);
            this.favouriteLabel1.TabIndex = 120;
            this.favouriteLabel1.Text = "Shortcut";
            // 
            // GREYQLTMAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 250);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.TXTHSN);
            this.Controls.Add(this.GRATE);
            this.Controls.Add(this.TXTCUT);
            this.Controls.Add(this.TXTWEIGHT);
            this.Controls.Add(this.TXTNAME);
            this.Controls.Add(this.TXTSN);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTNEXIT);
            this.Controls.Add(this.BTNSAVE);
            this.Controls.Add(this.BTNCANCEL);
            this.Controls.Add(this.BTNPREV);
            this.Controls.Add(this.BTNNEXT);
            this.Controls.Add(this.BTNDELETE);
            this.Controls.Add(this.BTNSEARCH);
            this.Controls.Add(this.BTNEDIT);
            this.Controls.Add(this.BTNADD);
            this.Name = "GREYQLTMAS";
            this.Text = "GREY QUALITY MASTER";
            this.Load += new System.EventHandler(this.GREYQLTMAS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
