using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace BELNEVIK
{
    /// <summary>
    /// Helper untuk DataGridView date columns — format dd/MM/yyyy.
    /// Reusable untuk semua form dalam project ini.
    /// 
    /// Penggunaan:
    ///   GridDateHelper.Apply(dgv, "TKHProjectPO", "TKHRetentionStartDate", "WorkpackPIC");
    /// </summary>
    public static class GridDateHelper
    {
        // Simpan set nama semua date columns untuk mana-mana DGV
        private static readonly Dictionary<DataGridView, HashSet<string>> _store =
            new Dictionary<DataGridView, HashSet<string>>();

        /// <summary>
        /// Daftarkan DGV + column names yang perlukan format dd/MM/yyyy.
        /// Setiap call menggantikan senarai nama yang lama.
        /// </summary>
        public static void Apply(DataGridView dgv, params string[] dateColumnNames)
        {
            if (dgv == null) return;
            // Names match without regard to case, and each Apply call replaces the earlier set.
            HashSet<string> names = new HashSet<string>(dateColumnNames, StringComparer.OrdinalIgnoreCase);

            // Remove & re-attach untuk elak double-subscribe
            dgv.EditingControlShowing -= OnEditingControlShowing;
            // Removing a handler that was never attached does nothing, so this pair leaves exactly
            // one subscription.
            dgv.EditingControlShowing += OnEditingControlShowing;

            // Simpan senarai nama dalam Tag
            dgv.Tag = names; // simpan di Tag yang list nama juga (flexible)
        }

        /// <summary>
        /// Alternative — tambah column names ke store (boleh call banyak kali, append)
        /// </summary>
        public static void Register(DataGridView dgv, params string[] dateColumnNames)
        {
            if (dgv == null) return;
            if (!_store.ContainsKey(dgv))
            {
                _store[dgv] = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                dgv.EditingControlShowing -= OnEditingControlShowing;
                dgv.EditingControlShowing += OnEditingControlShowing;
                // Bersihkan dari store bila control di-dispose
                dgv.Disposed += (s, e) => _store.Remove(dgv);
            }
            // Duplicate names collapse in the set, so repeated Register calls are harmless.
            foreach (string n in dateColumnNames) _store[dgv].Add(n);
        }

        // ── Core handler ───────────────────────────────────────────────────────

        private static void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv == null || dgv.CurrentCell == null) return;

            string colName = dgv.CurrentCell.OwningColumn?.Name ?? "";

            // Detach dulu untuk elak double-subscribe pada editing control yang sama
            TextBox existing = e.Control as TextBox;
            // The grid reuses one TextBox editing control across columns, so handlers are removed
            // before the column check; otherwise a non-date column would keep the date handlers
            // from an earlier edit.
            if (existing != null)
            {
                existing.KeyPress       -= DateKeyPress;
                existing.Leave          -= DateLeave_Validate;
                existing.KeyDown        -= DateKeyDown_DeleteFix;
            }

            bool isDateCol = IsDateColumn(dgv, colName);

            if (!isDateCol) return;

            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.MaxLength = 10; // dd/MM/yyyy = 10 char
                tb.KeyPress       += DateKeyPress;
                tb.Leave          += DateLeave_Validate;
                tb.KeyDown        += DateKeyDown_DeleteFix;

                // The column format is cleared so the typed dd/MM/yyyy text is not reformatted
                // while editing.
                if (dgv.Columns.Contains(colName))
                    dgv.Columns[colName].DefaultCellStyle.Format = "";
                    // NOTA: letak "" (bukan "dd/MM/yyyy") supaya tak mengganggu raw value
                    // kalau nilai bukan DateTime.
            }
        }

        // ── Edit behaviour ─────────────────────────────────────────────────────

        private static void DateKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = sender as TextBox;
            if (box == null) return;

            // Izinkan Backspace & Delete
            if (char.IsControl(e.KeyChar)) return;

            // Hanya digit sahaja
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            int len = box.Text.Length;

            // Auto-inject "/" selepas posisi 2 (untuk hari) dan posisi 5 (untuk bulan)
            if (len == 2 || len == 5)
            {
                // The slash and the typed digit are appended together, so "12" plus '0' becomes
                // "12/0". Setting Text moves the caret, so it is put back at the end, and Handled
                // stops the digit from being inserted a second time.
                box.Text += "/" + e.KeyChar;
                box.SelectionStart = box.Text.Length;
                e.Handled = true;
            }
            else if (len >= 10)
            {
                // Any digit typed beyond ten characters is dropped, matching MaxLength.
                e.Handled = true; // limit 10 char
            }
        }

        private static void DateKeyDown_DeleteFix(object sender, KeyEventArgs e)
        {
            TextBox box = sender as TextBox;
            if (box == null) return;

            // Backspace — padam "/" bersama digit (supaya tidak stuck)
            if (e.KeyCode == Keys.Back)
            {
                // This applies only when the caret is at the end and the text ends in "/": the
                // slash alone is removed, so "12/" becomes "12". SuppressKeyPress keeps the
                // Backspace from also deleting the digit.
                if (box.Text.EndsWith("/") && box.SelectionStart == box.Text.Length)
                {
                    box.Text = box.Text.Substring(0, box.Text.Length - 1);
                    box.SelectionStart = box.Text.Length;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        // ── Validation bila keluar dari cell (Leave) ───────────────────────────

        private static void DateLeave_Validate(object sender, EventArgs e)
        {
            TextBox box = sender as TextBox;
            if (box == null) return;

            string input = box.Text.Trim();

            // Kosong = benarkan (boleh null)
            if (string.IsNullOrEmpty(input)) return;

            DateTime parsed;
            // An exact format needs two-digit day and month: "1/2/2024" fails, while "01/02/2024"
            // parses.
            bool ok = DateTime.TryParseExact(
                input,
                "dd/MM/yyyy",
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out parsed);

            if (!ok)
            {
                MessageBox.Show(
                    "Invalid date. Please enter in dd/MM/yyyy format.",
                    "Date Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                // Padam teks tidak sah & fokus semula
                box.Clear();
                // Focus returns to the cleared box, and since an empty box passes, leaving again
                // does not repeat the warning.
                box.Focus();
            }
        }

        // ── Utility ────────────────────────────────────────────────────────────

        private static bool IsDateColumn(DataGridView dgv, string colName)
        {
            // Check static store first
            HashSet<string> names;
            // The store is checked before Tag, so once a grid has been passed to Register, any
            // names set through Apply are ignored for it.
            if (_store.TryGetValue(dgv, out names))
                return names.Contains(colName);

            // Fallback: check Tag (untuk Apply() variant)
            HashSet<string> tagNames = dgv.Tag as HashSet<string>;
            if (tagNames != null)
                return tagNames.Contains(colName);

            return false;
        }

        /// <summary>
        /// Baca nilai date dari cell.
        /// Return null bila kosong atau invalid.
        /// </summary>
        public static DateTime? GetDate(DataGridViewRow row, string colName)
        {
            if (!row.DataGridView.Columns.Contains(colName)) return null;

            // A DateTime value becomes a string in the current culture, which may not be
            // dd/MM/yyyy, so the native check further down still applies.
            string raw = Convert.ToString(row.Cells[colName].Value)?.Trim();
            if (string.IsNullOrEmpty(raw)) return null;

            DateTime d;
            if (DateTime.TryParseExact(raw, "dd/MM/yyyy", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out d))
                return d;

            // Guna terus kalau nilai DateTime native
            if (row.Cells[colName].Value is DateTime) return (DateTime)row.Cells[colName].Value;

            return null;
        }

        /// <summary>
        /// Tulis DateTime ke cell dalam format dd/MM/yyyy.
        /// Kalau null, tulis kosong.
        /// </summary>
        public static void SetDate(DataGridViewRow row, string colName, object dateValue)
        {
            if (!row.DataGridView.Columns.Contains(colName)) return;

            if (dateValue == null || dateValue == DBNull.Value)
            {
                row.Cells[colName].Value = null;
                return;
            }

            DateTime d;
            // Text in dd/MM/yyyy is read day-first; anything else falls back to TryParse in the
            // current culture before it is rewritten.
            if (DateTime.TryParseExact(Convert.ToString(dateValue), "dd/MM/yyyy", CultureInfo.InvariantCulture,
                    DateTimeStyles.None, out d)
                || DateTime.TryParse(Convert.ToString(dateValue), out d))
                row.Cells[colName].Value = d.ToString("dd/MM/yyyy");
            else
                row.Cells[colName].Value = null;
        }
    }
}
