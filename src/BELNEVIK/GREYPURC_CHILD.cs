using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace BELNEVIK
{
    // Popup picker of PURCHASE: the grey order confirmation lines (GREYORD / DGREYORD) of the
    // parties in the purchase party's group (PMAS.GRPCODE), for the user's group. The typed text
    // filters by conf no or quality ("*" in front = contains); ENTER or a double click returns the line.
    public class GREYPURC_CHILD : Form
    {
        TextBox txtFind;
        DataGridView grid;

        public string PassedGrpCode { get; set; }
        public string PassedUserGroup { get; set; }

        public string SelectedConfNo { get; private set; }
        public string SelectedQName { get; private set; }
        public string SelectedQCode { get; private set; }
        public string SelectedToken { get; private set; }
        public decimal SelectedRate { get; private set; }
        public string SelectedHsn { get; private set; }
        public string SelectedPer { get; private set; }
        public decimal SelectedGstRate { get; private set; }
        public string SelectedLineUnq { get; private set; }

        public GREYPURC_CHILD()
        {
            Text = "Grey Order Confirmation";
            ClientSize = new Size(760, 440);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            BackColor = Color.White;

            var lblFind = new Label
            {
                Text = "Conf No / Quality",
                Location = new Point(12, 17),
                AutoSize = true,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                ForeColor = Color.FromArgb(64, 0, 128)
            };
            txtFind = new TextBox
            {
                Name = "txtFind",
                Location = new Point(150, 13),
                Size = new Size(300, 25),
                CharacterCasing = CharacterCasing.Upper,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                ForeColor = Color.Blue,
                BackColor = Color.FromArgb(235, 255, 215)
            };
            grid = new DataGridView
            {
                Name = "grid",
                Location = new Point(12, 50),
                Size = new Size(736, 378),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                BackgroundColor = Color.White,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };

            txtFind.TextChanged += (s, ev) => LoadList();
            txtFind.KeyDown += (s, ev) =>
            {
                if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Down) { MoveRow(1); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Up) { MoveRow(-1); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; Close(); ev.Handled = ev.SuppressKeyPress = true; }
            };
            grid.KeyDown += (s, ev) =>
            {
                if (ev.KeyCode == Keys.Return) { Choose(); ev.Handled = ev.SuppressKeyPress = true; }
                else if (ev.KeyCode == Keys.Escape) { txtFind.Focus(); ev.Handled = ev.SuppressKeyPress = true; }
            };
            grid.CellDoubleClick += (s, ev) => { if (ev.RowIndex >= 0) Choose(); };

            Controls.AddRange(new Control[] { lblFind, txtFind, grid });

            Shown += (s, ev) =>
            {
                // Without the party's group there is nothing to list: the picker refuses and closes.
                if (string.IsNullOrWhiteSpace(PassedGrpCode))
                {
                    MessageBox.Show("पार्टी का Group Code नहीं मिला। पहले पार्टी सेलेक्ट करें।",
                        "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                LoadList();
                txtFind.Focus();
            };
        }

        private void MoveRow(int dir)
        {
            if (grid.Rows.Count == 0) return;
            int i = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index + dir;
            i = Math.Max(0, Math.Min(grid.Rows.Count - 1, i));
            grid.CurrentCell = grid.Rows[i].Cells["CONFNO"];
        }

        private void LoadList()
        {
            try
            {
                string text = txtFind.Text.Trim();
                string pattern = text.StartsWith("*") ? "%" + text.Substring(1).Trim() + "%" : text + "%";

                var dt = new DataTable();
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(@"
SELECT TOP 500 G.CONFNO, G.DATE, P.NAME AS PARTY, F.NAME AS QUALITY, D.TOKEN, D.RATE, D.QTY,
       D.QCODE, F.HSNCODE, F.UNIT, F.GSTRATE, D.LINEUNQ
FROM GREYORD G
INNER JOIN DGREYORD D ON D.UNQ = G.UNQ
INNER JOIN PMAS P ON P.CODE = G.PCODE
LEFT JOIN FPROD F ON F.CODE = D.QCODE
WHERE P.GRPCODE = @GRPCODE
  AND G.USERGROUP = @USERGROUP1
  AND (G.CONFNO LIKE @T OR F.NAME LIKE @T)
ORDER BY G.DATE DESC, G.CONFNO", conn))
                {
                    cmd.Parameters.AddWithValue("@GRPCODE", (PassedGrpCode ?? "").Trim());
                    cmd.Parameters.AddWithValue("@USERGROUP1", PassedUserGroup ?? "");
                    cmd.Parameters.AddWithValue("@T", pattern);
                    using (var da = new SqlDataAdapter(cmd))
                        da.Fill(dt);
                }

                grid.DataSource = dt;
                foreach (string c in new[] { "QCODE", "HSNCODE", "UNIT", "GSTRATE", "LINEUNQ" })
                    if (grid.Columns[c] != null) grid.Columns[c].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Grey order list error: " + ex.Message);
            }
        }

        private void Choose()
        {
            if (grid.CurrentRow == null) return;
            DataRow r = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;

            SelectedConfNo = Str(r["CONFNO"]);
            SelectedQName = Str(r["QUALITY"]);
            SelectedQCode = Str(r["QCODE"]);
            SelectedToken = Str(r["TOKEN"]);
            SelectedRate = Dec(r["RATE"]);
            SelectedHsn = Str(r["HSNCODE"]);
            SelectedPer = Str(r["UNIT"]);
            SelectedGstRate = Dec(r["GSTRATE"]);
            SelectedLineUnq = Str(r["LINEUNQ"]);

            DialogResult = DialogResult.OK;
            Close();
        }

        private static string Str(object v) => v == null || v == DBNull.Value ? "" : Convert.ToString(v).Trim();
        private static decimal Dec(object v) => v == null || v == DBNull.Value ? 0m : Convert.ToDecimal(v);
    }
}
