/*
 * Builds a final-accounts screen that shows a two-sided Trading account, Profit and Loss account
 * or Balance Sheet in one grid for an "as on" date, with totals and a balancing figure below. Each
 * report button sets currentMode, relabels the grid headers and opens a connection. It then
 * queries ledger balances (credit minus debit per party) for one firm up to the typed date. The
 * grid is filled either through FillGridFromDetail or, for the Balance Sheet, by grouping rows by
 * schedule name. ComputeTotalsAndBalancing then reads the grid back into the total and balance
 * boxes, and the handler reads those boxes to choose a note. Print turns the grid into a string
 * table and passes it, with the boxes' values, to the report runner, so a report button must be
 * used first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    /// <summary>
    /// Each button rebuilds the grid from scratch, and the text in totalcr, totaldr, balcr and
    /// baldr is the state that the notes and printing rely on.
    /// </summary>
    public class tradingpnl : BaseForm
    {
        /// <summary>
        /// currentMode holds "TRADING", "PNL" or "BS" after the matching button runs and stays
        /// empty until then; printing is refused while it is empty. It is set before any query
        /// runs, so a failed load still changes it.
        /// </summary>
        private Button btntradingaccount;    string currentMode = "";
        private readonly string FIRMCODE1 = C_GLOBAL.c_code;
        private Button btnpnlaccount;
        private Button btnbalancesheet;
        private TextBox dttodate;
        private Label label2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn debitcode;
        private TextBox totalcr;
        private TextBox totaldr;
        private TextBox balcr;
        private TextBox baldr;
        private Label labelcrnote;
        private Label labeldrnote;
        private DataGridViewTextBoxColumn creditname;
        private DataGridViewTextBoxColumn credit;
        private DataGridViewTextBoxColumn debitname;
        private DataGridViewTextBoxColumn debit;
        private DataGridViewTextBoxColumn creditcode;
        private Button btntrad_print;
        private CheckBox withalterschedule;
        private YourAppNamespace.FavouriteLabel favouriteLabel1;
        private IContainer components = null;


        public tradingpnl()
        {
            InitializeComponent();

            // The as-on date defaults to today, capped at BaseForm.FYEDATE1, and is written as
            // dd/MM/yyyy because ParseDate and RunFastReport parse exactly that pattern.
            DateTime fyEnd = BaseForm.FYEDATE1;

            DateTime today = DateTime.Now.Date;
            // If today is later than the financial-year end, the year-end date is shown instead;
            // otherwise today's date is shown.
            dttodate.Text = (today > fyEnd ? fyEnd : today).ToString("dd/MM/yyyy");

            // The four summary boxes only display computed figures; white background, arrow cursor
            // and no tab stop keep them from looking or behaving like input fields.
            totalcr.ReadOnly = totaldr.ReadOnly = balcr.ReadOnly = baldr.ReadOnly = true;
            totalcr.BackColor = totaldr.BackColor = balcr.BackColor = baldr.BackColor = Color.White;
            totalcr.ForeColor = totaldr.ForeColor = balcr.ForeColor = baldr.ForeColor = Color.Black;
            totalcr.TabStop = totaldr.TabStop = balcr.TabStop = baldr.TabStop = false;
            totalcr.Cursor = totaldr.Cursor = balcr.Cursor = baldr.Cursor = Cursors.Arrow;
        }

        private void tradingpnl_Load(object sender, EventArgs e)
        {
            // Replaces the designer's MiddleLeft header alignment so column headers are centred.
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        // Trading Account
        private void btntradingaccount_Click(object sender, EventArgs e)
        {
            // FillGridFromDetail puts positive (credit-heavy) balances in the column named "debit"
            // and negative ones in "credit", so the headers are swapped here: "debit" is shown as
            // CREDIT and "credit" as DEBIT.
            currentMode = "TRADING";
            dataGridView1.Columns["debitname"].HeaderText = "PARTICULARS";
            dataGridView1.Columns["debit"].HeaderText = "CREDIT";
            dataGridView1.Columns["creditname"].HeaderText = "PARTICULARS";
            dataGridView1.Columns["credit"].HeaderText = "DEBIT";

            // Both notes start visible with empty text; the branch below hides whichever note is
            // not used.
            labelcrnote.Visible = labeldrnote.Visible = true;
            labelcrnote.Text = labeldrnote.Text = "";

            try
            {
                // Each load opens its own connection, which is disposed when the block ends.
                using (var conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // One row per party whose schedule code starts with T, with BALAMT equal to
                    // the sum of credit minus debit up to the date for this firm; the inner joins
                    // drop parties with no ledger rows or no matching schedule.
                    const string sql = @"
SELECT 
    LTRIM(RTRIM(PMAS.NAME)) AS PARTYNAME,
    PMAS.CODE AS PCODE,
    LTRIM(RTRIM(SCH.NAME)) AS SCHNAME,
    SCH.SCH AS SCHCODE,
    SUM(LEDGER.CREDIT - LEDGER.DEBIT) AS BALAMT
FROM PMAS
INNER JOIN SCH ON PMAS.SCH = SCH.SCH
INNER JOIN LEDGER ON PMAS.CODE = LEDGER.PCODE
WHERE LEDGER.[DATE] <= @ToDate
  AND LEDGER.FIRMCODE = @Firmcode
  AND SCH.SCH LIKE 'T%'
GROUP BY PMAS.NAME, PMAS.CODE, SCH.NAME, SCH.SCH
ORDER BY PMAS.NAME;";

                    using (var cmd = new YourAppNamespace.SqlCommand(sql, conn))
                    {
                        // A date that is not in dd/MM/yyyy form throws here, before the grid is
                        // touched.
                        cmd.Parameters.AddWithValue("@ToDate", ParseDate(dttodate.Text));
                        cmd.Parameters.AddWithValue("@Firmcode", FIRMCODE1);

                        // The Trading account has no leading row, so the grid holds only the party
                        // rows.
                        FillGridFromDetail(cmd, null, null);
                    }

                    ComputeTotalsAndBalancing();

                    // ✅ Gross P&L notes
                    decimal drTotal = ToDecimal(totaldr.Text);
                    // totalcr holds the sum of the "debit" column (credit balances) and totaldr
                    // the sum of the "credit" column, so crTotal > drTotal means a gross profit.
                    // Example: credits 5000.00 and debits 4200.00 give the profit note, and
                    // ComputeTotalsAndBalancing puts 800.00 in baldr.
                    decimal crTotal = ToDecimal(totalcr.Text);

                    if (crTotal > drTotal)
                    {
                        labelcrnote.Text = "GROSS PROFIT TRANSFER TO P&L A/C";
                        labeldrnote.Visible = false;
                    }
                    else if (drTotal > crTotal)
                    {
                        labeldrnote.Text = "GROSS LOSS TRANSFER TO P&L A/C";
                        labelcrnote.Visible = false;
                    }
                    else
                    {
                        // Exactly balanced: neither note is shown.
                        labelcrnote.Visible = labeldrnote.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad date, is shown in a message; the headers have
                // already been relabelled, but the grid keeps its earlier contents if the failure
                // comes before it is refilled.
                MessageBox.Show("Error loading Trading: " + ex.Message);
            }
        }



        // Profit & Loss Account
        private void btnpnlaccount_Click(object sender, EventArgs e)
        {
            // Same header swap as the Trading account, so the "debit" column again carries credit
            // balances.
            currentMode = "PNL";
            dataGridView1.Columns["debitname"].HeaderText = "PARTICULARS";
            dataGridView1.Columns["debit"].HeaderText = "CREDIT";
            dataGridView1.Columns["creditname"].HeaderText = "PARTICULARS";
            dataGridView1.Columns["credit"].HeaderText = "DEBIT";

            labelcrnote.Visible = labeldrnote.Visible = true;
            labelcrnote.Text = labeldrnote.Text = "";

            try
            {
                using (var conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // Step 1: fetch Gross P&L from trading
                    decimal grossPnL = GetGrossOrNet(conn, "T%");
                    // The trading result becomes a leading row. A positive result goes to the
                    // "debit" column shown as CREDIT and a negative one to the "credit" column as
                    // its absolute value; exactly zero gives a null name, so no row is added.
                    // Example: grossPnL = -350 gives "GROSS LOSS FROM TRADING A/C" with 350.00 on
                    // the DEBIT side.
                    string grossRowName = grossPnL > 0 ? "GROSS PROFIT FROM TRADING A/C"
                                        : (grossPnL < 0 ? "GROSS LOSS FROM TRADING A/C" : null);
                    // profit is also false for zero, but then the null name means the side is
                    // never used.
                    bool profit = grossPnL > 0;

                    // Step 2: load P% detail rows
                    const string sql = @"
SELECT 
    LTRIM(RTRIM(PMAS.NAME)) AS PARTYNAME,
    PMAS.CODE AS PCODE,
    LTRIM(RTRIM(SCH.NAME)) AS SCHNAME,
    SCH.SCH AS SCHCODE,
    SUM(LEDGER.CREDIT - LEDGER.DEBIT) AS BALAMT
FROM PMAS
INNER JOIN SCH ON PMAS.SCH = SCH.SCH
INNER JOIN LEDGER ON PMAS.CODE = LEDGER.PCODE
WHERE LEDGER.[DATE] <= @ToDate
  AND LEDGER.FIRMCODE = @Firmcode
  AND SCH.SCH LIKE 'P%'
GROUP BY PMAS.NAME, PMAS.CODE, SCH.NAME, SCH.SCH
ORDER BY PMAS.NAME;";

                    using (var cmd = new YourAppNamespace.SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@ToDate", ParseDate(dttodate.Text));
                        cmd.Parameters.AddWithValue("@Firmcode", FIRMCODE1);

                        // Push Gross P&L as first row
                        FillGridFromDetail(cmd,
                            preRowName: grossRowName,
                            preRowGoesToCreditSide: profit,
                            preRowAmount: Math.Abs(grossPnL));
                    }

                    // The totals include the gross row, so the note below reflects the result
                    // after carrying trading forward.
                    ComputeTotalsAndBalancing();

                    // ✅ Net P&L notes
                    decimal drTotal = ToDecimal(totaldr.Text);
                    // Same comparison as the Trading account: a credit-side total above the
                    // debit-side total means a net profit.
                    decimal crTotal = ToDecimal(totalcr.Text);

                    if (crTotal > drTotal)
                    {
                        labelcrnote.Text = "NET PROFIT TRANSFER TO B/S";
                        labeldrnote.Visible = false;
                    }
                    else if (drTotal > crTotal)
                    {
                        labeldrnote.Text = "NET LOSS TRANSFER TO B/S";
                        labelcrnote.Visible = false;
                    }
                    else
                    {
                        labelcrnote.Visible = labeldrnote.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading P&L: " + ex.Message);
            }
        }


        // Balance Sheet
        /* ---------------- Balance Sheet (debit name amt/ credit name amt) ---------------- */
        private void btnbalancesheet_Click(object sender, EventArgs e)
        {
            // In this mode the "debit" pair of columns holds liabilities and the "credit" pair
            // holds assets, each with its own AMOUNT header.
            currentMode = "BS";

            // ✅ Change header names for Balance Sheet
            dataGridView1.Columns["debitname"].HeaderText = "LIABILITIES";
            dataGridView1.Columns["debit"].HeaderText = "AMOUNT";
            dataGridView1.Columns["creditname"].HeaderText = "ASSETS";
            dataGridView1.Columns["credit"].HeaderText = "AMOUNT";

            labelcrnote.Visible = labeldrnote.Visible = true;
            labelcrnote.Text = labeldrnote.Text = "";

            try
            {
                using (var conn = YourAppNamespace.DatabaseHelper.OpenConnection())
                {   // Grab net results from T group + P group
                    // Two separate scalar queries on the same open connection, each summing credit
                    // minus debit for parties whose schedule matches the prefix.
                    decimal tBal = GetGrossOrNet(conn, "T%");  // Trading balance
                    decimal pBal = GetGrossOrNet(conn, "P%");  // P&L balance
                    // A positive total is a profit and goes with the liabilities, a negative total
                    // is a loss and goes with the assets, and zero adds no row. Example: tBal 900
                    // and pBal -1200 give totalpnl -300, so "NET LOSS FROM TRAD" appears with
                    // 300.00 among the assets.
                    decimal totalpnl = tBal + pBal;
                    string pnlLabel = totalpnl > 0
                        ? "NET PROFIT FROM TRAD"
                        : (totalpnl < 0 ? "NET LOSS FROM TRAD" : null);

                    // decide which side this special row goes to
                    bool pnlGoesDebit = totalpnl > 0;

                    // Normal BA/BL detail rows
                    DataTable dt = new DataTable();
                    // The LEFT JOIN, with the firm and date filters in its ON clause, keeps every
                    // BA/BL party even without matching ledger rows; ISNULL makes such parties sum
                    // to 0, and the loop below skips them. The ORDER BY here is superseded by the
                    // later grouping, which sorts by name.
                    const string sqlDetail = @"
SELECT 
    PMAS.CODE,
    LTRIM(RTRIM(PMAS.NAME)) AS PARTYNAME,
    LTRIM(RTRIM(PMAS.SCH)) AS SCHCODE,
    SUM(ISNULL(LEDGER.CREDIT,0) - ISNULL(LEDGER.DEBIT,0)) AS BALAMT
FROM PMAS
LEFT JOIN LEDGER 
    ON LEDGER.PCODE = PMAS.CODE 
    AND LEDGER.FIRMCODE = @Firmcode
    AND LEDGER.[DATE] <= @ToDate
WHERE PMAS.SCH LIKE 'BA%' OR PMAS.SCH LIKE 'BL%'
GROUP BY PMAS.CODE, PMAS.NAME, PMAS.SCH
ORDER BY PMAS.SCH, PMAS.NAME;";

                    using (var cmd = new YourAppNamespace.SqlCommand(sqlDetail, conn))
                    {
                        cmd.Parameters.AddWithValue("@Firmcode", FIRMCODE1);
                        cmd.Parameters.AddWithValue("@ToDate", ParseDate(dttodate.Text));

                        // ✅ populate DataTable
                        using (var da = new YourAppNamespace.SqlDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }
                    }
                    DataTable dtSch = new DataTable();
                    // All schedules are loaded once so that the name and alternate-schedule
                    // lookups run in memory; SCHALT is trimmed and becomes empty when null.
                    using (var cmdSch = new YourAppNamespace.SqlCommand(
                        @"SELECT LTRIM(RTRIM(SCH)) AS SCH, LTRIM(RTRIM(NAME)) AS NAME, LTRIM(RTRIM(ISNULL(SCHALT,''))) AS SCHALT FROM SCH",
                        conn))
                    using (var da = new YourAppNamespace.SqlDataAdapter(cmdSch))
                    {
                        da.Fill(dtSch);
                    }


                    // Split rows into Assets (credit) / Liabilities (debit)
                    var rows = new List<(string sch, string name, decimal amt, string side)>();
                    // 1. Build all rows once using DataTable
                    foreach (DataRow row in dt.Rows)
                    {
                        string sch = Convert.ToString(row["SCHCODE"])?.Trim() ?? "";
                        // Each group has at least one row of ISNULL'd values, so BALAMT is a
                        // number and Convert.ToDecimal does not meet DBNull.
                        decimal balAmt = Convert.ToDecimal(row["BALAMT"]);

                        // Balances within half a thousandth of zero are treated as zero and left
                        // out.
                        if (Math.Abs(balAmt) <= 0.0005m)
                            continue;

                        // Linear, case-insensitive search on the trimmed code; an unknown code
                        // falls back to the code itself as the name and to no alternate schedule.
                        var schRow = dtSch.AsEnumerable()
                                          .FirstOrDefault(x => x["SCH"].ToString().Trim().Equals(sch, StringComparison.OrdinalIgnoreCase));

                        string schName = schRow?["NAME"].ToString().Trim() ?? sch;
                        string schAlt = schRow?["SCHALT"].ToString().Trim() ?? "";

                        // The query filter means every code starts with BA or BL; the prefix is
                        // matched here without regard to case.
                        bool isAsset = sch.StartsWith("BA", StringComparison.OrdinalIgnoreCase);
                        bool isLiab = sch.StartsWith("BL", StringComparison.OrdinalIgnoreCase);

                        string usedSch = sch;
                        string usedName = schName;
                        // Default placement: BA codes are assets and anything else is a liability,
                        // shown as a positive amount.
                        string side = isAsset ? "A" : "L";
                        decimal amt = Math.Abs(balAmt);

                        // With the box ticked, a BA schedule with a credit balance (BALAMT > 0) or
                        // a BL schedule with a debit balance (BALAMT < 0) moves to its alternate
                        // schedule on the opposite side and keeps a positive amount; without an
                        // alternate schedule it stays where it is.
                        if (withalterschedule.Checked)
                        {
                            if (!string.IsNullOrEmpty(schAlt))
                            {
                                if (isAsset && balAmt > 0)
                                {
                                    var altRow = dtSch.AsEnumerable()
                                                      .FirstOrDefault(x => x["SCH"].ToString().Trim().Equals(schAlt, StringComparison.OrdinalIgnoreCase));
                                    string altName = altRow?["NAME"].ToString().Trim() ?? schAlt;
                                    usedSch = schAlt; usedName = altName; side = "L";
                                }
                                else if (isLiab && balAmt < 0)
                                {
                                    var altRow = dtSch.AsEnumerable()
                                                      .FirstOrDefault(x => x["SCH"].ToString().Trim().Equals(schAlt, StringComparison.OrdinalIgnoreCase));
                                    string altName = altRow?["NAME"].ToString().Trim() ?? schAlt;
                                    usedSch = schAlt; usedName = altName; side = "A";
                                }
                            }
                        }
                        else
                        {
                            // Without the alternate effect, the same opposite-direction balances
                            // stay on their own side but are entered as negative amounts, so they
                            // reduce that side's total. Example: a BA schedule with BALAMT = 200
                            // contributes -200.00 to assets.
                            if (isAsset && balAmt > 0)
                            {
                                side = "A";
                                amt = -Math.Abs(balAmt);
                            }
                            else if (isLiab && balAmt < 0)
                            {
                                side = "L";
                                amt = -Math.Abs(balAmt);
                            }
                            else
                            {
                                side = isAsset ? "A" : "L";
                                amt = Math.Abs(balAmt);
                            }
                        }


                        // ✅ always add row once
                        rows.Add((usedSch, usedName, amt, side));
                    }


                    // 2. Group liabilities (debit side) by schname, sum totals
                    var liabRows = rows.Where(x => x.side == "L")
                                        .GroupBy(x => x.name)
                                        .Select(g => new { Name = g.Key, Total = g.Sum(x => x.amt) })
                                        .OrderBy(x => x.Name)
                                        .ToList();

                    // 3. Group assets (credit side) by schname, sum totals
                    var assetRows = rows.Where(x => x.side == "A")
                                       .GroupBy(x => x.name)
                                       .Select(g => new { Name = g.Key, Total = g.Sum(x => x.amt) })
                                       .OrderBy(x => x.Name)
                                       .ToList();

                    // The grid is rebuilt with enough rows for the longer side, plus one when a
                    // profit or loss row exists; with no rows at all, Rows.Add is skipped.
                    dataGridView1.Rows.Clear();

                    // total rows = max(group rows) + 1 for the P&L carry row
                    int max = Math.Max(liabRows.Count, assetRows.Count);
                    if (pnlLabel != null) max += 1;

                    if (max > 0)
                        dataGridView1.Rows.Add(max);

                    int r = 0;

                    // ✅ If pnlLabel exists → put it at top of proper side
                    if (pnlLabel != null)
                    {
                        // The profit or loss row sits alone in row 0, the other side of that row
                        // stays blank, and the detail rows start at row 1.
                        if (pnlGoesDebit)
                        {
                            dataGridView1.Rows[r].Cells["debitname"].Value = pnlLabel;
                            dataGridView1.Rows[r].Cells["debit"].Value = Math.Abs(totalpnl).ToString("0.00");
                        }
                        else
                        {
                            dataGridView1.Rows[r].Cells["creditname"].Value = pnlLabel;
                            dataGridView1.Rows[r].Cells["credit"].Value = Math.Abs(totalpnl).ToString("0.00");
                        }
                        r++;
                    }

                    // then fill BA/BL detail rows
                    for (int i = 0; i < Math.Max(liabRows.Count, assetRows.Count); i++)
                    {
                        if (i < liabRows.Count)
                        {
                            dataGridView1.Rows[r + i].Cells["debitname"].Value = liabRows[i].Name;
                            dataGridView1.Rows[r + i].Cells["debit"].Value = liabRows[i].Total.ToString("0.00");
                        }
                        if (i < assetRows.Count)
                        {
                            dataGridView1.Rows[r + i].Cells["creditname"].Value = assetRows[i].Name;
                            dataGridView1.Rows[r + i].Cells["credit"].Value = assetRows[i].Total.ToString("0.00");
                        }
                    }

                    // 4. Compute totals & balancing diff
                    ComputeTotalsAndBalancing();

                    // drTotal is read from totaldr (sum of the assets column) and crTotal from
                    // totalcr (sum of the liabilities column).
                    decimal drTotal = ToDecimal(totaldr.Text);
                    decimal crTotal = ToDecimal(totalcr.Text);

                    // The notes only appear when the totals differ. Both labels were made visible
                    // again at the start of this handler.
                    if (drTotal != crTotal)
                    {
                        if (crTotal > drTotal) // creditTotal bigger → add in debit side
                        {
                            labeldrnote.Text = "DIFFERENCE IN BALANCE SHEET";
                            labelcrnote.Visible = false;
                        }
                        else // debitTotal bigger → add in credit side
                        {
                            labelcrnote.Text = "DIFFERENCE IN BALANCE SHEET";
                            labeldrnote.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message; the grid keeps its earlier contents if the
                // failure comes before it is cleared.
                MessageBox.Show("Error in Balance Sheet: " + ex.Message);
            }
        }






        // ---------------- Helpers ----------------
        private DateTime ParseDate(string d) =>
            DateTime.ParseExact(d, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

        /* ---------------- helper to get Gross/Net P&L ---------------- */
        private decimal GetGrossOrNet(YourAppNamespace.SqlConnection conn, string likePrefix)
        {
            // Returns one sum of credit minus debit over all of this firm's ledger rows up to the
            // date whose party's schedule matches likePrefix as a LIKE pattern, so "T%" and "P%"
            // select trading and P&L schedules. ISNULL turns an empty set into 0, and the
            // null/DBNull check below also yields 0.
            const string sqlGross = @"
SELECT ISNULL(SUM(LEDGER.CREDIT - LEDGER.DEBIT), 0)
FROM PMAS
INNER JOIN LEDGER ON PMAS.CODE = LEDGER.PCODE
WHERE LEDGER.[DATE] <= @ToDate
  AND LEDGER.FIRMCODE = @Firmcode
  AND EXISTS (SELECT 1 FROM SCH WHERE SCH.SCH = PMAS.SCH AND SCH.SCH LIKE @LikePrefix);";

            using (var cmd = new YourAppNamespace.SqlCommand(sqlGross, conn))
            {
                cmd.Parameters.AddWithValue("@ToDate", ParseDate(dttodate.Text));
                cmd.Parameters.AddWithValue("@Firmcode", FIRMCODE1);
                cmd.Parameters.AddWithValue("@LikePrefix", likePrefix);

                object result = cmd.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? 0m : Convert.ToDecimal(result);
            }
        }

        // ---------------- GRID SETUP: FillGridFromDetail ----------------
        private void FillGridFromDetail(YourAppNamespace.SqlCommand cmd,
            string preRowName, bool? preRowGoesToCreditSide, decimal preRowAmount = 0m)
        {
            // cmd must return PARTYNAME and BALAMT columns; all rows are loaded before the grid is
            // touched.
            DataTable dt = new DataTable();
            using (var da = new YourAppNamespace.SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }

            // classify into debitSide and creditSide
            var debitSide = new List<DataRow>();   // rows that must go to credit column (negative)
            var creditSide = new List<DataRow>();  // rows that must go to debit column (positive)

            foreach (DataRow row in dt.Rows)
            {
                decimal bal = Convert.ToDecimal(row["BALAMT"]);
                // Anything within 0.0005 of zero is dropped. Example: -12.50 goes to debitSide,
                // 40.00 to creditSide and 0.0004 to neither.
                if (bal < -0.0005m) debitSide.Add(row);
                else if (bal > 0.0005m) creditSide.Add(row);
                // zero balances ignored
            }

            // Clearing first means each call replaces the whole grid; totals are recomputed only
            // by the caller.
            dataGridView1.Rows.Clear();

            // Optional first row (for P&L: gross P&L)
            int preRows = (preRowName != null) ? 1 : 0;
            // Rows needed are the longer side plus the optional leading row. Example: 3 positive,
            // 5 negative and a gross row give 6 rows.
            int total = Math.Max(debitSide.Count, creditSide.Count) + preRows;
            if (total > 0)
                dataGridView1.Rows.Add(total);

            int rIdx = 0;
            if (preRowName != null)
            {
                // true puts the leading row in the "debit" pair; false and null both put it in the
                // "credit" pair.
                if (preRowGoesToCreditSide == true)
                {
                    dataGridView1.Rows[rIdx].Cells["debitname"].Value = preRowName;
                    dataGridView1.Rows[rIdx].Cells["debit"].Value = preRowAmount.ToString("0.00");
                }
                else
                {
                    dataGridView1.Rows[rIdx].Cells["creditname"].Value = preRowName;
                    dataGridView1.Rows[rIdx].Cells["credit"].Value = preRowAmount.ToString("0.00");
                }
                rIdx++;
            }

            // creditSide (positives) → debit name & debit column
            for (int i = 0; i < creditSide.Count; i++)
            {
                // Positive balances fill the "debit" pair from rIdx downward, in query order, as
                // absolute values.
                var row = creditSide[i];
                dataGridView1.Rows[rIdx + i].Cells["debitname"].Value = row["PARTYNAME"];
                dataGridView1.Rows[rIdx + i].Cells["debit"].Value =
                    Math.Abs(Convert.ToDecimal(row["BALAMT"])).ToString("0.00");
            }

            // debitSide (negatives) → credit name & credit column
            for (int i = 0; i < debitSide.Count; i++)
            {
                // Negative balances fill the "credit" pair from the same starting row, so the two
                // sides are independent lists that share rows.
                var row = debitSide[i];
                dataGridView1.Rows[rIdx + i].Cells["creditname"].Value = row["PARTYNAME"];
                dataGridView1.Rows[rIdx + i].Cells["credit"].Value =
                    Math.Abs(Convert.ToDecimal(row["BALAMT"])).ToString("0.00");
            }
        }

        // ---------------- ComputeTotalsAndBalancing (keeps tiny epsilon display logic) ----------------
        private void ComputeTotalsAndBalancing()
        {
            // Sums the "debit" and "credit" cells of every real row (text parsed back to decimal,
            // blanks as 0) and writes the totals crosswise: the "debit" column total to totalcr
            // and the "credit" column total to totaldr.
            decimal drTotal = 0m, crTotal = 0m;

            // sum only cell values (independent of labels)
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // The placeholder new row has empty cells and is skipped.
                if (row.IsNewRow) continue;

                drTotal += ToDecimalSafe(row.Cells["debit"]?.Value);
                crTotal += ToDecimalSafe(row.Cells["credit"]?.Value);
            }

            totalcr.Text = drTotal.ToString("0.00");
            totaldr.Text = crTotal.ToString("0.00");

            // Example: a debit column of 1500.00 and a credit column of 1200.00 give diff 300, so
            // baldr = 300.00 and balcr = 0.00; a difference within 0.0005 shows both as 0.00.
            decimal diff = drTotal - crTotal;

            if (diff > 0.0005m)
            {
                baldr.Text = Math.Abs(diff).ToString("0.00");
                balcr.Text = "0.00";
            }
            else if (diff < -0.0005m)
            {
                balcr.Text = Math.Abs(diff).ToString("0.00");
                baldr.Text = "0.00";
            }
            else
            {
                balcr.Text = baldr.Text = "0.00";
            }
        }
        // ---------------- helpers ----------------
        private decimal ToDecimalSafe(object v)
        {
            // Null or non-numeric cells count as 0; cell text was written with "0.00" in the
            // current culture, and TryParse reads it back in that same culture.
            return decimal.TryParse(Convert.ToString(v), out decimal d) ? d : 0m;
        }

        private decimal ToDecimal(string s)
        {
            // Reads a summary box; empty or unparsable text gives 0 instead of an exception.
            return decimal.TryParse(s, out decimal d) ? d : 0m;
        }

        // ---------------- Event handlers ----------------
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) { }

        private void totalcr_TextChanged(object sender, EventArgs e)
        {

        }

        private void totaldr_TextChanged(object sender, EventArgs e)
        {

        }

        private void balcr_TextChanged(object sender, EventArgs e)
        {

        }

        private void baldr_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelcrnote_Click(object sender, EventArgs e)
        {

        }

        private void labeldrnote_Click(object sender, EventArgs e)
        {

        }



        private void withalterschedule_CheckedChanged(object sender, EventArgs e)
        {

        }


        private DataTable GetGridDataAsTable(DataGridView grid)
        {
            // Only a bound grid yields data: a DataView source is copied into a new table, a
            // DataTable source is copied, and an unbound grid or any other source gives null.
            if (grid.DataSource == null) return null;

            // ✅ Handle DataView as DataSource
            if (grid.DataSource is DataView dv)
                return dv.ToTable();

            // ✅ Handle DataTable as DataSource
            if (grid.DataSource is DataTable dt)
                return dt.Copy();

            // ❌ Anything else → unsupported
            return null;
        }

        // ---------------- Direct FastReport runner (no user pick) ----------------
        private void RunFastReport(string rptType, DataTable dtResult)
        {
            // The report receives no start date, only the as-on date.
            DateTime? fromDate = null; // no Date From
            // The trimmed date text must be in dd/MM/yyyy form; otherwise FormatException is
            // thrown, which the print handler catches.
            DateTime toDate = DateTime.ParseExact(dttodate.Text.Trim(), "dd/MM/yyyy",
                                                  System.Globalization.CultureInfo.InvariantCulture);

            // The callback passed here sets the as-on date and the four summary figures as report
            // parameters.
            ReportRunner.Run(rptType, dtResult, "AGEDATA", fromDate, toDate, false,
                rpt =>
                {
                    rpt.SetParameterValue("newtodate", toDate);
                    // These parameters parse the box text directly. Empty or non-numeric text
                    // throws a FormatException here, which the print button reports.
                    rpt.SetParameterValue("totaldr", Convert.ToDecimal(totaldr.Text));
                    rpt.SetParameterValue("totalcr", Convert.ToDecimal(totalcr.Text));
                    rpt.SetParameterValue("baldr", Convert.ToDecimal(baldr.Text));
                    rpt.SetParameterValue("balcr", Convert.ToDecimal(balcr.Text));
                }
            );
        }
        // Create a DataTable from the grid so this form can reuse existing RunFastReport(...)
        private DataTable BuildTableFromGrid(DataGridView grid)
        {
            // Every grid column, including the two hidden code columns, becomes a string column
            // with the same name, so the report sees creditname, credit, debitname, debit,
            // creditcode and debitcode.
            var dt = new DataTable();

            // Columns
            foreach (DataGridViewColumn col in grid.Columns)
                dt.Columns.Add(col.Name, typeof(string));

            // Rows
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;

                var dr = dt.NewRow();
                foreach (DataGridViewColumn col in grid.Columns)
                    dr[col.Name] = row.Cells[col.Name].Value ?? "";
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void btntrad_print_Click(object sender, EventArgs e)
        {
            // Printing needs a report button to have set currentMode and needs at least one grid
            // row.
            var dtMain = BuildTableFromGrid(dataGridView1);
            // BuildTableFromGrid skips the placeholder row, so a grid that holds nothing yields
            // zero rows here.
            if (dtMain.Rows.Count == 0) { MessageBox.Show("No data to print."); return; }

            string reportName = "";
            if (currentMode == "TRADING") reportName = "TRADING_REPORT";
            else if (currentMode == "PNL") reportName = "PNL_REPORT";
            else if (currentMode == "BS") reportName = "BS_REPORT";
            else { MessageBox.Show("Please select Trading / P&L / Balance Sheet first."); return; }

            try
            {
                // Only FormatException is caught here, so other exceptions from the report run
                // propagate out of this handler.
                RunFastReport(reportName, dtMain);
            }
            catch (FormatException ex)
            {
                MessageBox.Show("Error printing: " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base form's own disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns are added as creditname, credit, debitname, debit, then the two hidden
        /// code columns, so the "credit" pair is shown first; totaldr and baldr are placed at a
        /// smaller x than totalcr and balcr.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle creditStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle debitStyle = new DataGridViewCellStyle();
            this.btntradingaccount = new Button();
            this.btnpnlaccount = new Button();
            this.btnbalancesheet = new Button();
            this.dttodate = new TextBox();
            this.label2 = new Label();
            this.dataGridView1 = new DataGridView();
            this.creditname = new DataGridViewTextBoxColumn();
            this.credit = new DataGridViewTextBoxColumn();
            this.debitname = new DataGridViewTextBoxColumn();
            this.debit = new DataGridViewTextBoxColumn();
            this.creditcode = new DataGridViewTextBoxColumn();
            this.debitcode = new DataGridViewTextBoxColumn();
            this.totalcr = new TextBox();
            this.totaldr = new TextBox();
            this.balcr = new TextBox();
            this.baldr = new TextBox();
            this.labelcrnote = new Label();
            this.labeldrnote = new Label();
            this.btntrad_print = new Button();
            this.withalterschedule = new CheckBox();
            this.favouriteLabel1 = new YourAppNamespace.FavouriteLabel();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btntradingaccount
            // 
            this.btntradingaccount.BackColor = Color.MistyRose;
            this.btntradingaccount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btntradingaccount.Location = new Point(237, 59);
            this.btntradingaccount.Name = "btntradingaccount";
            this.btntradingaccount.Size = new Size(210, 30);
            this.btntradingaccount.TabIndex = 1;
            this.btntradingaccount.Text = "&TRADING ACCOUNT";
            this.btntradingaccount.UseVisualStyleBackColor = false;
            this.btntradingaccount.Click += new EventHandler(this.btntradingaccount_Click);
            // 
            // btnpnlaccount
            // 
            this.btnpnlaccount.BackColor = Color.MistyRose;
            this.btnpnlaccount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnpnlaccount.Location = new Point(453, 59);
            this.btnpnlaccount.Name = "btnpnlaccount";
            this.btnpnlaccount.Size = new Size(210, 30);
            this.btnpnlaccount.TabIndex = 2;
            this.btnpnlaccount.Text = "&PROFIT AND LOSS A/C";
            this.btnpnlaccount.UseVisualStyleBackColor = false;
            this.btnpnlaccount.Click += new EventHandler(this.btnpnlaccount_Click);
            // 
            // btnbalancesheet
            // 
            this.btnbalancesheet.BackColor = Color.MistyRose;
            this.btnbalancesheet.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnbalancesheet.Location = new Point(669, 59);
            this.btnbalancesheet.Name = "btnbalancesheet";
            this.btnbalancesheet.Size = new Size(210, 30);
            this.btnbalancesheet.TabIndex = 3;
            this.btnbalancesheet.Text = "&BALANCE SHEET";
            this.btnbalancesheet.UseVisualStyleBackColor = false;
            this.btnbalancesheet.Click += new EventHandler(this.btnbalancesheet_Click);
            // 
            // dttodate
            // 
            this.dttodate.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dttodate.Location = new Point(119, 61);
            this.dttodate.Name = "dttodate";
            this.dttodate.Size = new Size(105, 24);
            this.dttodate.TabIndex = 154;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(42, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 18);
            this.label2.TabIndex = 155;
            this.label2.Text = "AS ON";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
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
            cellStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.Location = new Point(43, 109);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.Size = new Size(1116, 396);
            this.dataGridView1.TabIndex = 156;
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
            // totalcr
            // 
            this.totalcr.Enabled = false;
            this.totalcr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.totalcr.Location = new Point(1018, 511);
            this.totalcr.Name = "totalcr";
            this.totalcr.Size = new Size(129, 24);
            this.totalcr.TabIndex = 157;
            this.totalcr.TextAlign = HorizontalAlignment.Right;
            this.totalcr.TextChanged += new EventHandler(this.totalcr_TextChanged);
            // 
            // totaldr
            // 
            this.totaldr.Enabled = false;
            this.totaldr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.totaldr.Location = new Point(490, 511);
            this.totaldr.Name = "totaldr";
            this.totaldr.Size = new Size(129, 24);
            this.totaldr.TabIndex = 158;
            this.totaldr.TextAlign = HorizontalAlignment.Right;
            this.totaldr.TextChanged += new EventHandler(this.totaldr_TextChanged);
            // 
            // balcr
            // 
            this.balcr.Enabled = false;
            this.balcr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.balcr.Location = new Point(1018, 544);
            this.balcr.Name = "balcr";
            this.balcr.Size = new Size(129, 24);
            this.balcr.TabIndex = 160;
            this.balcr.TextAlign = HorizontalAlignment.Right;
            this.balcr.TextChanged += new EventHandler(this.balcr_TextChanged);
            // 
            // baldr
            // 
            this.baldr.Enabled = false;
            this.baldr.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.baldr.Location = new Point(490, 544);
            this.baldr.Name = "baldr";
            this.baldr.Size = new Size(129, 24);
            this.baldr.TabIndex = 159;
            this.baldr.TextAlign = HorizontalAlignment.Right;
            this.baldr.TextChanged += new EventHandler(this.baldr_TextChanged);
            // 
            // labelcrnote
            // 
            this.labelcrnote.AutoSize = true;
            this.labelcrnote.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelcrnote.Location = new Point(40, 544);
            this.labelcrnote.Name = "labelcrnote";
            this.labelcrnote.Size = new Size(97, 18);
            this.labelcrnote.TabIndex = 161;
            this.labelcrnote.Text = "DIFF IN B/S";
            this.labelcrnote.Click += new EventHandler(this.labelcrnote_Click);
            // 
            // labeldrnote
            // 
            this.labeldrnote.AutoSize = true;
            this.labeldrnote.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labeldrnote.Location = new Point(625, 550);
            this.labeldrnote.Name = "labeldrnote";
            this.labeldrnote.Size = new Size(97, 18);
            this.labeldrnote.TabIndex = 162;
            this.labeldrnote.Text = "DIFF IN B/S";
            this.labeldrnote.Click += new EventHandler(this.labeldrnote_Click);
            // 
            // btntrad_print
            // 
            this.btntrad_print.BackColor = Color.MistyRose;
            this.btntrad_print.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btntrad_print.Location = new Point(885, 59);
            this.btntrad_print.Name = "btntrad_print";
            this.btntrad_print.Size = new Size(134, 30);
            this.btntrad_print.TabIndex = 163;
            this.btntrad_print.Text = "&PRINT";
            this.btntrad_print.UseVisualStyleBackColor = false;
            this.btntrad_print.Click += new EventHandler(this.btntrad_print_Click);
            // 
            // withalterschedule
            // 
            this.withalterschedule.AutoSize = true;
            this.withalterschedule.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.withalterschedule.Location = new Point(675, 587);
            this.withalterschedule.Name = "withalterschedule";
            this.withalterschedule.Size = new Size(320, 20);
            this.withalterschedule.TabIndex = 178;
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
            this.favouriteLabel1.Location = new Point(1052, 57);
            this.favouriteLabel1.Name = "favouriteLabel1";
            this.favouriteLabel1.Size = new Size(97, 15);
            this.favouriteLabel1.TabIndex = 179;
            this.favouriteLabel1.Text = "Create Shortcut";
            // 
            // tradingpnl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1205, 645);
            this.Controls.Add(this.favouriteLabel1);
            this.Controls.Add(this.withalterschedule);
            this.Controls.Add(this.btntrad_print);
            this.Controls.Add(this.labeldrnote);
            this.Controls.Add(this.labelcrnote);
            this.Controls.Add(this.balcr);
            this.Controls.Add(this.baldr);
            this.Controls.Add(this.totaldr);
            this.Controls.Add(this.totalcr);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dttodate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnbalancesheet);
            this.Controls.Add(this.btnpnlaccount);
            this.Controls.Add(this.btntradingaccount);
            this.Name = "tradingpnl";
            this.Text = "FINAL ACCOUNTS";
            this.Load += new EventHandler(this.tradingpnl_Load);
            this.Controls.SetChildIndex(this.btntradingaccount, 0);
            this.Controls.SetChildIndex(this.btnpnlaccount, 0);
            this.Controls.SetChildIndex(this.btnbalancesheet, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dttodate, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.totalcr, 0);
            this.Controls.SetChildIndex(this.totaldr, 0);
            this.Controls.SetChildIndex(this.baldr, 0);
            this.Controls.SetChildIndex(this.balcr, 0);
            this.Controls.SetChildIndex(this.labelcrnote, 0);
            this.Controls.SetChildIndex(this.labeldrnote, 0);
            this.Controls.SetChildIndex(this.btntrad_print, 0);
            this.Controls.SetChildIndex(this.withalterschedule, 0);
            this.Controls.SetChildIndex(this.favouriteLabel1, 0);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
