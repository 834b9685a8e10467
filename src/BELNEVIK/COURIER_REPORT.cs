/*
 * Shows and prints a datewise list of courier entries for one courier within a date range. The
 * courier is chosen only through the courier_search dialog: its code is kept in COURIERCODE1, and
 * the name box shows the name looked up from COURIERSMAS. ShowReport checks the code and both
 * dd/MM/yyyy dates, then queries the entry headers, detail rows and party names into
 * dataGridView1, and then snapshots the courier name and date range. PrintReport rebuilds a
 * DataTable from the grid rows, adds that snapshot plus the firm name and city to every row, and
 * passes it to ReportRunner, so OK must succeed before PRINT has anything to send. Changing or
 * clearing the courier empties the grid, so OK has to be run again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using YourAppNamespace;                 // DatabaseHelper, SqlConnection, SqlCommand, SqlDataReader
using WindowsFormsApp;                  // BaseForm, BaseForm2

namespace BELNEVIK
{
    // =================================================================================
    //  COURIER_REPORT
    //  ===========================================================================
    //  Builds a datewise list for ONE courier:
    //    (1) operator picks the courier (Enter in Courier Name opens courier_search),
    //        then From Date, then To Date
    //    (2) gets datewise entries for that courier -> dataGridView1
    //    (3) OK loads the grid, PRINT previews the COURIERREP report (1 courier only).
    // =================================================================================
    public class COURIER_REPORT : BaseForm2
    {
        private Label label2;
        private TextBox chtxtName;
        private TextBox dtFROMDATE;
        private Label label4;
        private TextBox dtTODATE;
        private Label label1;
        private Button button1;
        private Button button2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn sno;
        private DataGridViewTextBoxColumn entrydate;
        private DataGridViewTextBoxColumn pname;
        private DataGridViewTextBoxColumn STATION;
        private DataGridViewTextBoxColumn ARTICLES;
        private DataGridViewTextBoxColumn WEIGHT;
        private DataGridViewTextBoxColumn AMOUNT;
        private DataGridViewTextBoxColumn SLIPNO;
        /// <summary>
        /// Hidden columns that carry each row's entry key and party code. They are filled by
        /// ShowReport but are not copied into the print table.
        /// </summary>
        private DataGridViewTextBoxColumn entryunq;
        private DataGridViewTextBoxColumn pcode;
        private Button button3;

        // remembered code, read by PRINT
        private string COURIERCODE1 = string.Empty;

        // snapshot of the heading for print, taken by ShowReport
        private string _shownCourierName = string.Empty;
        /// <summary>
        /// Until the first successful ShowReport these stay at today's date, but printing is
        /// blocked anyway because the grid is still empty.
        /// </summary>
        private DateTime _shownFrom = DateTime.Today;
        private DateTime _shownTo = DateTime.Today;

        // chtxtName and dtTODATE handle Enter themselves.
        protected override HashSet<string> ExcludedEnterControls { get; } =
            new HashSet<string> { "chtxtName", "dtTODATE" };

        private IContainer components = null;

        /// <summary>
        /// The KeyDown handlers are attached here rather than in InitializeComponent. Because
        /// ExcludedEnterControls lists both boxes, their Enter handling comes only from these
        /// handlers.
        /// </summary>
        public COURIER_REPORT()
        {
            InitializeComponent();
            chtxtName.KeyDown += ChtxtName_KeyDown;
            dtTODATE.KeyDown += dtTODATE_KeyDown;
        }

        private void COURIER_REPORT_Load(object sender, EventArgs e)
        {
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // pname = Left
            dataGridView1.Columns["pname"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // AMOUNT = Right
            dataGridView1.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["AMOUNT"].DefaultCellStyle.Format = "0.00";

            // A read-only TextBox still raises KeyDown, so Enter, Delete and Backspace in this box
            // still reach ChtxtName_KeyDown.
            chtxtName.ReadOnly = true; // filled only via courier_search
            // The date boxes start at BaseForm.FYSDATE1 and FYEDATE1, written in dd/MM/yyyy, which
            // is the only format TryParseDate accepts.
            dtFROMDATE.Text = BaseForm.FYSDATE1.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            dtTODATE.Text = BaseForm.FYEDATE1.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

            chtxtName.Focus();
        }

        // Enter on the empty name box opens courier_search; Delete/Backspace clears the courier
        private void ChtxtName_KeyDown(object sender, KeyEventArgs e)
        {
            // A blank box opens the picker; if a name is already shown, Enter just moves to From
            // Date. Marking the key as handled and suppressed keeps the keystroke from reaching
            // the box.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(chtxtName.Text))
                {
                    OpenCourierSearch();
                }
                else
                {
                    dtFROMDATE.Focus();
                    dtFROMDATE.SelectAll();
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Dropping the code makes ShowReport refuse to run, and emptying the grid makes
                // PrintReport refuse. Together they stop an old courier's rows from being printed.
                chtxtName.Text = "";
                COURIERCODE1 = string.Empty;
                dataGridView1.Rows.Clear();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        // open the courier picker
        private void OpenCourierSearch()
        {
            using (courier_search search = new courier_search())
            {
                search.PassedCode = COURIERCODE1;
                // If the dialog is cancelled or returns an empty code, the previous code, name and
                // grid are left as they were.
                if (search.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(search.SelectedCode))
                {
                    COURIERCODE1 = search.SelectedCode.Trim();
                    // display the courier NAME
                    chtxtName.Text = GetCourierName(COURIERCODE1);
                    // Old rows are cleared so the grid never shows another courier's entries under
                    // the new name. OK has to be pressed again.
                    dataGridView1.Rows.Clear();
                    dtFROMDATE.Focus();
                    dtFROMDATE.SelectAll();
                }
            }
        }

        // display the courier NAME from its code (code itself stays in COURIERCODE1)
        private string GetCourierName(string courierCode)
        {
            // A blank code returns an empty name without opening a connection.
            if (string.IsNullOrWhiteSpace(courierCode)) return "";
            try
            {
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT NAME FROM COURIERSMAS WHERE CODE = @CODE", con))
                {
                    cmd.Parameters.AddWithValue("@CODE", courierCode.Trim());
                    object v = cmd.ExecuteScalar();
                    // If there is no matching row or the name is NULL, the result is an empty name
                    // while COURIERCODE1 stays set. The box then looks empty, so Enter in it
                    // reopens the picker.
                    return (v == null || v == DBNull.Value) ? "" : v.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading courier: " + ex.Message);
                return "";
            }
        }

        private void chtxtName_TextChanged(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void dtTODATE_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in To Date runs the same path as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                ShowReport();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        // PRINT : one row per grid entry for the selected courier & date range,
        // with the heading (courier name, from/to) and firm name/city on every row.
        private void PrintReport()
        {
            // Because AllowUserToAddRows is false there is no placeholder row, so zero rows means
            // OK has not loaded anything.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Nothing to print. Please select the courier and click OK first.",
                    "Courier Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                string firmName, firmCity;
                GetFirmInfo(out firmName, out firmCity);

                DataTable dt = new DataTable("COURIERDATA");
                dt.Columns.Add("SNO", typeof(int));
                dt.Columns.Add("ENTRYDATE", typeof(DateTime));
                dt.Columns.Add("PNAME", typeof(string));
                dt.Columns.Add("STATION", typeof(string));
                dt.Columns.Add("ARTICLES", typeof(string));
                dt.Columns.Add("WEIGHT", typeof(string));
                dt.Columns.Add("AMOUNT", typeof(decimal));
                dt.Columns.Add("SLIPNO", typeof(string));
                dt.Columns.Add("COURIERNAME", typeof(string));
                dt.Columns.Add("FROMDATE", typeof(DateTime));
                dt.Columns.Add("TODATE", typeof(DateTime));
                dt.Columns.Add("FIRMNAME", typeof(string));
                dt.Columns.Add("FIRMCITY", typeof(string));

                // Each grid cell is converted back to a typed value. The date text goes back to a
                // DateTime, and if it does not parse the date becomes DBNull.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.IsNewRow) continue;
                    DataRow dr = dt.NewRow();
                    // The serial number is read back through ToDec and cast; for example, a cell
                    // value of 5 becomes the text "5", then 5m, then 5.
                    dr["SNO"] = (int)ToDec(row.Cells["sno"].Value);
                    DateTime dv;
                    if (TryParseDate(Str(row.Cells["entrydate"].Value), out dv))
                        dr["ENTRYDATE"] = dv;
                    else
                        dr["ENTRYDATE"] = DBNull.Value;
                    dr["PNAME"] = Str(row.Cells["pname"].Value);
                    dr["STATION"] = Str(row.Cells["STATION"].Value);
                    dr["ARTICLES"] = Str(row.Cells["ARTICLES"].Value);
                    dr["WEIGHT"] = Str(row.Cells["WEIGHT"].Value);
                    dr["AMOUNT"] = ToDec(row.Cells["AMOUNT"].Value);
                    dr["SLIPNO"] = Str(row.Cells["SLIPNO"].Value);
                    // The heading fields come from the snapshot taken by the last successful
                    // ShowReport, not from the current boxes. If To Date is edited after OK
                    // without pressing OK again, the old range is still printed.
                    dr["COURIERNAME"] = _shownCourierName;
                    dr["FROMDATE"] = _shownFrom;
                    dr["TODATE"] = _shownTo;
                    dr["FIRMNAME"] = firmName;
                    dr["FIRMCITY"] = firmCity;
                    dt.Rows.Add(dr);
                }

                // Sends the table under the name COURIERDATA with report name COURIERREP and the
                // snapshot range. The trailing lambda does nothing.
                ReportRunner.Run("COURIERREP", dt, "COURIERDATA", _shownFrom, _shownTo, true,
                    rpt => { });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void GetFirmInfo(out string name, out string city)
        {
            // Both outputs start blank, so a failed connection or a missing COMPANY row prints an
            // empty firm name and city instead of stopping the print. Only the first matching row
            // is read.
            name = ""; city = "";
            try
            {
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(
                    "SELECT NAME, CITY FROM COMPANY WHERE CODE = @FIRMCODE", con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            name = Str(dr["NAME"]);
                            city = Str(dr["CITY"]);
                        }
                    }
                }
            }
            catch { }
        }

        // OK : fill the grid with datewise entries of the selected courier
        // (COURIER_ENTRY joined DCOURIER_ENTRY, party name from PMAS,
        //  filtered by firm, courier and date range).
        private void ShowReport()
        {
            // The checks run in order: courier, From Date, To Date, then range. Each failure
            // focuses the box at fault and returns before the grid is cleared, so the previous
            // result and snapshot stay intact.
            if (string.IsNullOrWhiteSpace(COURIERCODE1))
            {
                MessageBox.Show("Please select the courier (press Enter in the Courier Name box).",
                    "Courier Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chtxtName.Focus();
                return;
            }

            DateTime fromDate;
            if (!TryParseDate(dtFROMDATE.Text, out fromDate))
            {
                MessageBox.Show("Invalid From Date. Please use dd/MM/yyyy.",
                    "Courier Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtFROMDATE.Focus();
                return;
            }

            DateTime toDate;
            if (!TryParseDate(dtTODATE.Text, out toDate))
            {
                MessageBox.Show("Invalid To Date. Please use dd/MM/yyyy.",
                    "Courier Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtTODATE.Focus();
                return;
            }

            if (fromDate > toDate)
            {
                MessageBox.Show("From Date cannot be after To Date.",
                    "Courier Report", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtFROMDATE.Focus();
                return;
            }

            try
            {
                // The grid is cleared before querying. The snapshot below is updated only after
                // the reader finishes without throwing.
                dataGridView1.Rows.Clear();
                int sno = 0;

                // The inner join leaves out headers that have no detail rows. The left join keeps
                // rows whose party code has no PMAS entry, and those show a blank name. Both date
                // bounds are inclusive, and both are midnight values from TryParseExact.
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (SqlCommand cmd = new SqlCommand(@"
                    SELECT M.DATE AS ENTRYDATE, M.UNQ AS ENTRYUNQ,
                           D.PCODE, P.NAME AS PNAME, D.STATION, D.ARTICLE, D.WEIGHT, D.AMT, D.SLIPNO
                    FROM COURIER_ENTRY M
                    INNER JOIN DCOURIER_ENTRY D ON D.UNQ = M.UNQ
                    LEFT  JOIN PMAS P ON P.CODE = D.PCODE
                    WHERE M.FIRMCODE = @FIRMCODE
                      AND M.COURIER_CODE = @COURIER_CODE
                      AND M.DATE >= @FDATE
                      AND M.DATE <= @TDATE
                    ORDER BY M.DATE, M.VN, D.SN", con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    cmd.Parameters.AddWithValue("@COURIER_CODE", COURIERCODE1);
                    cmd.Parameters.AddWithValue("@FDATE", fromDate);
                    cmd.Parameters.AddWithValue("@TDATE", toDate);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // The counter runs per detail row, not per header, so one entry with
                            // three detail lines gets serials 1, 2 and 3.
                            sno++;
                            int i = dataGridView1.Rows.Add();
                            DataGridViewRow row = dataGridView1.Rows[i];
                            row.Cells["sno"].Value = sno;
                            // The date is stored as dd/MM/yyyy text, which is why PrintReport
                            // parses it back with TryParseDate.
                            row.Cells["entrydate"].Value = Convert.ToDateTime(dr["ENTRYDATE"]).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                            row.Cells["pname"].Value = Str(dr["PNAME"]);
                            row.Cells["STATION"].Value = Str(dr["STATION"]);
                            row.Cells["ARTICLES"].Value = Str(dr["ARTICLE"]);
                            row.Cells["WEIGHT"].Value = Str(dr["WEIGHT"]);
                            // Math.Round on a decimal rounds halves to even, so 12.345 becomes
                            // 12.34 and 12.355 becomes 12.36.
                            row.Cells["AMOUNT"].Value = Math.Round(ToDec(dr["AMT"]), 2);
                            row.Cells["SLIPNO"].Value = Str(dr["SLIPNO"]);
                            row.Cells["entryunq"].Value = Str(dr["ENTRYUNQ"]);
                            row.Cells["pcode"].Value = Str(dr["PCODE"]);
                        }
                    }
                }

                _shownCourierName = chtxtName.Text.Trim();
                _shownFrom = fromDate;
                _shownTo = toDate;

                // Puts the row count in the window title, for example "COURIER_REPORT  [3
                // entries]".
                this.Text = "COURIER_REPORT  [" + sno.ToString() + " entries]";

                if (sno == 0)
                {
                    MessageBox.Show("No entries found for this courier between these dates.",
                        "Courier Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    dataGridView1.Focus();
                    // Puts the current cell on the first row's visible date column.
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells["entrydate"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading report: " + ex.Message,
                    "Courier Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ----------------------------------------------------------------- helpers
        private static bool TryParseDate(string text, out DateTime date)
        {
            // Null input becomes an empty string, which fails the parse. The day and month each
            // need two digits, so a day written without its leading zero is rejected.
            string t = (text ?? "").Trim();
            // dd/MM/yyyy (day/month/year)
            return DateTime.TryParseExact(t, "dd/MM/yyyy", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out date);
        }

        private static string Str(object v)
        {
            // Null and DBNull both become an empty string, and any other value is converted and
            // trimmed.
            if (v == null || v == DBNull.Value) return "";
            return (Convert.ToString(v) ?? "").Trim();
        }

        private static decimal ToDec(object v)
        {
            // Both the conversion and the parse use the current culture, so grid amounts read back
            // consistently. Text that does not parse, such as "abc", gives 0.
            if (v == null || v == DBNull.Value) return 0m;
            decimal d;
            return decimal.TryParse(Convert.ToString(v), out d) ? d : 0m;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees any designer components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the name, From and To boxes take tab order 0, 1 and 2, and the grid's
        /// ten columns are declared in the order ShowReport fills them by name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.chtxtName = new TextBox();
            this.dtFROMDATE = new TextBox();
            this.label4 = new Label();
            this.dtTODATE = new TextBox();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.dataGridView1 = new DataGridView();
            this.sno = new DataGridViewTextBoxColumn();
            this.entrydate = new DataGridViewTextBoxColumn();
            this.pname = new DataGridViewTextBoxColumn();
            this.STATION = new DataGridViewTextBoxColumn();
            this.ARTICLES = new DataGridViewTextBoxColumn();
            this.WEIGHT = new DataGridViewTextBoxColumn();
            this.AMOUNT = new DataGridViewTextBoxColumn();
            this.SLIPNO = new DataGridViewTextBoxColumn();
            this.entryunq = new DataGridViewTextBoxColumn();
            this.pcode = new DataGridViewTextBoxColumn();
            this.button3 = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(50, 90);
            this.label2.Name = "label2";
            this.label2.Size = new Size(113, 18);
            this.label2.TabIndex = 220;
            this.label2.Text = "Courier Name";
            // 
            // chtxtName
            // 
            this.chtxtName.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chtxtName.Location = new Point(169, 87);
            this.chtxtName.Name = "chtxtName";
            this.chtxtName.Size = new Size(454, 24);
            this.chtxtName.TabIndex = 0;
            this.chtxtName.TextChanged += new EventHandler(this.chtxtName_TextChanged);
            // 
            // dtFROMDATE
            // 
            this.dtFROMDATE.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtFROMDATE.Location = new Point(169, 127);
            this.dtFROMDATE.Name = "dtFROMDATE";
            this.dtFROMDATE.Size = new Size(104, 24);
            this.dtFROMDATE.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(76, 130);
            this.label4.Name = "label4";
            this.label4.Size = new Size(88, 18);
            this.label4.TabIndex = 222;
            this.label4.Text = "From Date";
            // 
            // dtTODATE
            // 
            this.dtTODATE.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtTODATE.Location = new Point(322, 127);
            this.dtTODATE.Name = "dtTODATE";
            this.dtTODATE.Size = new Size(104, 24);
            this.dtTODATE.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(288, 130);
            this.label1.Name = "label1";
            this.label1.Size = new Size(28, 18);
            this.label1.TabIndex = 224;
            this.label1.Text = "To";
            // 
            // button1
            // 
            this.button1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(441, 125);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 29);
            this.button1.TabIndex = 225;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new Point(633, 125);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 29);
            this.button2.TabIndex = 226;
            this.button2.Text = "CLOSE";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // dataGridView1
            // 
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.sno,
                this.entrydate,
                this.pname,
                this.STATION,
                this.ARTICLES,
                this.WEIGHT,
                this.AMOUNT,
                this.SLIPNO,
                this.entryunq,
                this.pcode});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.Location = new Point(24, 184);
            this.dataGridView1.Name = "dataGridView1";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.Size = new Size(1155, 408);
            this.dataGridView1.TabIndex = 227;
            // 
            // sno
            // 
            this.sno.DataPropertyName = "sno";
            this.sno.FillWeight = 70F;
            this.sno.HeaderText = "S.No";
            this.sno.Name = "sno";
            this.sno.Width = 70;
            // 
            // entrydate
            // 
            this.entrydate.DataPropertyName = "entrydate";
            this.entrydate.HeaderText = "DATE";
            this.entrydate.Name = "entrydate";
            // 
            // pname
            // 
            this.pname.DataPropertyName = "pname";
            this.pname.FillWeight = 300F;
            this.pname.HeaderText = "PARTY/AGENT NAME";
            this.pname.Name = "pname";
            this.pname.Width = 300;
            // 
            // STATION
            // 
            this.STATION.DataPropertyName = "STATION";
            this.STATION.FillWeight = 130F;
            this.STATION.HeaderText = "STATION";
            this.STATION.Name = "STATION";
            this.STATION.Width = 130;
            // 
            // ARTICLES
            // 
            this.ARTICLES.DataPropertyName = "ARTICLES";
            this.ARTICLES.FillWeight = 150F;
            this.ARTICLES.HeaderText = "ARTICLES";
            this.ARTICLES.Name = "ARTICLES";
            this.ARTICLES.Width = 150;
            // 
            // WEIGHT
            // 
            this.WEIGHT.DataPropertyName = "WEIGHT";
            this.WEIGHT.FillWeight = 130F;
            this.WEIGHT.HeaderText = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Width = 130;
            // 
            // AMOUNT
            // 
            this.AMOUNT.DataPropertyName = "AMOUNT";
            this.AMOUNT.HeaderText = "AMOUNT";
            this.AMOUNT.Name = "AMOUNT";
            // 
            // SLIPNO
            // 
            this.SLIPNO.DataPropertyName = "SLIPNO";
            this.SLIPNO.HeaderText = "SLIPNO / POD No";
            this.SLIPNO.Name = "SLIPNO";
            // 
            // entryunq
            // 
            this.entryunq.DataPropertyName = "entryunq";
            this.entryunq.HeaderText = "entryunq";
            this.entryunq.Name = "entryunq";
            this.entryunq.Visible = false;
            // 
            // pcode
            // 
            this.pcode.DataPropertyName = "pcode";
            this.pcode.HeaderText = "pcode";
            this.pcode.Name = "pcode";
            this.pcode.Visible = false;
            // 
            // button3
            // 
            this.button3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new Point(537, 125);
            this.button3.Name = "button3";
            this.button3.Size = new Size(90, 29);
            this.button3.TabIndex = 228;
            this.button3.Text = "PRINT";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // COURIER_REPORT
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1199, 646);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dtTODATE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFROMDATE);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chtxtName);
            this.Name = "COURIER_REPORT";
            this.Text = "COURIER_REPORT";
            this.Load += new EventHandler(this.COURIER_REPORT_Load);
            this.Controls.SetChildIndex(this.chtxtName, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.dtFROMDATE, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtTODATE, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.button3, 0);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
