/*
 * Builds a balance sheet as of the typed date in a two-sided grid, with assets in the credit
 * columns and liabilities in the debit columns, each party account listed under a schedule
 * heading. A click on the balance sheet button runs LoadBalanceSheet on one connection. It nets
 * the T and P schedule groups into a single profit or loss row, then reads each BA or BL party's
 * balance up to the date. It then picks a side and heading for each account and writes heading
 * rows with indented detail rows below them. ComputeTotalsAndBalancing then parses the grid's own
 * amount text to total both columns and show their difference. The inputs are the date box, the
 * firm code captured at construction and the alternative-schedule checkbox, and the grid is
 * rebuilt from the database on every click.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using YourAppNamespace;

namespace WindowsFormsApp
{
    public class balancesheet_schedule : BaseForm
    {
        private Button button1;
        private TextBox dttodate;
        private Label label2;
        private Button btnbalancesheet;
        private Label labeldrnote;
        private Label labelcrnote;
        private TextBox balcr;
        private TextBox baldr;
        private TextBox totaldr;
        private TextBox totalcr;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn creditname;
        private DataGridViewTextBoxColumn credit;
        private DataGridViewTextBoxColumn debitname;
        private DataGridViewTextBoxColumn debit;
        private DataGridViewTextBoxColumn creditcode;
        private DataGridViewTextBoxColumn debitcode;
        private CheckBox withalterschedule;
        private FavouriteLabel favouriteLabel1;

        /// <summary>
        /// Read once when the form is created, so a later change to C_GLOBAL.c_code does not reach
        /// a form that is already open.
        /// </summary>
        private readonly string FIRMCODE1 = C_GLOBAL.c_code;

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it while it is null.
        /// </summary>
        private IContainer components = null;

        public balancesheet_schedule()
        {
            InitializeComponent();

            // The default date is today, but if today is past FYEDATE1 the year-end date is shown
            // instead, in the same dd/MM/yyyy form that ParseDate expects.
            DateTime fye = FYEDATE1;
            DateTime now = DateTime.Now.Date;
            dttodate.Text = (now > fye ? fye : now).ToString("dd/MM/yyyy");

            // Must follow InitializeComponent, because it styles text boxes that are created
            // there.
            MakeTotalsReadOnlyWithColors();
        }

        private void balancesheet_schedule_Load(object sender, EventArgs e)
        {
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;

            // Liabilities go in the debit columns and assets in the credit columns, and both
            // LoadBalanceSheet and ComputeTotalsAndBalancing rely on this pairing.
            dataGridView1.Columns["debitname"].HeaderText = "LIABILITIES";
            dataGridView1.Columns["debit"].HeaderText = "AMOUNT";
            dataGridView1.Columns["creditname"].HeaderText = "ASSETS";
            dataGridView1.Columns["credit"].HeaderText = "AMOUNT";

            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void btnbalancesheet_Click(object sender, EventArgs e)
        {
            LoadBalanceSheet();
        }

        private void LoadBalanceSheet()
        {
            try
            {
                using (SqlConnection conn = DatabaseHelper.OpenConnection())
                {
                    // Both group sums run before the grid is cleared. A bad date, which makes
                    // ParseDate throw, or a query error therefore reaches the message box and
                    // leaves the previous grid untouched.
                    decimal tradingNet = GetGroupSum(conn, "T%");
                    decimal pnlNet = GetGroupSum(conn, "P%");
                    // Each sum is credits minus debits, so a positive diff means credits exceed
                    // debits across the T and P groups together.
                    decimal diff = tradingNet + pnlNet;

                    DataTable tbl = new DataTable();
                    // The firm and date filters sit in the ON clause, so parties without entries
                    // still appear with BALAMT 0, and the loop below drops them. BALAMT is credit
                    // minus debit, so a debit balance is negative.
                    using (SqlCommand cmd = new SqlCommand(@"
SELECT 
    PMAS.CODE,
    LTRIM(RTRIM(PMAS.NAME)) AS PARTYNAME,
    LTRIM(RTRIM(PMAS.SCH))  AS SCHCODE,
    SUM(ISNULL(LEDGER.CREDIT,0) - ISNULL(LEDGER.DEBIT,0)) AS BALAMT
FROM PMAS
LEFT JOIN LEDGER 
    ON LEDGER.PCODE = PMAS.CODE
    AND LEDGER.FIRMCODE = @Firmcode
    AND LEDGER.[DATE] <= @ToDate
WHERE (PMAS.SCH LIKE 'BA%' OR PMAS.SCH LIKE 'BL%')
GROUP BY PMAS.CODE, PMAS.NAME, PMAS.SCH
ORDER BY PMAS.SCH, PMAS.NAME;", conn))
                    {
                        cmd.Parameters.AddWithValue("@Firmcode", FIRMCODE1);
                        cmd.Parameters.AddWithValue("@ToDate", ParseDate(dttodate.Text));
                        new SqlDataAdapter(cmd).Fill(tbl);
                    }

                    DataTable schTbl = new DataTable();
                    using (SqlCommand cmd2 = new SqlCommand("SELECT LTRIM(RTRIM(SCH)) AS SCH, LTRIM(RTRIM(NAME)) AS NAME, LTRIM(RTRIM(ISNULL(SCHALT,SCH))) AS SCHALT FROM SCH", conn))
                        new SqlDataAdapter(cmd2).Fill(schTbl);

                    // Keyed by the trimmed, upper-cased SCH, and the first row wins for a
                    // duplicate code. Because SCHALT falls back to SCH in the SQL, Alt is the
                    // schedule's own code when it has no alternative.
                    var schMap = schTbl.AsEnumerable().GroupBy(r => (r.Field<string>("SCH") ?? "").Trim().ToUpperInvariant()).ToDictionary(g => g.Key, g => new
                    {
                        Name = (g.First().Field<string>("NAME") ?? "").Trim(),
                        Alt = (g.First().Field<string>("SCHALT") ?? "").Trim().ToUpperInvariant()
                    });

                    // An unknown code comes back unchanged (empty for null), so the account still
                    // gets a heading. With alt set, it returns the alternative code, which callers
                    // resolve again to get its name.
                    string Resolve(string code, bool alt = false)
                    {
                        string key = (code ?? "").Trim().ToUpperInvariant();
                        var x = schMap.TryGetValue(key, out var v) ? v : null;
                        return x == null ? (code ?? "") : (alt ? x.Alt : x.Name);
                    }

                    dataGridView1.Rows.Clear();

                    // Example: a T sum of 12,000 and a P sum of -15,000 give diff -3,000, which
                    // writes NET LOSS FROM TRAD 3,000.00 in the ASSETS column. A positive diff
                    // goes in the LIABILITIES column instead, and a diff within 0.005 adds no row.
                    if (Math.Abs(diff) > 0.005M)
                    {
                        bool isLoss = diff < 0;
                        string label = isLoss ? "NET LOSS FROM TRAD" : "NET PROFIT FROM TRAD";
                        decimal value = Math.Abs(diff);

                        int r1 = dataGridView1.Rows.Add();
                        if (isLoss)
                        {
                            dataGridView1.Rows[r1].Cells["creditname"].Value = label;
                            dataGridView1.Rows[r1].Cells["credit"].Value = ToIndianFormat(value);
                        }
                        else
                        {
                            dataGridView1.Rows[r1].Cells["debitname"].Value = label;
                            dataGridView1.Rows[r1].Cells["debit"].Value = ToIndianFormat(value);
                        }
                        MakeRowBold(r1, Color.DarkSlateBlue, Color.Lavender);
                    }

                    var accounts = new List<(string DispSch, string FinalSch, string Name, decimal Amt, string Side)>();

                    foreach (DataRow r in tbl.Rows)
                    {
                        string sch = Convert.ToString(r["SCHCODE"])?.Trim() ?? "";
                        string name = Convert.ToString(r["PARTYNAME"])?.Trim() ?? "";
                        decimal amt = Convert.ToDecimal(r["BALAMT"]);
                        // Balances within 0.005 of zero are dropped, including the zero rows the
                        // LEFT JOIN gives for parties with no entries.
                        if (Math.Abs(amt) <= 0.005M) continue;

                        bool isBA = sch.StartsWith("BA", StringComparison.OrdinalIgnoreCase);
                        bool isBL = sch.StartsWith("BL", StringComparison.OrdinalIgnoreCase);
                        string primaryName = Resolve(sch);
                        string altCode = Resolve(sch, true);
                        string altName = Resolve(altCode);

                        string dispSch = sch, finalSch = primaryName, side = "";
                        decimal value = Math.Abs(amt);

                        // With the option off, each account stays on its schedule's side and a
                        // balance that runs against that side is kept as a negative figure. For
                        // example, a BA account with credit 2,000 and debit 1,500 (amt 500) shows
                        // -500.00 under ASSETS.
                        if (!withalterschedule.Checked)
                        {
                            if (isBA) { side = "A"; if (amt > 0) value = -value; }
                            else if (isBL) { side = "L"; if (amt < 0) value = -value; }
                        }
                        else
                        {
                            // With the option on, that same BA account moves to the liabilities
                            // side as 500.00 under its SCHALT code and that code's name. Balances
                            // already on their natural side are unchanged.
                            if (isBA && amt > 0) { side = "L"; dispSch = altCode; finalSch = altName; }
                            else if (isBL && amt < 0) { side = "A"; dispSch = altCode; finalSch = altName; }
                            else { side = isBA ? "A" : "L"; }
                        }

                        accounts.Add((dispSch, finalSch, name, value, side));
                    }

                    // Grouping uses the resolved name, the displayed code and the side, and
                    // ordering uses the name, but the heading row shows DispSch, which is the
                    // schedule code. An account moved by the alternative option forms its own
                    // group, apart from its schedule's other accounts.
                    var grouped = accounts.GroupBy(x => new { x.FinalSch, x.DispSch, x.Side })
                        .OrderBy(g => g.Key.FinalSch);

                    foreach (var g in grouped)
                    {
                        // Side "L" writes into the debit (LIABILITIES) columns, and every other
                        // side writes into the credit (ASSETS) columns.
                        bool isLeft = g.Key.Side == "L";
                        int hIndex = dataGridView1.Rows.Add();
                        if (isLeft)
                        {
                            dataGridView1.Rows[hIndex].Cells["debitname"].Value = g.Key.DispSch;
                            // An empty amount fails to parse in ToDecimalSafe and counts as 0, so
                            // heading rows add nothing to the totals.
                            dataGridView1.Rows[hIndex].Cells["debit"].Value = "";
                        }
                        else
                        {
                            dataGridView1.Rows[hIndex].Cells["creditname"].Value = g.Key.DispSch;
                            dataGridView1.Rows[hIndex].Cells["credit"].Value = "";
                        }
                        MakeRowBold(hIndex, Color.DarkBlue, Color.AliceBlue);

                        foreach (var a in g.OrderBy(x => x.Name))
                        {
                            int idx = dataGridView1.Rows.Add();
                            // The sign comes back as a leading "-" on the en-IN text, which
                            // ToDecimalSafe parses back when totalling.
                            string val = ToIndianFormat(Math.Abs(a.Amt));
                            if (a.Amt < 0) val = "-" + val;

                            if (isLeft)
                            {
                                dataGridView1.Rows[idx].Cells["debitname"].Value = a.Name;
                                dataGridView1.Rows[idx].Cells["debit"].Value = val;
                                IndentCell(dataGridView1.Rows[idx].Cells["debitname"]);
                            }
                            else
                            {
                                dataGridView1.Rows[idx].Cells["creditname"].Value = a.Name;
                                dataGridView1.Rows[idx].Cells["credit"].Value = val;
                                IndentCell(dataGridView1.Rows[idx].Cells["creditname"]);
                            }
                        }
                    }

                    // Totals are read from the grid text, so this must run after every row is
                    // added, and it includes the profit or loss row.
                    ComputeTotalsAndBalancing();
                }
            }
            catch (Exception ex)
            {
                // Any connection, SQL or date error is only shown here. A failure after Rows.Clear
                // can leave the grid partly filled and the totals from the previous run.
                MessageBox.Show("Error in Balance Sheet: " + ex.Message);
            }
        }

        // ---------------- Helper methods ----------------
        private DateTime ParseDate(string ddMMyyyy) => DateTime.ParseExact(ddMMyyyy, "dd/MM/yyyy", CultureInfo.InvariantCulture);

        /// <summary>
        /// The inner join counts only parties that have entries, and EXISTS also requires the
        /// party's SCH to be present in the SCH table and to match the prefix. No matching rows
        /// gives 0 through ISNULL.
        /// </summary>
        private decimal GetGroupSum(SqlConnection conn, string likePrefix)
        {
            using (var cmd = new SqlCommand(@"
SELECT ISNULL(SUM(LEDGER.CREDIT - LEDGER.DEBIT), 0)
FROM PMAS
JOIN LEDGER ON PMAS.CODE = LEDGER.PCODE
WHERE LEDGER.[DATE] <= @ToDate
  AND LEDGER.FIRMCODE = @Firmcode
  AND EXISTS (SELECT 1 FROM SCH WHERE SCH.SCH = PMAS.SCH AND SCH.SCH LIKE @LikePrefix);", conn))
            {
                cmd.Parameters.AddWithValue("@ToDate", ParseDate(dttodate.Text));
                cmd.Parameters.AddWithValue("@Firmcode", FIRMCODE1);
                cmd.Parameters.AddWithValue("@LikePrefix", likePrefix);
                object r = cmd.ExecuteScalar();
                return r == null || r == DBNull.Value ? 0m : Convert.ToDecimal(r);
            }
        }

        private void ComputeTotalsAndBalancing()
        {
            decimal debitSum = 0, creditSum = 0;

            // Relies on the amount cells holding the text written by ToIndianFormat, or an empty
            // string.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                debitSum += ToDecimalSafe(row.Cells["debit"]?.Value);
                creditSum += ToDecimalSafe(row.Cells["credit"]?.Value);
            }

            // totalcr sits under the debit (LIABILITIES) amount column and totaldr under the
            // credit (ASSETS) one, so the crossed assignment matches the layout.
            totalcr.Text = ToIndianFormat(debitSum);
            totaldr.Text = ToIndianFormat(creditSum);

            // Example: liabilities of 10,000.00 and assets of 9,400.00 give diff 600, so baldr,
            // under ASSETS, shows 600.00 and balcr shows 0.00. Within 0.0005, both show 0.00.
            decimal diff = debitSum - creditSum;
            if (diff > 0.0005M) { baldr.Text = ToIndianFormat(Math.Abs(diff)); balcr.Text = "0.00"; }
            else if (diff < -0.0005M) { balcr.Text = ToIndianFormat(Math.Abs(diff)); baldr.Text = "0.00"; }
            else { balcr.Text = baldr.Text = "0.00"; }
        }

        private void MakeRowBold(int rowIndex, Color fore, Color back)
        {
            var row = dataGridView1.Rows[rowIndex];
            // Builds a new bold Font from the grid's font on each call.
            row.DefaultCellStyle.Font = new Font(dataGridView1.Font, FontStyle.Bold);
            row.DefaultCellStyle.ForeColor = fore;
            row.DefaultCellStyle.BackColor = back;
        }

        private void IndentCell(DataGridViewCell cell)
        {
            // Starts from the cell's inherited style, which carries the row's font and colours,
            // and adds only a 24-pixel left padding.
            var style = new DataGridViewCellStyle(cell.InheritedStyle) { Padding = new Padding(24, 0, 0, 0) };
            cell.Style = style;
        }

        private void MakeTotalsReadOnlyWithColors()
        {
            // The designer also disables these boxes, and this makes them read-only with normal
            // black-on-white text.
            totalcr.ReadOnly = totaldr.ReadOnly = balcr.ReadOnly = baldr.ReadOnly = true;
            totalcr.BackColor = totaldr.BackColor = balcr.BackColor = baldr.BackColor = Color.White;
            totalcr.ForeColor = totaldr.ForeColor = balcr.ForeColor = baldr.ForeColor = Color.Black;
            totalcr.TabStop = totaldr.TabStop = balcr.TabStop = baldr.TabStop = false;
            totalcr.Cursor = totaldr.Cursor = balcr.Cursor = baldr.Cursor = Cursors.Arrow;
        }

        private decimal ToDecimalSafe(object v)
        {
            // Null and empty heading amounts give 0. The invariant culture with NumberStyles.Any
            // accepts en-IN grouping such as 12,34,567.50 and a leading "-".
            if (v == null || v == DBNull.Value) return 0m;
            return decimal.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0m;
        }

        private static string ToIndianFormat(decimal value)
        {
            // Uses two decimals and Indian digit grouping, so 1234567.5 becomes 12,34,567.50.
            var ci = new CultureInfo("en-IN");
            return string.Format(ci, "{0:N2}", value);
        }

        // Unused events
        private void totaldr_TextChanged(object s, EventArgs e) { }
        private void baldr_TextChanged(object s, EventArgs e) { }
        private void totalcr_TextChanged(object s, EventArgs e) { }
        private void balcr_TextChanged(object s, EventArgs e) { }
        private void dataGridView1_CellContentClick(object s, DataGridViewCellEventArgs e) { }
        private void labelcrnote_Click(object s, EventArgs e) { }
        private void labeldrnote_Click(object s, EventArgs e) { }
        private void dttodate_TextChanged(object s, EventArgs e) { }

        /// <summary>
        /// The checkbox is read only inside LoadBalanceSheet, so changing it takes effect on the
        /// next balance sheet click.
        /// </summary>
        private void withalterschedule_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container only when it exists, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order puts the ASSETS (credit) pair to the left of the LIABILITIES (debit)
        /// pair. The two code columns are hidden, and LoadBalanceSheet writes no values into them.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle creditStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle debitStyle = new DataGridViewCellStyle();
            this.button1 = new Button();
            this.dttodate = new TextBox();
            this.label2 = new Label();
            this.btnbalancesheet = new Button();
            this.labeldrnote = new Label();
            this.labelcrnote = new Label();
            this.balcr = new TextBox();
            this.baldr = new TextBox();
            this.totaldr = new TextBox();
            this.totalcr = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.creditname = new DataGridViewTextBoxColumn();
            this.credit = new DataGridViewTextBoxColumn();
            this.debitname = new DataGridViewTextBoxColumn();
            this.debit = new DataGridViewTextBoxColumn();
            this.creditcode = new DataGridViewTextBoxColumn();
            this.debitcode = new DataGridViewTextBoxColumn();
            this.withalterschedule = new CheckBox();
            this.favouriteLabel1 = new FavouriteLabel();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = Color.MistyRose;
            this.button1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.Location = new Point(479, 51);
            this.button1.Name = "button1";
            this.button1.Size = new Size(122, 39);
            this.button1.TabIndex = 169;
            this.button1.Text = "&PRINT";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // dttodate
            // 
            this.dttodate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dttodate.Location = new Point(135, 57);
            this.dttodate.Name = "dttodate";
            this.dttodate.Size = new Size(105, 24);
            this.dttodate.TabIndex = 167;
            this.dttodate.TextChanged += new EventHandler(this.dttodate_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(58, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 18);
            this.label2.TabIndex = 168;
            this.label2.Text = "AS ON";
            // 
            // btnbalancesheet
            // 
            this.btnbalancesheet.BackColor = Color.MistyRose;
            this.btnbalancesheet.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnbalancesheet.Location = new Point(252, 51);
            this.btnbalancesheet.Name = "btnbalancesheet";
            this.btnbalancesheet.Size = new Size(210, 39);
            this.btnbalancesheet.TabIndex = 166;
            this.btnbalancesheet.Text = "&BALANCE SHEET";
            this.btnbalancesheet.UseVisualStyleBackColor = false;
            this.btnbalancesheet.Click += new EventHandler(this.btnbalancesheet_Click);
            // 
            // labeldrnote
            // 
            this.labeldrnote.AutoSize = true;
            this.labeldrnote.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labeldrnote.Location = new Point(598, 560);
            this.labeldrnote.Name = "labeldrnote";
            this.labeldrnote.Size = new Size(97, 18);
            this.labeldrnote.TabIndex = 176;
            this.labeldrnote.Text = "DIFF IN B/S";
            this.labeldrnote.Click += new EventHandler(this.labeldrnote_Click);
            // 
            // labelcrnote
            // 
            this.labelcrnote.AutoSize = true;
            this.labelcrnote.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelcrnote.Location = new Point(76, 560);
            this.labelcrnote.Name = "labelcrnote";
            this.labelcrnote.Size = new Size(97, 18);
            this.labelcrnote.TabIndex = 175;
            this.labelcrnote.Text = "DIFF IN B/S";
            this.labelcrnote.Click += new EventHandler(this.labelcrnote_Click);
            // 
            // balcr
            // 
            this.balcr.Enabled = false;
            this.balcr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.balcr.Location = new Point(991, 557);
            this.balcr.Name = "balcr";
            this.balcr.Size = new Size(129, 24);
            this.balcr.TabIndex = 174;
            this.balcr.TextAlign = HorizontalAlignment.Right;
            this.balcr.TextChanged += new EventHandler(this.balcr_TextChanged);
            // 
            // baldr
            // 
            this.baldr.Enabled = false;
            this.baldr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.baldr.Location = new Point(463, 557);
            this.baldr.Name = "baldr";
            this.baldr.Size = new Size(129, 24);
            this.baldr.TabIndex = 173;
            this.baldr.TextAlign = HorizontalAlignment.Right;
            this.baldr.TextChanged += new EventHandler(this.baldr_TextChanged);
            // 
            // totaldr
            // 
            this.totaldr.Enabled = false;
            this.totaldr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.totaldr.Location = new Point(463, 524);
            this.totaldr.Name = "totaldr";
            this.totaldr.Size = new Size(129, 24);
            this.totaldr.TabIndex = 172;
            this.totaldr.TextAlign = HorizontalAlignment.Right;
            this.totaldr.TextChanged += new EventHandler(this.totaldr_TextChanged);
            // 
            // totalcr
            // 
            this.totalcr.Enabled = false;
            this.totalcr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.totalcr.Location = new Point(991, 524);
            this.totalcr.Name = "totalcr";
            this.totalcr.Size = new Size(129, 24);
            this.totalcr.TabIndex = 171;
            this.totalcr.TextAlign = HorizontalAlignment.Right;
            this.totalcr.TextChanged += new EventHandler(this.totalcr_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.creditname,
                this.credit,
                this.debitname,
                this.debit,
                this.creditcode,
                this.debitcode});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.Location = new Point(61, 137);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.Size = new Size(1116, 381);
            this.dataGridView1.TabIndex = 170;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // creditname
            // 
            this.creditname.DataPropertyName = "creditname";
            this.creditname.FillWeight = 400F;
            this.creditname.HeaderText = "creditname";
            this.creditname.Name = "creditname";
            this.creditname.ReadOnly = true;
            this.creditname.Width = 400;
            // 
            // credit
            // 
            this.credit.DataPropertyName = "credit";
            creditStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.credit.DefaultCellStyle = creditStyle;
            this.credit.FillWeight = 130F;
            this.credit.HeaderText = "credit";
            this.credit.Name = "credit";
            this.credit.ReadOnly = true;
            this.credit.Width = 130;
            // 
            // debitname
            // 
            this.debitname.DataPropertyName = "debitname";
            this.debitname.FillWeight = 400F;
            this.debitname.HeaderText = "debitname";
            this.debitname.Name = "debitname";
            this.debitname.ReadOnly = true;
            this.debitname.Width = 400;
            // 
            // debit
            // 
            this.debit.DataPropertyName = "debit";
            debitStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.debit.DefaultCellStyle = debitStyle;
            this.debit.FillWeight = 130F;
            this.debit.HeaderText = "debit";
            this.debit.Name = "debit";
            this.debit.ReadOnly = true;
            this.debit.Width = 130;
            // 
            // creditcode
            // 
            this.creditcode.DataPropertyName = "creditcode";
            this.creditcode.HeaderText = "creditcode";
            this.creditcode.Name = "creditcode";
            this.creditcode.ReadOnly = true;
            this.creditcode.Visible = false;
            // 
            // debitcode
            // 
            this.debitcode.DataPropertyName = "debitcode";
            this.debitcode.HeaderText = "debitcode";
            this.debitcode.Name = "debitcode";
            this.debitcode.ReadOnly = true;
            this.debitcode.Visible = false;
            // 
            // withalterschedule
            // 
            this.withalterschedule.AutoSize = true;
            this.withalterschedule.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.withalterschedule.Location = new Point(668, 60);
            this.withalterschedule.Name = "withalterschedule";
            this.withalterschedule.Size = new Size(320, 20);
            this.withalterschedule.TabIndex = 177;
            this.withalterschedule.Text = "WITH ALTERNATIVE SCHEDULE EFFECT";
            this.withalterschedule.UseVisualStyleBackColor = true;
            this.withalterschedule.CheckedChanged += new EventHandler(this.withalterschedule_CheckedChanged);
            // 
            // favouriteLabel1
            // 
            this.favouriteLabel1.AutoSize = true;
            this.favouriteLabel1.Cursor = Cursors.Hand;
            this.favouriteLabel1.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.favouriteLabel1.ForeColor = Color.Maroon;
            this.favouriteLabel1.Location = new Point(1062, 58);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new Size(97, 15);
            this.favouriteLabel1.TabIndex = 178;
            this.favouriteLabel1.Text = "Create Shortcut";
            // 
            // balancesheet_schedule
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1254, 607);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.withalterschedule);
            this.Controls.Add(this.labeldrnote);
            this.Controls.Add(this.labelcrnote);
            this.Controls.Add(this.balcr);
            this.Controls.Add(this.baldr);
            this.Controls.Add(this.totaldr);
            this.Controls.Add(this.totalcr);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dttodate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnbalancesheet);
            this.Name = "balancesheet_schedule";
            this.Text = "BALANCE SHEET WITH ACCOUNT NAME";
            this.Load += new EventHandler(this.balancesheet_schedule_Load);
            this.Controls.SetChildIndex(this.btnbalancesheet, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dttodate, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.totalcr, 0);
            this.Controls.SetChildIndex(this.totaldr, 0);
            this.Controls.SetChildIndex(this.baldr, 0);
            this.Controls.SetChildIndex(this.balcr, 0);
            this.Controls.SetChildIndex(this.labelcrnote, 0);
            this.Controls.SetChildIndex(this.labeldrnote, 0);
            this.Controls.SetChildIndex(this.withalterschedule, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
