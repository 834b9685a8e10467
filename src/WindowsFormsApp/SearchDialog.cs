/*
 * Runs a modal lookup form: each change of the upper-cased find box reruns the subclass's query
 * with the text as a LIKE pattern and rebinds the grid. Enter or a double click stores the current
 * row and its key column, then closes with OK. Subclasses only pass a title, a SQL string and,
 * where it is not CODE, the key column name. A derived dialog can add parameters through
 * AddParameters and hide further columns through HiddenColumns. The caller sets PassedCode before
 * showing the form and reads SelectedCode or SelectedRow after DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    /// <summary>
    /// The popup finder the search dialogs share, in the way of GREYQLTSEARCH: the typed text
    /// (PassedCode to start) filters a list by its first column ("*" in front = contains), ENTER or
    /// a double click returns the row's key column in SelectedCode. Each search dialog gives its
    /// own title and query; the query takes the pattern as @T and, where it lists one company's
    /// rows, the firm code as @FIRM.
    /// </summary>
    public class SearchDialog : Form
    {
        private readonly string _sql;
        /// <summary>
        /// Name of the result column returned as SelectedCode; it is hidden in the grid whenever
        /// the result has other columns.
        /// </summary>
        private readonly string _keyColumn;
        protected TextBox txtFind;
        protected DataGridView grid;

        /// <summary>
        /// Read only when the form is first shown, to seed the find box; setting it after that does
        /// not change the list.
        /// </summary>
        public string PassedCode { get; set; }
        public string SelectedCode { get; private set; }
        /// <summary>The row that was chosen.</summary>
        public DataRow SelectedRow { get; private set; }

        /// <summary>
        /// keyColumn defaults to CODE, which every finder here whose query ends in a CODE column
        /// relies on; the others pass UNQ, HSNCODE or MARKA.
        /// </summary>
        public SearchDialog(string title, string sql, string keyColumn = "CODE")
        {
            _sql = sql;
            _keyColumn = keyColumn;
            Text = title;
            ClientSize = new Size(640, 440);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            BackColor = Color.White;
            KeyPreview = true;

            // Typed text is upper-cased as it is entered, so the pattern sent as @T is upper case;
            // typing ram sends RAM%.
            txtFind = new TextBox
            {
                Name = "txtFind",
                Location = new Point(12, 13),
                Size = new Size(408, 25),
                CharacterCasing = CharacterCasing.Upper,
                Font = new Font("Segoe UI", 10F, FontStyle.Bold),
                BackColor = Color.FromArgb(235, 255, 215)
            };
            grid = new DataGridView
            {
                Name = "grid",
                Location = new Point(12, 50),
                Size = new Size(616, 378),
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                BackgroundColor = Color.White,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            // Every change to the text, typed or pasted, reruns the query on a new connection.
            txtFind.TextChanged += (s, e) => LoadList();
            // RowIndex is -1 for a header double click, which must not choose a row.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            Controls.AddRange(new Control[] { txtFind, grid });
            // Setting Text to an unchanged value, such as an empty PassedCode into the empty box,
            // raises no TextChanged, so LoadList is also called here to fill the list on first
            // show.
            Shown += (s, e) =>
            {
                txtFind.Text = PassedCode ?? "";
                LoadList();
                txtFind.Focus();
                // Places the caret after the seeded text, so typing extends it.
                txtFind.SelectionStart = txtFind.Text.Length;
            };
        }

        /// <summary>
        /// Handles these keys at form level so they act while focus stays in the find box: Up and
        /// Down move the grid's current row instead of the caret, Enter chooses and Escape closes
        /// with Cancel. Returning true stops further handling of the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return: Choose(); return true;
                case Keys.Escape: DialogResult = DialogResult.Cancel; Close(); return true;
                case Keys.Down: MoveRow(1); return true;
                case Keys.Up: MoveRow(-1); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// With no current row, any move lands on the first row; otherwise the index is clamped.
        /// With 3 rows and row 2 current, Down gives 3, which is clamped back to 2.
        /// </summary>
        private void MoveRow(int dir)
        {
            if (grid.Rows.Count == 0) return;
            int i = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index + dir;
            i = Math.Max(0, Math.Min(grid.Rows.Count - 1, i));
            // Choose reads the row made current here through CurrentRow.
            grid.CurrentCell = grid.Rows[i].Cells[0];
        }

        /// <summary>Columns of the query that are read from SelectedRow but not shown.</summary>
        protected string[] HiddenColumns { get; set; } = new string[0];

        /// <summary>Parameters of a dialog's own query beyond @T and @FIRM.</summary>
        protected virtual void AddParameters(SqlCommand cmd) { }

        /// <summary>Lists the rows whose first column starts with (or, after "*", contains) the text.</summary>
        public void LoadList()
        {
            try
            {
                string text = txtFind.Text.Trim();
                // A leading * gives a contains match and anything else a starts-with match. AB
                // gives AB%, *AB gives %AB%, and an empty box gives %, which lists whatever the
                // query's WHERE and TOP allow.
                string pattern = text.StartsWith("*") ? "%" + text.Substring(1).Trim() + "%" : text + "%";
                var dt = new DataTable();
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(_sql, conn))
                {
                    cmd.Parameters.AddWithValue("@T", pattern);
                    // @FIRM is always added, including for queries that do not use it; a null firm
                    // code is sent as an empty string.
                    cmd.Parameters.AddWithValue("@FIRM", C_GLOBAL.c_code ?? "");
                    // Subclass parameters are added last, after @T and @FIRM already exist.
                    AddParameters(cmd);
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                // Rebinding to a new table brings new grid columns, so the hiding below is redone
                // on every reload.
                grid.DataSource = dt;
                // The key stays visible when it is the only column, as in USERGROUPSEARCH, so the
                // list never shows nothing. HSNSEARCH and MARKASEARCH select their key twice so
                // that an aliased copy stays shown.
                if (grid.Columns[_keyColumn] != null && dt.Columns.Count > 1) grid.Columns[_keyColumn].Visible = false;
                foreach (string c in HiddenColumns)
                    if (grid.Columns[c] != null) grid.Columns[c].Visible = false;
            }
            catch (Exception ex)
            {
                // A failing query only shows a message; the grid keeps its previous rows and the
                // dialog stays open.
                MessageBox.Show("Search failed: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing without a current row, so Enter on an empty list leaves the dialog open.
        /// </summary>
        private void Choose()
        {
            if (grid.CurrentRow == null) return;
            // The grid is bound to a DataTable, so each bound item is a DataRowView. The whole row
            // is kept, so callers can also read hidden columns.
            SelectedRow = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            // A NULL key becomes an empty string through Convert.ToString, and padding is trimmed.
            SelectedCode = Convert.ToString(SelectedRow[_keyColumn]).Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    public class PMASSEARCH : SearchDialog
    {
        public PMASSEARCH() : base("Party", "SELECT TOP 500 NAME, CITY, GSTIN, CODE FROM PMAS WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class AGTSEARCH : SearchDialog
    {
        public AGTSEARCH() : base("Agent", "SELECT TOP 500 NAME, CITY, CODE FROM AGT WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class TPTSEARCH : SearchDialog
    {
        public TPTSEARCH() : base("Transport", "SELECT TOP 500 NAME, GSTIN, CODE FROM TPT WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class QLTSEARCH : SearchDialog
    {
        public QLTSEARCH() : base("Quality", "SELECT TOP 500 NAME, HSNCODE, CODE FROM FPROD WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class HSNSEARCH : SearchDialog
    {
        /// <summary>
        /// HSNCODE is selected twice: the copy aliased HSN is shown, and the last one is the key
        /// and is hidden.
        /// </summary>
        public HSNSEARCH() : base("HSN Code", "SELECT TOP 500 HSNCODE AS HSN, DESCRIPTION, GSTRATE, HSNCODE FROM HSNMAS WHERE HSNCODE LIKE @T ORDER BY HSNCODE", "HSNCODE") { }
        /// <summary>
        /// The same value as SelectedCode, under a name of its own.
        /// </summary>
        public string SelectedHSNCODE => SelectedCode;
    }

    public class GRPSEARCH : SearchDialog
    {
        public GRPSEARCH() : base("Account Group", "SELECT TOP 500 NAME, CITY, CODE FROM GROUPMAS WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class MARKASEARCH : SearchDialog
    {
        /// <summary>
        /// The LEFT JOIN keeps marks with no matching quality, whose QUALITY is then empty. M.MARKA
        /// appears twice, as in HSNSEARCH.
        /// </summary>
        public MARKASEARCH() : base("Marka", "SELECT TOP 500 M.MARKA AS MARK, F.NAME AS QUALITY, M.MARKA FROM MARKAMAS M LEFT JOIN FPROD F ON F.CODE = M.QCODE WHERE M.MARKA LIKE @T ORDER BY M.MARKA", "MARKA") { }
    }

    public class PACKCONTSEARCH : SearchDialog
    {
        // packing_wages_entry passes the bale's contractor CODE as PassedCode, so the code finds its row too.
        public PACKCONTSEARCH() : base("Packing Contractor", "SELECT TOP 500 NAME, CODE FROM PACKCONT WHERE NAME LIKE @T OR CODE LIKE @T ORDER BY NAME") { }
    }

    public class PACKTYPESEARCH : SearchDialog
    {
        // packing_wages_entry passes the bale's packing type CODE as PassedCode, so the code finds its row too.
        public PACKTYPESEARCH() : base("Packing Type", "SELECT TOP 500 NAME, CODE FROM PACKTYPE WHERE NAME LIKE @T OR CODE LIKE @T ORDER BY NAME") { }
    }

    public class PURCSEARCH : SearchDialog
    {
        /// <summary>
        /// Limited to the current firm's PURC rows, keyed by UNQ and listed newest first; the
        /// pattern matches the party name, not the bill number.
        /// </summary>
        public PURCSEARCH() : base("Grey Purchase", "SELECT TOP 500 P.NAME, C.BILLNO, C.DATE, C.UNQ FROM PURC C JOIN PMAS P ON P.CODE = C.PCODE WHERE C.FIRMCODE = @FIRM AND C.PURTYPE = 'PURC' AND P.NAME LIKE @T ORDER BY C.DATE DESC", "UNQ") { }
    }

    public class NONGSTCNOTESEARCH : SearchDialog
    {
        /// <summary>
        /// Lists only type C notes of the firm, and a NULL DELETED counts as not deleted.
        /// </summary>
        public NONGSTCNOTESEARCH() : base("Discount Credit Note", "SELECT TOP 500 P.NAME, N.VN, N.DATE, N.UNQ FROM NONGSTDNOTE N JOIN PMAS P ON P.CODE = N.CRCODE WHERE N.FIRMCODE = @FIRM AND N.[TYPE] = 'C' AND ISNULL(N.DELETED, 0) = 0 AND P.NAME LIKE @T ORDER BY N.DATE DESC, N.VN DESC", "UNQ") { }
    }

    public class PERFORMASEARCH : SearchDialog
    {
        public PERFORMASEARCH() : base("Performa Invoice", "SELECT TOP 500 P.NAME, J.BILLNO, J.DATE, J.UNQ FROM PJBILL J JOIN PMAS P ON P.CODE = J.PCODE WHERE J.FIRMCODE = @FIRM AND P.NAME LIKE @T ORDER BY J.BILLNO DESC", "UNQ") { }
    }

    // Finders of the screens that nothing opens (see README): built, not reached.
    public class PRESSSEARCH : SearchDialog
    {
        public PRESSSEARCH() : base("Press", "SELECT TOP 500 NAME, CODE FROM PRESSMAS WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class BILTYSEARCH : SearchDialog
    {
        public BILTYSEARCH() : base("Bilty", "SELECT TOP 500 LRNO, DATE, UNQ FROM BOOKING WHERE LRNO LIKE @T ORDER BY DATE DESC", "UNQ") { }
    }

    public class USERGROUPSEARCH : SearchDialog
    {
        /// <summary>
        /// Uses DISTINCT with no TOP; the single CODE column is both shown and returned.
        /// </summary>
        public USERGROUPSEARCH() : base("User Group", "SELECT DISTINCT usergroup AS CODE FROM usertable WHERE usergroup LIKE @T ORDER BY usergroup") { }
    }

    public class BRANCHSEARCH : SearchDialog
    {
        public BRANCHSEARCH() : base("Branch", "SELECT TOP 500 NAME, CODE FROM COMPANY WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class courier_search : SearchDialog
    {
        public courier_search() : base("Courier", "SELECT TOP 500 NAME, CODE FROM COURIERMAS WHERE NAME LIKE @T ORDER BY NAME") { }
    }

    public class NakaBillJasolSearch : SearchDialog
    {
        public NakaBillJasolSearch() : base("Naka Bill", "SELECT TOP 500 BILLNO, DATE, UNQ FROM NAKABILL WHERE BILLNO LIKE @T ORDER BY DATE DESC", "UNQ") { }
    }
}
