/*
 * Applies per-user, per-menu rights to forms, with the menu number taken from the form's Tag.
 * Apply reads the userright row for the session user and that menu, stores the four flags in a
 * shared cache, then closes the form or shows and hides the buttons named BTNADD, BTNEDIT and
 * BTNDELETE. CanEnable answers from that cache alone, so it can grant access only after Apply has
 * run for some menu. AttachAutoEnforce hooks Apply to the form's Load and Shown events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public static class RightsManager
    {
        // cache taake baar-baar DB na join ho (KEY = usercode:menuno)
        private static readonly Dictionary<string, (bool show, bool add, bool edit, bool delete)> _cache
            = new Dictionary<string, (bool, bool, bool, bool)>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Same as Apply — cache bypass karke fresh DB se apply kare.</summary>
        public static void ReApply(Form form, bool closeIfHidden = true)
            => Apply(form, closeIfHidden);

        public static void Apply(Form form, bool closeIfHidden = true)
        {
            try
            {
                string uc = USERSESSION.UserCode;
                if (string.IsNullOrWhiteSpace(uc)) return;

                // Forms whose Tag is not an integer are left untouched, and so is every form when
                // no user is signed in.
                if (form.Tag == null || !int.TryParse(form.Tag.ToString(), out int menuNoParsed))
                    return;                                 // Tag menuno

                // fresh DB par apply → stale cache se band nahi (deploy ke baad turant sahi)
                string key = $"{uc}:{menuNoParsed}";
                // Removing the key first means the lookup below misses, so the flags are read from
                // the database on this call and then stored again.
                _cache.Remove(key);

                // With no matching row, the screen stays visible but add, edit and delete are
                // hidden.
                bool show = true, add = false, edit = false, del = false;

                if (_cache.TryGetValue(key, out var t)) { show = t.show; add = t.add; edit = t.edit; del = t.delete; }
                else
                {
                    using (var con = DatabaseHelper.OpenConnection())
                    using (var cmd = new SqlCommand(@"
                SELECT TOP 1 ynmenushow, ynadd, ynedit, yndelete
                FROM userright
                WHERE usercode=@uc AND menuno=@mn", con))
                    {
                        cmd.Parameters.AddWithValue("@uc", uc);
                        cmd.Parameters.AddWithValue("@mn", menuNoParsed);
                        using (var rd = cmd.ExecuteReader())
                            if (rd.Read())
                            {
                                // Only the show flag defaults to true when its value is NULL or
                                // cannot be converted.
                                show = ToBool(rd["ynmenushow"], true);
                                add = ToBool(rd["ynadd"], false);
                                edit = ToBool(rd["ynedit"], false);
                                del = ToBool(rd["yndelete"], false);
                            }
                    }
                    // The stored entry is what CanEnable later scans.
                    _cache[key] = (show, add, edit, del);
                }


                if (!show && closeIfHidden)
                {
                    MessageBox.Show("You don't have permission to open this screen.");
                    // Closing is queued on the form's message loop rather than run inside the
                    // current Load or Shown handler.
                    form.BeginInvoke(new Action(() => form.Close()));
                    return;
                }

                // Buttons (naming direct)
                SetVisibility(form, "BTNADD", add);
                SetVisibility(form, "BTNEDIT", edit);
                SetVisibility(form, "BTNDELETE", del);

                // ToolStrip buttons (agar banaye hain)
                SetToolStripVisibility(form, "BTNADD", add);
                SetToolStripVisibility(form, "BTNEDIT", edit);
                SetToolStripVisibility(form, "BTNDELETE", del);
            }
            catch (Exception ex)
            {
                // On any error all three actions are hidden, so a failed rights lookup does not
                // leave them showing.
                if (form != null)
                {
                    SetVisibility(form, "BTNADD", false);
                    SetVisibility(form, "BTNEDIT", false);
                    SetVisibility(form, "BTNDELETE", false);
                    SetToolStripVisibility(form, "BTNADD", false);
                    SetToolStripVisibility(form, "BTNEDIT", false);
                    SetToolStripVisibility(form, "BTNDELETE", false);
                }
                MessageBox.Show("Rights apply error: " + ex.Message);
            }
        }

        private static bool ToBool(object v, bool def)
        {
            if (v == null || v == DBNull.Value) return def;
            // Numeric values map to nonzero equals true; a value such as "Y" cannot be converted
            // to an integer and yields the default.
            try { return Convert.ToInt32(v) != 0; } catch { return def; }
        }

        private static void SetVisibility(Form form, string name, bool visible)
        {
            foreach (var c in form.Controls.Find(name, true))
                if (c is Button b) b.Visible = visible;
        }

        private static void SetToolStripVisibility(Form form, string itemName, bool visible)
        {
            // Only ToolStrips placed directly on the form, and only their top-level items, are
            // searched.
            foreach (var ts in form.Controls.OfType<ToolStrip>())
            {
                var item = ts.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Name.Equals(itemName, StringComparison.OrdinalIgnoreCase));
                if (item != null) item.Visible = visible;
            }
        }

        /// <summary>
        /// Child-form friendly check: kya user ke paas kisi bhi access rights hain?
        /// (Tag ki zaroorat nahi)
        /// </summary>
        public static bool CanEnable(string controlName)
        {
            // Grants access if any cached entry of the signed-in user allows the action, on any
            // menu seen so far. An empty cache therefore returns false for add, edit and delete controls.
            if (string.IsNullOrWhiteSpace(controlName)) return true;
            controlName = controlName.ToUpperInvariant();
            // Plain substring checks, so a control named "BTNADDRESS" also counts as an add
            // control.
            bool isAdd = controlName.Contains("ADD");
            bool isEdit = controlName.Contains("EDIT");
            bool isDel = controlName.Contains("DELETE");
            if (!isAdd && !isEdit && !isDel) return true; // non-destructive control

            lock (_cache)
            {
                foreach (var kv in _cache)
                {
                    // The trailing colon keeps users apart: for user "U1" the prefix "U1:" does
                    // not match the key "U10:5".
                    if (!kv.Key.StartsWith(USERSESSION.UserCode + ":", StringComparison.OrdinalIgnoreCase)) continue;
                    var r = kv.Value;
                    if (isAdd && r.add) return true;
                    if (isEdit && r.edit) return true;
                    if (isDel && r.delete) return true;
                }
            }

            return false;
        }

        // Form Load/Show par handlers jodna (optional)
        public static void AttachAutoEnforce(Form form, bool closeIfHidden = true)
        {
            if (form == null) return;
            // Apply runs on both Load and Shown, so each opening queries the database twice;
            // errors are swallowed here as well.
            form.Load += (s, e) => { try { Apply(form, closeIfHidden); } catch { } };
            form.Shown += (s, e) => { try { Apply(form, closeIfHidden); } catch { } };
        }
    }
}
