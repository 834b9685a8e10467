/*
 * Main window of the program: it restyles itself into a maximized window with a maroon header
 * stripe, and shows only the menu entries the logged-in user may use. On load it hides the menu
 * strip. Once the form is shown, it seeds menu_master from the strip's own items if that table is
 * empty, then loads menu_master and the user's userright rows. It turns those rows into a set of
 * allowed menu numbers and shows each item whose number is zero or in that set. A parent stays
 * visible when any child is allowed, and the user-control and quit items are forced visible after
 * every pass. Most other handlers open one form each through FormOpener, with this window passed
 * along.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;
using FontStyle = System.Drawing.FontStyle;

namespace WindowsFormsApp
{
    public partial class MAINSCREEN : Form
    {
        /// <summary>
        /// Inserts one menu_master row keyed by the head, menu and sub texts, but only when no row
        /// with those three values exists, so a repeated seed adds no duplicates. Null texts become
        /// empty strings in both the check and the insert; an empty submenu is what marks a
        /// second-level row. The tuple's ctrl goes to formclass and form to formcaption. menuno is
        /// written as 0, which ShouldShowMenu treats as visible to every user. The caller's open
        /// connection is used and left open.
        /// </summary>
        private void SaveMenuRecord(SqlConnection conn, string head, string menu, string sub, (string ctrl, string form) form)
        {
            string check = @"SELECT COUNT(*) FROM menu_master 
                        WHERE headmenu=@h AND menuname=@m AND submenu=@s";

            using (var c = new SqlCommand(check, conn))
            {
                c.Parameters.AddWithValue("@h", head ?? "");
                c.Parameters.AddWithValue("@m", menu ?? "");
                c.Parameters.AddWithValue("@s", sub ?? "");

                // The ?? 0 turns a null scalar into 0, so Convert.ToInt32 yields 0 and the insert
                // branch runs.
                int exists = Convert.ToInt32(c.ExecuteScalar() ?? 0);
                if (exists == 0)
                {
                    using (var ins = new SqlCommand(@"
INSERT INTO menu_master (headmenu, menuname, submenu, formclass, formcaption, menuno)
VALUES (@h, @m, @s, @c, @f, 0)", conn))
                    {
                        ins.Parameters.AddWithValue("@h", head ?? "");
                        ins.Parameters.AddWithValue("@m", menu ?? "");
                        ins.Parameters.AddWithValue("@s", sub ?? "");
                        ins.Parameters.AddWithValue("@c", form.ctrl ?? "");
                        ins.Parameters.AddWithValue("@f", form.form ?? "");
                        ins.ExecuteNonQuery();
                    }
                }
            }
        }




        /// <summary>
        /// InitializeComponent builds menuStrip1, toolTip1 and label1, which the Load handler then
        /// restyles and fills.
        /// </summary>
        public MAINSCREEN()
        {
            InitializeComponent();
        }

        /// <summary>menu_master as last loaded; FindMenuNo reads it.</summary>
        private DataTable _menuMasterTable;

        /// <summary>
        /// On first start (menu_master empty) writes one row for every second- and third-level item
        /// of the menu strip, with the item and the form it opens.
        /// </summary>
        private void SeedMenusIfEmpty()
        {
            // A single connection is opened here and shared by every SaveMenuRecord call in the
            // walk below; it is disposed when the walk ends.
            using (var conn = DatabaseHelper.OpenConnection())
            {
                // Any existing row skips seeding completely, so items added to the strip later are
                // not written by this method once the table holds data.
                using (var c = new SqlCommand("SELECT COUNT(*) FROM menu_master", conn))
                    if (Convert.ToInt32(c.ExecuteScalar() ?? 0) > 0) return;

                foreach (ToolStripMenuItem top in menuStrip1.Items)
                    foreach (ToolStripItem child in top.DropDownItems)
                    {
                        // Separators and other non-menu entries are skipped. Items below the third
                        // level are never visited.
                        if (!(child is ToolStripMenuItem sub)) continue;
                        // A second-level item is stored with an empty submenu. For example, item
                        // "Item" under top "Head" becomes ("Head", "Item", ""), which is the key
                        // FindMenuNo later looks up for that item.
                        SaveMenuRecord(conn, top.Text.Trim(), sub.Text.Trim(), "", (sub.Name, sub.Text.Trim()));
                        foreach (ToolStripItem third in sub.DropDownItems)
                            if (third is ToolStripMenuItem t3)
                                SaveMenuRecord(conn, top.Text.Trim(), sub.Text.Trim(), t3.Text.Trim(), (t3.Name, t3.Text.Trim()));
                    }
            }
        }

        /// <summary>
        /// Reads only the four columns FindMenuNo compares. It uses its own connection, which is
        /// closed before the filled, disconnected table is returned.
        /// </summary>
        private DataTable LoadMenuMaster()
        {
            var dt = new DataTable();
            using (var conn = DatabaseHelper.OpenConnection())
            using (var da = new SqlDataAdapter("SELECT headmenu, menuname, submenu, menuno FROM menu_master", conn))
                da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Called after the user's SHOW_ICON_PANEL setting changes. The icon panel belongs to the
        /// larger program and is not in this source, so there is nothing here to show or hide.
        /// </summary>
        public void ApplyIconPanelSetting() { }

        /// <summary>
        /// Sets toolTip1 timings in milliseconds and gives label1 its fixed text. label1_MouseHover
        /// replaces that text on every hover, so after the first hover the fixed text is no longer
        /// shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Tooltip settings
            toolTip1.AutoPopDelay = 5000;   // Show for 5 seconds
            toolTip1.InitialDelay = 500;    // Wait 0.5 sec before showing
            toolTip1.ReshowDelay = 200;     // Small delay when moving between controls
            toolTip1.ShowAlways = true;     // Show even if window not active

            // Set your tooltip text
            toolTip1.SetToolTip(label1, "This Enterprise Module is intended for enterprises having an annual turnover exceeding ₹100 Crore.");
        }

        /// <summary>
        /// Each hover resets the tooltip to the current local date and time, formatted by the
        /// current culture.
        /// </summary>
        private void label1_MouseHover(object sender, EventArgs e)
        {
            // Set tooltip text as current date + time
            toolTip1.SetToolTip(label1, DateTime.Now.ToString());
        }
      
       
        /// <summary>
        /// Order matters in this handler. The sync manager starts first, then the header and menu
        /// styling are applied, and the strip is hidden before the Shown handler is attached. That
        /// way rights are applied to a strip the user cannot yet see.
        /// </summary>
        private void MAINSCREEN_Load(object sender, EventArgs e)
        {
            // --- Set tooltip for main label ---
            toolTip1.SetToolTip(label1, "This Enterprise Module is intended for enterprises having an annual turnover exceeding ₹100 Crore.");
            // --- Basic form setup ---
            Text = string.Empty;          // remove title text
            ControlBox = false;            // remove maximize/minimize/close buttons
            TopMost = false;
            // Because WindowState is Maximized, the window fills the screen whatever the manual
            // start position is.
            StartPosition = FormStartPosition.Manual;
            WindowState = FormWindowState.Maximized;
            
            // ==============================================================
            // 🔹 Sync Manager Start
            // ==============================================================
            YourAppNamespace.Sync.SyncManager.Start();

            // --- Header stripe (Maroon-Gold theme) placed above menuStrip ---
            var headerStripe = new Panel
            {
                BackColor = Color.Maroon,   // primary maroon
                Dock = DockStyle.Top,
                Height = 38
            };
            // The stripe is added after the designer's controls, so with Dock Top it takes the
            // topmost band.
            this.Controls.Add(headerStripe);

            // minimize button
            var minimizeBtn = new Button
            {
                Text = "—",
                ForeColor = Color.White,
                BackColor = Color.Maroon,
                FlatStyle = FlatStyle.Flat,
                Font = new Font("Segoe UI", 11, FontStyle.Bold),
                Width = 40,
                Height = 38,
                Dock = DockStyle.Right
            };
            minimizeBtn.FlatAppearance.BorderSize = 0;
            // With ControlBox off, the stripe's only window button is this minimise button. It
            // sets WindowState directly on this form.
            minimizeBtn.Click += (s3, ev2) => WindowState = FormWindowState.Minimized;
            headerStripe.Controls.Add(minimizeBtn);

            // The title is built once from C_GLOBAL.c_name and COMPSELECT.YEARDESC1 as they stand
            // at load time. A later change to either value does not update the label.
            var titleLabel = new Label
            {
                Text = "🌟 " + C_GLOBAL.c_name.Trim() + " - Fin.Year " + COMPSELECT.YEARDESC1,
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 11, FontStyle.Bold),
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(10, 0, 0, 0) // optional left padding
            };
            headerStripe.Controls.Add(titleLabel);





            // --- Menu appearance ---
            menuStrip1.Renderer = new MyRenderer();     // gradient renderer (no blue)
            // The Linen back colour shows around the items; each top-level item below also gets
            // its own bold font and padding.
            menuStrip1.BackColor = Color.Linen;         // beige background
            menuStrip1.Font = new Font("Segoe UI", 9, FontStyle.Bold);

            // Top-level items styling
            foreach (ToolStripMenuItem item in menuStrip1.Items)
            {
                item.ForeColor = Color.Black;
                item.Font = new Font("Segoe UI", 9, FontStyle.Bold);
                item.Padding = new Padding(8, 4, 8, 4);
            }

            MapMenuFormTags();

            // Keep the menu hidden until we apply rights (prevents flicker of old defaults)
            menuStrip1.Visible = false;

            // --- Wait until all child forms are loaded, then seed + apply rights ---
            this.Shown += async (s, ev) =>
            {
                // Seeding's database round trips run on a thread-pool thread so they do not block
                // the window. The await resumes on the UI thread, so the rights pass that follows
                // can change controls directly.
                await System.Threading.Tasks.Task.Run(() => SeedMenusIfEmpty());
                ApplyMenusDefaultAndRights();

                // Show the strip only after rights bit
                menuStrip1.Visible = true;
                // Refresh forces an immediate repaint so the strip appears with the visibility
                // just decided.
                menuStrip1.Refresh();
            };

            // Optional: parent form background
            this.BackColor = Color.Bisque;

            // MDI client background
            foreach (Control c in this.Controls)
                if (c is MdiClient) c.BackColor = Color.White;
        }


        private void MapMenuFormTags()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("Tag mapping error: " + ex.Message);
            }
        }
        /// <summary>
        /// Everything is hidden before any database work. If loading menu_master or the rights
        /// throws, the catch shows a message and only the whitelisted items come back, so a failure
        /// leaves other entries hidden. This is the only path that applies rights, so menu changes
        /// take effect the next time the window is shown.
        /// </summary>
        private void ApplyMenusDefaultAndRights()
        {
            HideAllMenus();

            try
            {
                // The rights query matches on both values, so a userright row counts only when its
                // user code and group are both equal to these.
                string usercode = YourAppNamespace.USERSESSION.UserCode;
                string usergroup = YourAppNamespace.USERSESSION.UserGroup;

                // Stored in _menuMasterTable as well as passed on, so the last loaded copy stays
                // available to FindMenuNo callers.
                _menuMasterTable = LoadMenuMaster();
                var rights = GetUserRights(usercode, usergroup);
                var allowedMenuNos = BuildAllowedMenuNoSet(rights);

                ApplyUserRightsToMenus(_menuMasterTable, allowedMenuNos);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error applying menu rights: " + ex.Message);
            }

            // Ensure always visible items after rights
            ForceWhitelistItems();
            // The strip is made visible even after an error, so the whitelisted items remain
            // reachable.
            menuStrip1.Visible = true;
        }
        /// <summary>
        /// Hides all menu items in the strip (used before applying rights).
        /// </summary>
        private void HideAllMenus()
        {
            if (menuStrip1 == null) return;

            // Only the top two levels are hidden here. Third-level items keep their state until
            // ApplyUserRightsToMenus sets each one explicitly.
            foreach (ToolStripMenuItem top in menuStrip1.Items)
            {
                top.Visible = false;
                top.Enabled = false;

                foreach (ToolStripItem child in top.DropDownItems)
                {
                    if (child is ToolStripMenuItem sub)
                    {
                        sub.Visible = false;
                        sub.Enabled = false;
                    }
                }
            }
        }

        private void ForceWhitelistItems()
        {
            ForceShow(uSERCONTROLToolStripMenuItem);
            ForceShow(qUITToolStripMenuItem);
        }

        /// <summary>
        /// Shows and enables the item, then climbs its OwnerItem chain, showing every ancestor menu
        /// item. Without this, an allowed item inside a hidden parent could not be reached. The
        /// climb stops at the top-level item, whose OwnerItem is not a ToolStripMenuItem.
        /// </summary>
        private void ForceShow(ToolStripMenuItem item)
        {
            if (item == null) return;

            item.Visible = true;
            item.Enabled = true;

            var owner = item.OwnerItem;
            while (owner is ToolStripMenuItem ownerItem)
            {
                ownerItem.Visible = true;
                ownerItem.Enabled = true;
                owner = ownerItem.OwnerItem;
            }

            // The strip itself is also made visible, so the item shows even if this runs before
            // the Shown handler does.
            if (menuStrip1 != null) menuStrip1.Visible = true;
        }




        /// <summary>
        /// Decides visibility bottom-up. A third-level item is visible when its own number is 0 or
        /// allowed. A second-level item is visible when its own number passes, or when any
        /// third-level child is visible. A top item is visible when any child is visible. For
        /// example, a second-level item numbered 12 that is not allowed, with children numbered 0
        /// and 15, stays visible because the child numbered 0 always passes. Freshly seeded menus,
        /// all numbered 0, are therefore visible to everyone.
        /// </summary>
        private void ApplyUserRightsToMenus(DataTable menuMaster, HashSet<int> allowedMenuNos)
        {
            // With any argument null the method returns at once and leaves the hidden state set by
            // the caller.
            if (menuStrip1 == null || menuMaster == null || allowedMenuNos == null)
                return;

            // 🔹 Step 1: Hide everything initially
            HideAllMenus();

            foreach (ToolStripMenuItem top in menuStrip1.Items)
            {
                bool topVisible = false;
                string headText = top.Text.Trim();

                foreach (ToolStripItem child in top.DropDownItems)
                {
                    if (child is ToolStripMenuItem sub)
                    {
                        string menuText = sub.Text.Trim();
                        // The empty sub text matches the second-level rows written by seeding. An
                        // item with no matching row gets 0 and so counts as visible.
                        int menuNoLevel1 = FindMenuNo(menuMaster, headText, menuText, "");
                        bool visibleLevel1 = ShouldShowMenu(menuNoLevel1, allowedMenuNos);

                        if (sub.DropDownItems.Count > 0)
                        {
                            bool anySubVisible = false;

                            foreach (ToolStripItem third in sub.DropDownItems)
                            {
                                if (third is ToolStripMenuItem third2)
                                {
                                    // 🔒 Skip whitelist items
                                    if (third2 == uSERCONTROLToolStripMenuItem ||
                                        third2 == qUITToolStripMenuItem)
                                    {
                                        // Whitelisted items are left to ForceWhitelistItems and do
                                        // not count toward anySubVisible. A parent whose only
                                        // children are whitelisted is shown by ForceShow's
                                        // ancestor climb instead.
                                        continue;
                                    }

                                    string subText = third2.Text.Trim();
                                    int menuNoLevel2 = FindMenuNo(menuMaster, headText, menuText, subText);
                                    bool visibleLevel2 = ShouldShowMenu(menuNoLevel2, allowedMenuNos);

                                    third2.Visible = visibleLevel2;
                                    third2.Enabled = visibleLevel2;

                                    if (visibleLevel2)
                                    {
                                        anySubVisible = true;
                                        topVisible = true;
                                    }
                                }
                            }

                            // A parent that fails its own rights check is still shown when at
                            // least one child was allowed, so the child can be reached.
                            visibleLevel1 = visibleLevel1 || anySubVisible;
                        }

                        // 🔒 Safeguard Logic: whitelist items skip visibility logic from rights
                        if (!(sub == uSERCONTROLToolStripMenuItem || sub == qUITToolStripMenuItem))
                        {
                            // Whitelisted second-level items keep whatever state ForceShow gives
                            // them and are not overwritten by the rights result.
                            sub.Visible = visibleLevel1;
                            sub.Enabled = visibleLevel1;
                        }

                        if (visibleLevel1)
                            topVisible = true;
                    }
                }

                // Parent visibility based on child visibility
                top.Visible = topVisible;
                // Enabled follows Visible, so a hidden top item cannot be triggered through a
                // keyboard shortcut either.
                top.Enabled = topVisible;
            }

            // 🔒 Ensure USER CONTROL & EXIT always remain visible
            ForceWhitelistItems();
        }

        /// <summary>
        /// Returns a one-column table of distinct menu numbers the user may see. Rows with
        /// ynmenushow other than 1, or a menuno of 0 or less, are filtered out by the query. Null
        /// code or group are sent as empty strings, which match only rows stored with empty values.
        /// </summary>
        private DataTable GetUserRights(string usercode, string usergroup)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var da = new SqlDataAdapter(@"
SELECT DISTINCT menuno
FROM userright
WHERE usergroup = @usergroup
  AND usercode  = @usercode
  AND ynmenushow = 1
  AND menuno > 0", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@usercode", usercode ?? "");
                da.SelectCommand.Parameters.AddWithValue("@usergroup", usergroup ?? "");

                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }



        /// <summary>
        /// Stops the sync manager before Application.Exit so it is shut down while the process is
        /// still running. Answering No leaves everything as it was.
        /// </summary>
        private void qUITToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Are you sure you want to exit?", "Confirm Exit", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                YourAppNamespace.Sync.SyncManager.Stop();
                Application.Exit();
            }
        }

        /// <summary>
        /// Builds the lookup set for ShouldShowMenu. Null numbers and values of 0 or less are
        /// skipped, and repeats collapse into one entry. For example, rows 5, 5, null and -1 give
        /// {0, 5}. A value Convert.ToInt32 cannot read throws, and the caller's catch handles it.
        /// </summary>
        private HashSet<int> BuildAllowedMenuNoSet(DataTable rights)
        {
            var set = new HashSet<int>();

            // Menu no 0 always allowed
            set.Add(0);

            if (rights != null)
            {
                foreach (DataRow r in rights.Rows)
                {
                    if (r["menuno"] == DBNull.Value) continue;

                    int mn = Convert.ToInt32(r["menuno"]);
                    if (mn > 0)
                        set.Add(mn);
                }
            }

            return set;
        }
        /// <summary>
        /// Scans the table in row order and takes the first row whose three texts match after
        /// trimming both sides and ignoring case, so "  head" matches "HEAD". A null column reads
        /// as an empty string. A missing row or null menuno returns 0, which ShouldShowMenu treats
        /// as visible.
        /// </summary>
        private int FindMenuNo(DataTable menuMaster, string headText, string menuText, string subText)
        {
            if (menuMaster == null) return 0;

            var row = menuMaster.AsEnumerable().FirstOrDefault(r =>
                string.Equals((r["headmenu"]?.ToString() ?? "").Trim(), headText.Trim(), StringComparison.OrdinalIgnoreCase) &&
                string.Equals((r["menuname"]?.ToString() ?? "").Trim(), menuText.Trim(), StringComparison.OrdinalIgnoreCase) &&
                string.Equals((r["submenu"]?.ToString() ?? "").Trim(), subText.Trim(), StringComparison.OrdinalIgnoreCase));

            if (row == null || row["menuno"] == DBNull.Value)
                return 0;

            return Convert.ToInt32(row["menuno"]);
        }
        /// <summary>
        /// Zero passes without consulting the set, so the 0 that BuildAllowedMenuNoSet adds only
        /// matters to other readers of that set.
        /// </summary>
        private bool ShouldShowMenu(int menuno, HashSet<int> allowedMenuNos)
        {
            // Menu 0 → always visible
            if (menuno == 0)
                return true;

            // Otherwise visible only if in allowed set
            return allowedMenuNos.Contains(menuno);
        }

        /// <summary>
        /// Passes only the form type through FormOpener's generic overload. Most handlers below
        /// pass a form instance they have just constructed.
        /// </summary>
        private void aCCOUNTLEDGERMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm<PMAS>(this);
        }

        /// <summary>
        /// Like most handlers below, this builds a new form instance on every click and hands it,
        /// with this window, to FormOpener.
        /// </summary>
        private void aGENTMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new AGTMAS());
        }

        private void cASHENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new cashent());
        }

       

        
        

        private void gREYPURCHASEBILLENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PURCHASE());
        }

        private void oTHERPURCHASEENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PURCOTHER());
        }

        

        

        
        

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new GREYORDER());
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new SALESORDER());
        }

        

        

        private void tRANSPORTMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new TPTMAS());
        }

        private void qUALITYMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new Qmas());
        }

        

        private void jOBPURCHASEToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new JOBPURC());
        }

        private void pACKINGCONTRACTORMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PACKCONTMAS());
        }

        private void oPENINGBALANCEENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new OPBALENTcs());
        }

        /// <summary>
        /// Opens PACKTYPE; HSNMAS is opened by hSNCODEMASTERToolStripMenuItem_Click further down.
        /// </summary>
        private void hSNMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PACKTYPE());
        }

        

       

        

        

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new CITYMAS());
        }

        /// <summary>
        /// Closes every open form that is not a Form1, which includes this window, and then shows
        /// COMPSELECT on its own.
        /// </summary>
        private void sELECTCOMPANYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close all open forms except Form1
            foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
            {
                // The ToList snapshot above is needed because closing a form removes it from
                // Application.OpenForms while the loop is running.
                if (!(f is Form1))
                {
                    f.Close();
                }
            }

            // Open Company Selection form

            COMPSELECT frm = new COMPSELECT();
            // COMPSELECT is shown modeless, so this handler returns straight after opening it.
            frm.Show();
           

        }

        private void bANKENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new bankent());
        }

        private void jOURNALENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new JNLENT());
        }

        private void sCREENFARMAMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new STAMPINGMAS());
        }

        private void pAYMENTTERMSMASTERDHARAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new DHARAMAS());
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PACKINGSLIP());
        }

        private void tRADINGSALESINVOICEMANUALENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new SALESBILLMANUAL());
        }

        private void aCCOUNTLEDGERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new ledgersingle());
        }

        private void pAYMENTADJUSTMENTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PMTADJ());
        }

        private void rEPORTUPLOADERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new REPORTUPLOADER());
        }

        private void mULTIPLEACCOUNTLEDGERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new MULTILEDGER());
        }

        private void iNTERESTCALCULATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new INTCALC());
        }

        private void tRIALBALANCEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new trialbalance());
        }

        private void tRADINGPLACCOUNTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new tradingpnl());
        }

        private void bALANCESHEETToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new balancesheet_schedule());
        }

        private void dEPRECIATIONCHARTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the generic overload, like the ledger master handler above.
            FormOpener.OpenForm<depreciationform>(this);
        }

        /// <summary>
        /// This item is whitelisted, so it stays reachable even for a user with no other rights.
        /// </summary>
        private void uSERCONTROLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.usercontrol_parent());
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void fINANCIALDATAENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tRADINGSALESINVOICEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new SALESBILL());
        }

        /// <summary>
        /// Despite the item's name, this handler opens MILLISSUE.
        /// </summary>
        private void tRIALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.MILLISSUE());
        }

        private void dEBITNOTEENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        

        private void dOWNLOADGSTR1ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        

        private void dOWNLOADGSTR1AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void dOWNLOADToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dOWLOADTABLE8AToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tDSDEDUCTIONENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new TDSENT());
        }

        /// <summary>
        /// Opens GSTDNOTE. The similarly named dEBITNOTEENTRYToolStripMenuItem_Click handler above
        /// is a separate method.
        /// </summary>
        private void dEBITNOTEENTRYoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new GSTDNOTE());
        }

        private void gSTCREDITNOTEENTRYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new GSTCREDITNOTE());
        }

        private void MAINSCREEN_Move(object sender, EventArgs e)
        {
           
           
        }

        private void MAINSCREEN_ResizeEnd(object sender, EventArgs e)
        {
            
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.SALESORDERCONFIRM());
        }

        private void sALESORDERREPORTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.SALESORDERREPORT_B());
        }

        private void oUTSTANDINGREPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.OUTSTANDING());
        }

        private void pACKINGSLIPREPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.PACKINGSLIPREPORT());
        }

        private void mENUUPDATEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Because rights are applied only in the Shown handler, changes to menu_master take
            // effect in this window only the next time it is shown.
            FormOpener.OpenForm(this, new BELNEVIK.MenuUpdate());
        }

        private void sALESRETURNCREDITNOTEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new SLSRETURN());
        }

        private void pURCHASERETURNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new PURCRETURN());
        }

        

        

        

        private void gSTRETURNSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.GSTRETURNS());
        }

        private void gSTREPORTSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.GSTREPORTS());
        }

        private void iMPORTDATASAFEDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the other handlers, this passes a new instance each time; what FormOpener does
            // with an already open form is decided there.
            FormOpener.OpenForm(this, new BELNEVIK.IMPORTDATASAFEDB());
        }

        private void aGEWISEPAYBLEREPORTSUNDRYCREDITORSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.AGEWISEPAYBLE());
        }

        

        private void pROCESSToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        

        private void cHEQUEPRINTSETTINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.CHQSET());
        }

        private void cHEQUEPRINTINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.CHQPRINTING());
        }

        private void dOWNLOADASLOCALHOSTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void gSTR2AIMPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four GSTR2 handlers open forms from the GSTR2_SOFTWARE namespace rather than
            // this one.
            FormOpener.OpenForm(this, new GSTR2_SOFTWARE.IMPORTEXCEL());
        }

        private void gST22BIMPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new GSTR2_SOFTWARE.IMPORTB2B());
        }

        private void mATCHGSTR2AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new GSTR2_SOFTWARE.GSTR2AMATCH1());
        }

        private void mATCHGSTR2BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new GSTR2_SOFTWARE.GSTR2BMATCH1());
        }

        private void uPLOADBANNERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.banner_upload());
        }

        private void tRADINGSALESREGISTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.SALESREGISTER());
        }

        private void bROKERAGESTATEMENTToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.BROKERAGE());
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            
        }

        private void tERMSAPPLYTOPARTYAGENTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.DHARA_APPLY());
        }

        private void pAYMENTREGISTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.PAYMENTREGISTER());
        }

        private void pREVIOUSBILLENTRYFOROUTSTANDINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.oldbillentry());
        }

       
       
        private void hSNCODEMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the handler that opens HSNMAS, qualified with this window's own namespace.
            FormOpener.OpenForm(this, new WindowsFormsApp.HSNMAS());
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new WindowsFormsApp.GROUPMAS());
        }

        private void dEBITNOTECLEARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.DEBITNOTECLEAR());
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.UNADJUSTED_ENTRY());
        }

        private void aPPLICATIONCONFIGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.SAFEDBCONFIG());
        }

        private void sALESBILLWHATSAPPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The WhatsApp billing and configuration forms each have their own menu item and
            // rights entry.
            FormOpener.OpenForm(this, new BELNEVIK.WHATSAPPBILL());
        }

        private void wHATSAPPCONFIGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.WHATSAPPCONFIG());
        }

        private void oUTSTANDINGWHATSAPPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.whatsappAgtOs());
        }

        private void iNSURANCEPOLICYMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.INSURANCEPOLICY());
        }

        private void iNSURANCEDECLARATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.INSURANCEDECL());
        }

        private void sCHEDULEMASTERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOpener.OpenForm(this, new BELNEVIK.schedulemas());
        }

        private void bANKSTATEMENTIMPORTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like every handler here, its menu item is visible only when its menu_master number
            // is 0 or in the user's allowed set.
            FormOpener.OpenForm(this, new BELNEVIK.bankstatementimport());
        }
    }
}
