/*
 * Prints a booking register for the current firm, either one row per booking or one total row per
 * consigner or consignee. Load fills the station dropdown and the party grid from the database.
 * The party DataTable `_parties` stays bound to the grid, and its YN column holds the ticks that
 * every grid handler and the OK button read and write. OK validates the typed dates and the ticks,
 * then passes all filters to GetBookingTable. PrintDetail or PrintSummary reshapes those rows into
 * a fixed-schema table. Each stores its FastReport template in the Reports table if needed and
 * runs it through ReportRunner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using YourAppNamespace;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FastReport;

namespace BELNEVIK
{
    /// <summary>
    /// Every control and every event subscription is created in InitializeComponent, so a new
    /// handler written in this class runs only after a matching += line is added there.
    /// </summary>
    public class BOOKINGREG : WindowsFormsApp.BaseForm
    {
        // =============================================
        //  Controls
        // =============================================
        private Panel pnlOPTIONS;
        /// <summary>
        /// The dates are plain TextBoxes, so any text can be typed; it is checked only when OK is
        /// pressed, through TryParseDate in dd/MM/yyyy form.
        /// </summary>
        private TextBox dtFROM;
        private Label lblTO;
        private TextBox dtTO;
        private Panel pnlREPORTTYPE;
        /// <summary>
        /// This choice drives both the party filter column in the query (RCODE for consigner, ECODE
        /// for consignee) and the column PrintSummary groups by.
        /// </summary>
        private RadioButton rbCONSIGNER;
        private RadioButton rbCONSIGNEE;
        /// <summary>
        /// When ticked, OK prints the grouped summary and uses "BOOKING SUMMARY" in the heading;
        /// otherwise it prints the detail register.
        /// </summary>
        private CheckBox chkSUMMARY;
        private Label lblBOOKFROM;
        /// <summary>
        /// The first item is an inserted blank row; leaving it selected means every booking station
        /// is included.
        /// </summary>
        private ComboBox comboFSTATION;
        private Panel pnlLRTYPE;
        private RadioButton rbBOOKINGLR;
        private RadioButton rbSTOCKLR;
        private RadioButton rbALLLR;
        private Panel pnlPARTIES;
        private Label lblSEARCH;
        /// <summary>
        /// Input is forced to upper case, and every change moves the grid's current row to the
        /// first matching name; it does not filter rows out.
        /// </summary>
        private TextBox chSEARCH;
        /// <summary>
        /// Bound to `_parties` with AutoGenerateColumns off, so only the YN, NAME and CITY columns
        /// are shown; CODE stays hidden but is still read on OK.
        /// </summary>
        private DataGridView gridPARTY;
        /// <summary>
        /// When the current cell is in this column, the grid's own checkbox handling toggles it on
        /// Space, and the KeyDown handler stays out of the way.
        /// </summary>
        private DataGridViewCheckBoxColumn colYN;
        private DataGridViewTextBoxColumn colNAME;
        private DataGridViewTextBoxColumn colCITY;
        private Panel pnlBUTTONS;
        private Button btnALL;
        private Button btnCLEAR;
        private Button btnINVERT;
        private Button btnOK;
        private Button btnEXIT;

        // =============================================
        //  Designer host detection
        //  Prevents DB work while Visual Studio's form
        //  designer is open.
        // =============================================
        private bool IsDesigner =>
            System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime;

        // =============================================
        //  Data
        // =============================================
        private DataTable _parties = new DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; all database work waits for the Load event, so constructing
        /// the form needs no connection.
        /// </summary>
        public BOOKINGREG()
        {
            InitializeComponent();
        }

        // =============================================
        //  Booking Register
        //
        //  Shows the LRs prepared (booked) between two
        //  dates, with options to report by Consigner
        //  or Consignee, by booking station, and by a
        //  selected set of parties.
        //
        //  Source: BOOKING, joined with PMAS (consigner
        //  / consignee names), CHALLAN (truck number /
        //  challan number when loaded) and DCHALLAN
        //  (links a booking to its loading challan).
        //
        //  Built as a code-only form (no Designer file).
        // =============================================

        // =============================================
        //  Load form
        //
        //  All UI built by InitializeComponent(), which is
        //  code-only and needs no database connection.
        //  Database reads are done here, with error handling,
        //  so a missing column or connection problem shows a
        //  message instead of closing the form.
        // =============================================
        private void BOOKINGREG_Load(object sender, EventArgs e)
        {
            // Never touch the database while Visual Studio's form
            // designer is open.
            if (IsDesigner) return;

            // Both reads share one catch, so a failure in either closes the form.
            try
            {
                // Stations are read first; if this throws, LoadParties is never attempted.
                LoadStations();
                LoadParties();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown here, unlike print errors, which also show
                // part of the stack trace.
                MessageBox.Show("Database error while opening this form:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The close is posted with BeginInvoke, so it runs after this Load handler has
                // returned instead of in the middle of it.
                BeginInvoke(new Action(Close));
                // Skips the date defaults and focus handling, because the form is about to close.
                return;
            }

            // Fill the period with the company financial year
            dtFROM.Text = Convert.ToDateTime(FYSDATE1).ToString("dd/MM/yyyy");
            // Both fields start out as the span between FYSDATE1 and FYEDATE1, written in the same
            // dd/MM/yyyy pattern that TryParseDate expects.
            dtTO.Text = Convert.ToDateTime(FYEDATE1).ToString("dd/MM/yyyy");

            // The detail register is the default each time the form opens.
            chkSUMMARY.Checked = false;
            // The From date gets focus with its text selected, so typing replaces the whole
            // default date.
            dtFROM.Focus();
            dtFROM.SelectAll();
        }

        // =============================================
        //  Booking station dropdown (filled from CITYMAS)
        // =============================================
        private void LoadStations()
        {
            // Only stations whose FIRMCODE matches the current firm code are listed, sorted by
            // their trimmed name.
            DataTable dt = new DataTable();
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
SELECT TRIM(NAME) AS NAME
FROM CITYMAS
WHERE FIRMCODE = @FIRMCODE
ORDER BY NAME", conn))
            {
                // A null firm code is replaced so the parameter is never sent as null.
                cmd.Parameters.Add("@FIRMCODE", SqlDbType.VarChar, 50).Value = C_GLOBAL.c_code ?? "";
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            // A blank entry is inserted at index 0. When it stays selected, btnOK reads an empty
            // station, which sets @ALLSTATION to 1 and turns off the station filter.
            DataRow blank = dt.NewRow();
            blank["NAME"] = "";
            dt.Rows.InsertAt(blank, 0);

            comboFSTATION.DisplayMember = "NAME";
            comboFSTATION.ValueMember = "NAME";
            // DisplayMember and ValueMember are set before DataSource, so the binding picks up
            // NAME as soon as it is attached.
            comboFSTATION.DataSource = dt;
            // Selecting index 0 starts the form on the blank "all stations" entry.
            comboFSTATION.SelectedIndex = 0;
        }

        // =============================================
        //  Party picklist - all parties, ticked for inclusion.
        // =============================================
        private void LoadParties()
        {
            // YN is cast to bit, so the column arrives as Boolean; this lets the checkbox column
            // bind to it and Convert.ToBoolean read it. Every party starts unticked, and every row
            // of PMAS is listed with no firm filter.
            DataTable dt = new DataTable();
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(@"
SELECT CAST(0 AS bit) AS YN, TRIM(NAME) AS NAME, TRIM(CITY) AS CITY, CODE
FROM PMAS
ORDER BY NAME", conn))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }

            // The grid edits this same table, so its YN values are the ticks that SetTicks changes
            // and btnOK reads.
            _parties = dt;
            gridPARTY.DataSource = _parties;

            // The cursor is put on the name column, so the Space key goes to the KeyDown handler's
            // toggle rather than to the checkbox column.
            if (gridPARTY.Rows.Count > 0)
                gridPARTY.CurrentCell = gridPARTY.Rows[0].Cells["colNAME"];
        }

        // =============================================
        //  Parsing / formatting helpers
        // =============================================
        private static bool TryParseDate(string text, out DateTime date)
        {
            // A null input becomes empty, and surrounding spaces are removed. Invariant culture
            // makes '/' a literal separator, so " 05/04/2025 " parses as 5 April 2025 and
            // "2025-04-05" fails.
            return DateTime.TryParseExact((text ?? "").Trim(), "dd/MM/yyyy",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        // Works for any column type (VARCHAR, DATETIME, INT, DECIMAL).
        // Decimals are formatted by value and everything else is
        // read as text.
        private static string Txt(object value)
        {
            // A SQL NULL and a missing value both come out as an empty string.
            if (value == null || value == DBNull.Value) return "";
            // Decimals are written with at most two decimal places and no trailing zeros: 12.50
            // gives "12.5", 1234.00 gives "1234" and 0.456 gives "0.46".
            if (value is decimal)
                return ((decimal)value).ToString("0.##", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        // Formats a DATETIME column as dd/MM/yyyy (blank when null)
        private static string DateTxt(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            // The time part is dropped, and a NULL gives an empty string, as it does for an
            // unloaded booking's challan date.
            return Convert.ToDateTime(value).ToString("dd/MM/yyyy");
        }

        // Converts a numeric column to decimal, treating NULL as 0
        private static decimal Num(object value)
        {
            if (value == null || value == DBNull.Value) return 0M;
            // NULL counts as 0, but text that is not a number makes Convert.ToDecimal throw.
            // PrintDetail and PrintSummary catch that and report it through ShowPrintError.
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        // =============================================
        //  Grid - tick / clear handling
        // =============================================
        private void gridPARTY_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commit immediately so clicking the tick box checks it at once
            if (gridPARTY.IsCurrentCellDirty)
                gridPARTY.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored.
        /// </summary>
        private void gridPARTY_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Leave edit mode at once so the first click commits
            // the checkbox.
            if (e.RowIndex < 0) return;
            // Ending the edit pushes the checkbox value into `_parties` at once, so the tick
            // counts even if OK is pressed next.
            gridPARTY.EndEdit();
        }

        /// <summary>
        /// Space on any column other than the tick column toggles the current row's tick. On the
        /// tick column the grid's own handling is left alone, so the tick is not flipped twice.
        /// </summary>
        private void gridPARTY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space) return;
            if (gridPARTY.CurrentCell != null
                && gridPARTY.CurrentCell.OwningColumn == colYN)
                return;

            // Marks the key as handled and suppresses its KeyPress, so the grid does not act on
            // Space as well.
            e.Handled = true;
            e.SuppressKeyPress = true;

            // Nothing is toggled when the grid has no current row, for example when the party list
            // is empty.
            if (gridPARTY.CurrentRow == null) return;
            // Commits any pending cell edit first, so the flip below reads the committed value.
            gridPARTY.EndEdit();
            // Rows are DataRowView items over `_parties`; any other bound item is left untouched.
            if (!(gridPARTY.CurrentRow.DataBoundItem is DataRowView rowView)) return;
            // Writing through the DataRowView changes `_parties` directly, so btnOK and SetTicks
            // see the new value.
            rowView["YN"] = !Convert.ToBoolean(rowView["YN"]);
            // Repaints so the checkbox shows the new state at once.
            gridPARTY.Refresh();
        }

        // Typing a letter / number jumps the cursor to the matching party
        private void gridPARTY_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters and digits jump; Space and other keys fall through to the grid.
            if (!char.IsLetterOrDigit(e.KeyChar)) return;
            // Marking the key handled stops the grid from acting on the character itself.
            e.Handled = true;
            // The key becomes a one-letter prefix, so pressing k moves to the first name starting
            // with K.
            SelectParty(e.KeyChar.ToString().ToUpperInvariant());
        }

        private void chSEARCH_TextChanged(object sender, EventArgs e)
        {
            // Guards against running the search while the form is hosted in the designer.
            if (IsDesigner) return;
            // Trailing spaces are removed, so "RAM " searches for "RAM"; leading spaces are kept
            // and can prevent any match.
            SelectParty((chSEARCH.Text).TrimEnd());
        }

        /// <summary>
        /// Scans the rows in grid order, which is name order from LoadParties, and stops at the
        /// first name that starts with the text, ignoring case. An empty text or no match leaves
        /// the current cell where it was.
        /// </summary>
        private void SelectParty(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            for (int i = 0; i < gridPARTY.Rows.Count; i++)
            {
                string name = Convert.ToString(gridPARTY.Rows[i].Cells["colNAME"].Value) ?? "";
                if (name.StartsWith(text, StringComparison.OrdinalIgnoreCase))
                {
                    gridPARTY.CurrentCell = gridPARTY.Rows[i].Cells["colNAME"];
                    // Scrolls so the matched row becomes the top visible row.
                    gridPARTY.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        // Bulk tick helpers (All / Clear / Invert)
        private void SetTicks(int mode) // 0 = clear, 1 = all, 2 = invert
        {
            // Commits any checkbox still being edited, so it is not written back over the bulk
            // change below.
            gridPARTY.EndEdit();
            // The grid is unbound while every row is rewritten, so it does not react to each
            // change, and is rebound afterwards.
            gridPARTY.DataSource = null;
            foreach (DataRow row in _parties.Rows)
            {
                // Mode 0 clears every tick and mode 1 sets every tick; any other value, as 2 from
                // btnINVERT does, flips each row, so ticked A and unticked B become unticked A and
                // ticked B.
                if (mode == 0) row["YN"] = false;
                else if (mode == 1) row["YN"] = true;
                else row["YN"] = !Convert.ToBoolean(row["YN"]);
            }
            // Rebinding resets the grid's position, so the current cell is put back on the first
            // row's name.
            gridPARTY.DataSource = _parties;
            if (gridPARTY.Rows.Count > 0)
                gridPARTY.CurrentCell = gridPARTY.Rows[0].Cells["colNAME"];
        }

        /// <summary>
        /// All, Clear and Invert only differ in the mode they pass to SetTicks.
        /// </summary>
        private void btnALL_Click(object sender, EventArgs e)
        {
            SetTicks(1);
        }

        private void btnCLEAR_Click(object sender, EventArgs e)
        {
            SetTicks(0);
        }

        private void btnINVERT_Click(object sender, EventArgs e)
        {
            SetTicks(2);
        }

        // =============================================
        //  Exit
        // =============================================
        private void btnEXIT_Click(object sender, EventArgs e)
        {
            // Closes without printing; the ticks and options are not kept.
            Close();
        }

        // =============================================
        //  OK - validate options, gather data, print report
        // =============================================
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a tick that is still being edited, so it is counted among the selected
            // parties.
            gridPARTY.EndEdit();

            // ---- Validate dates ----
            if (!TryParseDate(dtFROM.Text, out DateTime fromDate))
            {
                MessageBox.Show("Please enter a valid From Date (dd/MM/yyyy).",
                    "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtFROM.Focus();
                return;
            }
            if (!TryParseDate(dtTO.Text, out DateTime toDate))
            {
                MessageBox.Show("Please enter a valid To Date (dd/MM/yyyy).",
                    "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtTO.Focus();
                return;
            }
            // Equal dates pass, giving a single-day register.
            if (fromDate > toDate)
            {
                MessageBox.Show("The From Date cannot be later than the To Date.",
                    "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtFROM.Focus();
                return;
            }

            // ---- Gather the ticked parties ----
            List<string> codes = _parties.AsEnumerable()
                .Where(r => Convert.ToBoolean(r["YN"]))
                .Select(r => Convert.ToString(r["CODE"]).Trim())
                .ToList();

            // No query runs when nothing is ticked.
            if (codes.Count == 0)
            {
                MessageBox.Show("Please select at least one party.",
                    "No Party Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                gridPARTY.Focus();
                return;
            }

            bool byConsigner = rbCONSIGNER.Checked;
            // When every party is ticked, @ALLPARTY becomes 1 and the query skips the code list;
            // with 250 of 250 ticked, no IN test is made.
            bool allParties = codes.Count == _parties.Rows.Count;
            // The blank combo entry gives an empty station, which means every booking station.
            string station = (comboFSTATION.Text ?? "").Trim();

            // ---- Query and report ----
            try
            {
                // The whole query runs before any report code, so database errors land in the
                // catch below.
                DataTable source = GetBookingTable(fromDate, toDate, byConsigner,
                    allParties, codes, station);

                // An empty result shows a message and prints nothing.
                if (source.Rows.Count == 0)
                {
                    MessageBox.Show("No bookings were found for the selected options.",
                        "No Records", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // With Summary ticked, 01/04/2025 to 31/03/2026 and station SURAT, the heading
                // reads "BOOKING SUMMARY FROM :01/04/2025 TO 31/03/2026   (BOOKING FROM SURAT)".
                string heading = (chkSUMMARY.Checked
                    ? "BOOKING SUMMARY FROM :" : "BOOKING REPORT FROM :")
                    + fromDate.ToString("dd/MM/yyyy") + " TO " + toDate.ToString("dd/MM/yyyy");
                if (station.Length > 0)
                    heading += "   (BOOKING FROM " + station + ")";

                // Both print methods catch their own errors, so only query and heading errors
                // reach the catch below.
                if (chkSUMMARY.Checked)
                    PrintSummary(source, byConsigner, fromDate, toDate, heading);
                else
                    PrintDetail(source, fromDate, toDate, heading);
            }
            catch (Exception ex)
            {
                // Shows the query error without closing the form, so the options can be changed
                // and OK pressed again.
                MessageBox.Show("Error while preparing the report:\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // =============================================
        //  Build the booking rows to be reported.
        //
        //  Joins BOOKING to PMAS (consigner / consignee
        //  names), and LEFT joins CHALLAN / DCHALLAN to
        //  pick up the truck number and challan number
        //  when the booking has been loaded on a challan.
        //
        //  The parties are supplied as a comma separated
        //  parameter (built from the grid ticks).
        // =============================================
        private DataTable GetBookingTable(DateTime fromDate, DateTime toDate,
            bool byConsigner, bool allParties, List<string> codes, string station)
        {
            // LR type option: 1 = Only Booking LR, 2 = Only Stock LR, 3 = All
            int lrType = rbBOOKINGLR.Checked ? 1
                       : rbSTOCKLR.Checked ? 2 : 3;

            // Column used for the party filter, depending on report type
            string partyColumn = byConsigner ? "B.RCODE" : "B.ECODE";

            // LEFT join CHALLAN via DCHALLAN (GRUNQ -> BOOKING.GRNO, UNQ) so
            // every LR is kept even when it has not been loaded yet.
            // Only Stock LR   = booking not yet loaded onto any challan.
            // Only Booking LR = booking already loaded onto a challan.
            // All             = no challan filter.
            string sql = @"
SELECT B.GRNO, B.DATE, B.FSTATION, B.TSTATION,
       R.NAME AS CONSIGNER, E.NAME AS CONSIGNEE,
       B.QTY, B.CONTAIN, B.PMARKA, B.CWEIGHT, B.NETAMT,
       C.CHNO, C.VN, C.DATE AS CHDATE, C.TRUCKNO
FROM BOOKING B
LEFT JOIN PMAS R ON R.CODE = B.RCODE
LEFT JOIN PMAS E ON E.CODE = B.ECODE
LEFT JOIN DCHALLAN DC ON TRY_CAST(DC.GRUNQ AS DECIMAL(18,2)) = B.GRNO
                      AND DC.FIRMCODE = B.FIRMCODE
LEFT JOIN CHALLAN C ON C.UNQ = DC.UNQ
                    AND C.FIRMCODE = B.FIRMCODE
WHERE B.FIRMCODE = @FIRMCODE
  AND B.DATE >= @FROMDATE
  AND B.DATE < DATEADD(DAY, 1, @TODATE)
  AND (@ALLSTATION = 1 OR B.FSTATION = @FSTATION)
  AND (@ALLPARTY = 1 OR " + partyColumn + @" IN (SELECT LTRIM(RTRIM(value)) FROM STRING_SPLIT(@CODES, ',')))
  AND (@LRTYPE = 3
       OR (@LRTYPE = 1 AND C.UNQ IS NOT NULL)
       OR (@LRTYPE = 2 AND C.UNQ IS NULL))
ORDER BY B.DATE, B.GRNO";

            // The party column is joined into the SQL text from only two fixed strings; every user
            // value goes in as a parameter.
            DataTable dt = new DataTable();
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // The query may run for up to 120 seconds before SqlCommand throws a timeout,
                // which btnOK's catch reports.
                cmd.CommandTimeout = 120;
                cmd.Parameters.Add("@FIRMCODE", SqlDbType.VarChar, 50).Value = C_GLOBAL.c_code ?? "";
                // Both dates are sent as SQL Date, without a time. Because the query keeps B.DATE
                // < DATEADD(DAY, 1, @TODATE), a To date of 31/03/2026 includes every booking
                // before 01/04/2026 00:00.
                cmd.Parameters.Add("@FROMDATE", SqlDbType.Date).Value = fromDate.Date;
                cmd.Parameters.Add("@TODATE", SqlDbType.Date).Value = toDate.Date;
                // A blank station sets @ALLSTATION to 1, which makes the FSTATION comparison
                // irrelevant; the station is still sent in both cases.
                cmd.Parameters.Add("@ALLSTATION", SqlDbType.Int).Value = station.Length == 0 ? 1 : 0;
                cmd.Parameters.Add("@FSTATION", SqlDbType.VarChar, 100).Value = station;
                // When @ALLPARTY is 1, the code list is still sent but never consulted.
                cmd.Parameters.Add("@ALLPARTY", SqlDbType.Int).Value = allParties ? 1 : 0;
                // The codes become one comma-separated value such as "P01,P02,P07". STRING_SPLIT
                // separates it again, and LTRIM/RTRIM cleans each piece. Size -1 means
                // nvarchar(max), so a long list is not cut short.
                cmd.Parameters.Add("@CODES", SqlDbType.NVarChar, -1).Value = string.Join(",", codes);
                // 1 keeps only rows that matched a CHALLAN, 2 keeps only rows with no match, and 3
                // applies no challan test.
                cmd.Parameters.Add("@LRTYPE", SqlDbType.Int).Value = lrType;

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // The row order is the query's date-then-LR-number order, which the detail
                    // report prints as it is.
                    da.Fill(dt);
                }
            }
            return dt;
        }

        // The report templates live in the [Reports] table. Upload each
        // .frx automatically the FIRST time its report is used, so the
        // form works on any database with no manual SQL step.
        private static void EnsureReport(string reportName, string frx)
        {
            // The existence check and the insert share one connection.
            using (SqlConnection conn = YourAppNamespace.DatabaseHelper.OpenConnection())
            {
                using (SqlCommand check = new SqlCommand(
                    "SELECT COUNT(*) FROM Reports WHERE ReportName = @name", conn))
                {
                    check.Parameters.Add("@name", SqlDbType.VarChar, 100).Value = reportName;
                    // If any row already has this name, nothing is written. Later edits to
                    // frxDetail or frxSummary therefore do not reach a database that already holds
                    // the report until its stored row is replaced.
                    if (Convert.ToInt32(check.ExecuteScalar()) > 0) return;
                }
                // The template is stored as UTF-8 without a byte-order mark, so the stored bytes
                // begin with the XML declaration.
                byte[] bytes = new System.Text.UTF8Encoding(false).GetBytes(frx);
                using (SqlCommand ins = new SqlCommand(
                    "INSERT INTO Reports (ReportName, ReportFile, LastUpdated) " +
                    "VALUES (@name, @file, GETDATE())", conn))
                {
                    ins.Parameters.Add("@name", SqlDbType.VarChar, 100).Value = reportName;
                    // Size -1 means varbinary(max), so the whole template fits whatever its
                    // length.
                    ins.Parameters.Add("@file", SqlDbType.VarBinary, -1).Value = bytes;
                    ins.ExecuteNonQuery();
                }
            }
        }

        // =============================================
        //  Report templates
        // =============================================
        private const string frxDetail =
            "<?xml version='1.0' encoding='utf-8'?>\r\n" +
            "<Report ScriptLanguage='CSharp' ReportInfo.Created='10/06/2026 12:00:00' ReportInfo.Modified='10/06/2026 12:00:00' ReportInfo.CreatorVersion='2026.1.3.0'>\r\n" +
            "  <Dictionary>\r\n" +
            "    <TableDataSource Name='BOOKREG' ReferenceName='BOOKREG' DataType='System.Int32' Enabled='true'>\r\n" +
            "      <Column Name='GRNO' DataType='System.String'/>\r\n" +
            "      <Column Name='DATE' DataType='System.String'/>\r\n" +
            "      <Column Name='FSTATION' DataType='System.String'/>\r\n" +
            "      <Column Name='TSTATION' DataType='System.String'/>\r\n" +
            "      <Column Name='CONSIGNER' DataType='System.String'/>\r\n" +
            "      <Column Name='CONSIGNEE' DataType='System.String'/>\r\n" +
            "      <Column Name='QTY' DataType='System.Int32'/>\r\n" +
            "      <Column Name='CONTAIN' DataType='System.String'/>\r\n" +
            "      <Column Name='PMARKA' DataType='System.String'/>\r\n" +
            "      <Column Name='CWEIGHT' DataType='System.Decimal'/>\r\n" +
            "      <Column Name='NETAMT' DataType='System.Decimal'/>\r\n" +
            "      <Column Name='CHNO' DataType='System.String'/>\r\n" +
            "      <Column Name='VN' DataType='System.String'/>\r\n" +
            "      <Column Name='CHDATE' DataType='System.String'/>\r\n" +
            "      <Column Name='TRUCKNO' DataType='System.String'/>\r\n" +
            "    </TableDataSource>\r\n" +
            "    <Parameter Name='FromDate' DataType='System.String'/>\r\n" +
            "    <Parameter Name='ToDate' DataType='System.String'/>\r\n" +
            "    <Parameter Name='CompanyName' DataType='System.String'/>\r\n" +
            "    <Parameter Name='CompanyCity' DataType='System.String'/>\r\n" +
            "    <Parameter Name='C_ADD' DataType='System.String'/>\r\n" +
            "    <Parameter Name='C_ADD2' DataType='System.String'/>\r\n" +
            "    <Parameter Name='User' DataType='System.String'/>\r\n" +
            "    <Parameter Name='USERGROUP' DataType='System.String'/>\r\n" +
            "    <Parameter Name='ReportHeading' DataType='System.String'/>\r\n" +
            "    <Total Name='TotalPKG' Expression='[BOOKREG.QTY]' Evaluator='Data1'/>\r\n" +
            "    <Total Name='TotalWT' Expression='[BOOKREG.CWEIGHT]' Evaluator='Data1'/>\r\n" +
            "    <Total Name='TotalAMT' Expression='[BOOKREG.NETAMT]' Evaluator='Data1'/>\r\n" +
            "    <Total Name='TotalLR' Expression='[BOOKREG.GRNO]' TotalType='Count' Evaluator='Data1'/>\r\n" +
            "  </Dictionary>\r\n" +
            "  <ReportPage Name='Page1' Landscape='true' PaperWidth='297' PaperHeight='210' RawPaperSize='9' Watermark.Font='Arial, 60pt'>\r\n" +
            "    <ReportTitleBand Name='ReportTitle1' Width='1047' Height='103.95'>\r\n" +
            "      <TextObject Name='Text1' Width='1047' Height='42.52' Text='[CompanyName]' HorzAlign='Center' VertAlign='Center' Font='Arial, 26pt, style=Bold'/>\r\n" +
            "      <TextObject Name='Text2' Top='42.52' Width='1047' Height='28.35' Text='[CompanyCity]' HorzAlign='Center' VertAlign='Center' Font='Courier New, 16pt, style=Bold'/>\r\n" +
            "      <TextObject Name='Text3' Top='75.6' Width='1047' Height='28.35' Text='[ReportHeading]' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>\r\n" +
            "    </ReportTitleBand>\r\n" +
            "    <DataHeaderBand Name='DataHeader1' Top='107.95' Width='1047' Height='30' RepeatOnEveryPage='true'>\r\n" +
            "      <TextObject Name='H1' Left='0' Width='40' Height='30' Border.Lines='Left, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='S.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H2' Left='40' Width='65' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='LR NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H3' Left='105' Width='80' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='DATE' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H4' Left='185' Width='165' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONSIGNER' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H5' Left='350' Width='165' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONSIGNEE' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H6' Left='515' Width='100' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='TO STATION' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H7' Left='615' Width='50' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='PKG' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H8' Left='665' Width='100' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CONTENT' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H9' Left='765' Width='65' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='WEIGHT' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H10' Left='830' Width='80' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='NET AMT' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H11' Left='910' Width='50' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='CH.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H12' Left='960' Width='87' Height='30' Border.Lines='Right, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='TRUCK NO' HorzAlign='Left' VertAlign='Center' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "    </DataHeaderBand>\r\n" +
            "    <DataBand Name='Data1' Top='141.95' Width='1047' Height='22' DataSource='BOOKREG'>\r\n" +
            "      <TextObject Name='D1' Left='0' Width='40' Height='22' Text='[Row#]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D2' Left='40' Width='65' Height='22' Text='[BOOKREG.GRNO]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D3' Left='105' Width='80' Height='22' Text='[BOOKREG.DATE]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D4' Left='185' Width='165' Height='22' Text='[BOOKREG.CONSIGNER]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D5' Left='350' Width='165' Height='22' Text='[BOOKREG.CONSIGNEE]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D6' Left='515' Width='100' Height='22' Text='[BOOKREG.TSTATION]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D7' Left='615' Width='50' Height='22' Text='[BOOKREG.QTY]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D8' Left='665' Width='100' Height='22' Text='[BOOKREG.CONTAIN]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D9' Left='765' Width='65' Height='22' Text='[BOOKREG.CWEIGHT]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D10' Left='830' Width='80' Height='22' Text='[BOOKREG.NETAMT]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D11' Left='910' Width='50' Height='22' Text='[BOOKREG.CHNO]' HorzAlign='Center' VertAlign='Center' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D12' Left='960' Width='87' Height='22' Text='[BOOKREG.TRUCKNO]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 9pt, style=Bold'/>\r\n" +
            "    </DataBand>\r\n" +
            "    <ReportSummaryBand Name='ReportSummary1' Top='167.95' Width='1047' Height='30'>\r\n" +
            "      <TextObject Name='S1' Left='0' Width='615' Height='28' Border.Lines='Top' Border.Width='2' Text='TOTAL LRs: [TotalLR]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S2' Left='615' Width='50' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalPKG]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S3' Left='665' Width='100' Height='28' Border.Lines='Top' Border.Width='2' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S4' Left='765' Width='65' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalWT]' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S5' Left='830' Width='80' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalAMT]' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S6' Left='910' Width='137' Height='28' Border.Lines='Top' Border.Width='2' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 10pt, style=Bold'/>\r\n" +
            "    </ReportSummaryBand>\r\n" +
            "    <PageFooterBand Name='PageFooter1' Top='201.95' Width='1047' Height='22.68'>\r\n" +
            "      <TextObject Name='F1' Width='523.5' Height='22.68' Text='Printed by [User]' VertAlign='Center' Font='Arial, 9pt'/>\r\n" +
            "      <TextObject Name='F2' Left='523.5' Width='523.5' Height='22.68' Text='Page [Page#]' HorzAlign='Right' VertAlign='Center' Font='Arial, 9pt'/>\r\n" +
            "    </PageFooterBand>\r\n" +
            "  </ReportPage>\r\n" +
            "</Report>\r\n";

        /// <summary>
        /// The summary template binds the data source BOOKSUM with NAME, LRS, QTY and NETAMT,
        /// matching the table PrintSummary builds. The detail template binds BOOKREG with the
        /// columns PrintDetail adds. Renaming a column or data source in one place without the
        /// other breaks the binding.
        /// </summary>
        private const string frxSummary =
            "<?xml version='1.0' encoding='utf-8'?>\r\n" +
            "<Report ScriptLanguage='CSharp' ReportInfo.Created='10/06/2026 12:00:00' ReportInfo.Modified='10/06/2026 12:00:00' ReportInfo.CreatorVersion='2026.1.3.0'>\r\n" +
            "  <Dictionary>\r\n" +
            "    <TableDataSource Name='BOOKSUM' ReferenceName='BOOKSUM' DataType='System.Int32' Enabled='true'>\r\n" +
            "      <Column Name='NAME' DataType='System.String'/>\r\n" +
            "      <Column Name='LRS' DataType='System.Int32'/>\r\n" +
            "      <Column Name='QTY' DataType='System.Int32'/>\r\n" +
            "      <Column Name='NETAMT' DataType='System.Decimal'/>\r\n" +
            "    </TableDataSource>\r\n" +
            "    <Parameter Name='FromDate' DataType='System.String'/>\r\n" +
            "    <Parameter Name='ToDate' DataType='System.String'/>\r\n" +
            "    <Parameter Name='CompanyName' DataType='System.String'/>\r\n" +
            "    <Parameter Name='CompanyCity' DataType='System.String'/>\r\n" +
            "    <Parameter Name='C_ADD' DataType='System.String'/>\r\n" +
            "    <Parameter Name='C_ADD2' DataType='System.String'/>\r\n" +
            "    <Parameter Name='User' DataType='System.String'/>\r\n" +
            "    <Parameter Name='USERGROUP' DataType='System.String'/>\r\n" +
            "    <Parameter Name='ReportHeading' DataType='System.String'/>\r\n" +
            "    <Parameter Name='NameHeading' DataType='System.String'/>\r\n" +
            "    <Total Name='TotalLRS' Expression='[BOOKSUM.LRS]' Evaluator='Data1'/>\r\n" +
            "    <Total Name='TotalPKG' Expression='[BOOKSUM.QTY]' Evaluator='Data1'/>\r\n" +
            "    <Total Name='TotalAMT' Expression='[BOOKSUM.NETAMT]' Evaluator='Data1'/>\r\n" +
            "  </Dictionary>\r\n" +
            "  <ReportPage Name='Page1' Watermark.Font='Arial, 60pt'>\r\n" +
            "    <ReportTitleBand Name='ReportTitle1' Width='718.2' Height='103.95'>\r\n" +
            "      <TextObject Name='Text1' Width='718.2' Height='42.52' Text='[CompanyName]' HorzAlign='Center' VertAlign='Center' Font='Arial, 26pt, style=Bold'/>\r\n" +
            "      <TextObject Name='Text2' Top='42.52' Width='718.2' Height='28.35' Text='[CompanyCity]' HorzAlign='Center' VertAlign='Center' Font='Courier New, 16pt, style=Bold'/>\r\n" +
            "      <TextObject Name='Text3' Top='75.6' Width='718.2' Height='28.35' Text='[ReportHeading]' VertAlign='Center' Font='Arial, 13pt, style=Bold'/>\r\n" +
            "    </ReportTitleBand>\r\n" +
            "    <DataHeaderBand Name='DataHeader1' Top='107.95' Width='718.2' Height='30' RepeatOnEveryPage='true'>\r\n" +
            "      <TextObject Name='H1' Left='0' Width='50' Height='30' Border.Lines='Left, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='S.NO' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H2' Left='50' Width='358' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='[NameHeading]' HorzAlign='Left' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H3' Left='408' Width='70' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='LRs' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H4' Left='478' Width='80' Height='30' Border.Lines='Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='PKG' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "      <TextObject Name='H5' Left='558' Width='160.2' Height='30' Border.Lines='Right, Top, Bottom' Border.Width='2' Fill.Color='206, 232, 153' Text='NET AMT' HorzAlign='Center' VertAlign='Center' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "    </DataHeaderBand>\r\n" +
            "    <DataBand Name='Data1' Top='141.95' Width='718.2' Height='24' DataSource='BOOKSUM'>\r\n" +
            "      <TextObject Name='D1' Left='0' Width='50' Height='24' Text='[Row#]' HorzAlign='Center' VertAlign='Center' Font='Arial, 11pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D2' Left='50' Width='358' Height='24' Text='[BOOKSUM.NAME]' HorzAlign='Left' VertAlign='Center' Padding='4, 2, 2, 2' Font='Arial, 11pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D3' Left='408' Width='70' Height='24' Text='[BOOKSUM.LRS]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 11pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D4' Left='478' Width='80' Height='24' Text='[BOOKSUM.QTY]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 11pt, style=Bold'/>\r\n" +
            "      <TextObject Name='D5' Left='558' Width='160.2' Height='24' Text='[BOOKSUM.NETAMT]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' Font='Arial, 11pt, style=Bold'/>\r\n" +
            "    </DataBand>\r\n" +
            "    <ReportSummaryBand Name='ReportSummary1' Top='169.95' Width='718.2' Height='30'>\r\n" +
            "      <TextObject Name='S1' Left='0' Width='408' Height='28' Border.Lines='Top' Border.Width='2' Text='TOTAL' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S2' Left='408' Width='70' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalLRS]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S3' Left='478' Width='80' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalPKG]' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "      <TextObject Name='S4' Left='558' Width='160.2' Height='28' Border.Lines='Top' Border.Width='2' Text='[TotalAMT]' Format='Number' Format.UseLocale='false' Format.DecimalDigits='2' Format.DecimalSeparator='.' Format.GroupSeparator=',' Format.NegativePattern='1' HorzAlign='Right' VertAlign='Center' Padding='2, 2, 4, 2' Font='Arial, 12pt, style=Bold'/>\r\n" +
            "    </ReportSummaryBand>\r\n" +
            "    <PageFooterBand Name='PageFooter1' Top='203.95' Width='718.2' Height='22.68'>\r\n" +
            "      <TextObject Name='F1' Width='359.1' Height='22.68' Text='Printed by [User]' VertAlign='Center' Font='Arial, 9pt'/>\r\n" +
            "      <TextObject Name='F2' Left='359.1' Width='359.1' Height='22.68' Text='Page [Page#]' HorzAlign='Right' VertAlign='Center' Font='Arial, 9pt'/>\r\n" +
            "    </PageFooterBand>\r\n" +
            "  </ReportPage>\r\n" +
            "</Report>\r\n";

        // =============================================
        //  Detail report (BOOKING REGISTER DETAIL)
        // =============================================
        private void PrintDetail(DataTable source, DateTime fromDate,
            DateTime toDate, string heading)
        {
            // Any failure while storing the template, reshaping rows or running the report goes to
            // ShowPrintError, not to btnOK's catch.
            try
            {
                // Makes sure the template is stored before ReportRunner.Run asks for it by name.
                EnsureReport("BOOKING_REGISTER_DETAIL", frxDetail);

                // FastReport needs a fixed column schema - coerce every column
                // to a string/number so TRIM/DATE/NULL quirks can't break it
                DataTable dt = new DataTable("BOOKREG");
                // Column order matters, because the Rows.Add call below fills the columns by
                // position.
                dt.Columns.Add("GRNO", typeof(string));
                dt.Columns.Add("DATE", typeof(string));
                dt.Columns.Add("FSTATION", typeof(string));
                dt.Columns.Add("TSTATION", typeof(string));
                dt.Columns.Add("CONSIGNER", typeof(string));
                dt.Columns.Add("CONSIGNEE", typeof(string));
                // QTY is an int. Convert.ToInt32 on a decimal rounds to the nearest even number,
                // so 2.5 becomes 2 and 3.5 becomes 4.
                dt.Columns.Add("QTY", typeof(int));
                dt.Columns.Add("CONTAIN", typeof(string));
                dt.Columns.Add("PMARKA", typeof(string));
                // Weight and amount stay decimal, so the template's number format can apply two
                // decimal places and group separators.
                dt.Columns.Add("CWEIGHT", typeof(decimal));
                dt.Columns.Add("NETAMT", typeof(decimal));
                dt.Columns.Add("CHNO", typeof(string));
                dt.Columns.Add("VN", typeof(string));
                dt.Columns.Add("CHDATE", typeof(string));
                dt.Columns.Add("TRUCKNO", typeof(string));
                foreach (DataRow r in source.Rows)
                {
                    // Each source row becomes one report row. Dates become dd/MM/yyyy text, and
                    // NULL numbers become 0. A booking with no challan gets blank CHNO, VN, CHDATE
                    // and TRUCKNO.
                    dt.Rows.Add(
                        Txt(r["GRNO"]), DateTxt(r["DATE"]),
                        Txt(r["FSTATION"]), Txt(r["TSTATION"]),
                        Txt(r["CONSIGNER"]), Txt(r["CONSIGNEE"]), Convert.ToInt32(Num(r["QTY"])),
                        Txt(r["CONTAIN"]), Txt(r["PMARKA"]), Num(r["CWEIGHT"]),
                        Num(r["NETAMT"]), Txt(r["CHNO"]), Txt(r["VN"]),
                        DateTxt(r["CHDATE"]), Txt(r["TRUCKNO"]));
                }

                // The table, the data source name BOOKREG and the dates go to ReportRunner.Run;
                // the callback sets ReportHeading on the report before it runs.
                ReportRunner.Run("BOOKING_REGISTER_DETAIL", dt,
                    "BOOKREG", fromDate, toDate, true,
                    rpt => rpt.SetParameterValue("ReportHeading", heading));
            }
            catch (Exception ex)
            {
                // The report name is passed, so the message shows which template failed.
                ShowPrintError("BOOKING_REGISTER_DETAIL", ex);
            }
        }

        // =============================================
        //  Summary report (BOOKING REGISTER SUMMARY)
        // =============================================
        private void PrintSummary(DataTable source, bool byConsigner,
            DateTime fromDate, DateTime toDate, string heading)
        {
            try
            {
                // Stores the summary template before use, just as PrintDetail does for the detail
                // template.
                EnsureReport("BOOKING_REGISTER_SUMMARY", frxSummary);

                // Groups by the same side that the party filter used, consigner or consignee.
                string nameColumn = byConsigner ? "CONSIGNER" : "CONSIGNEE";

                // Group rows by consigner / consignee
                DataTable grouped = new DataTable("BOOKSUM");
                // These four columns must match the BOOKSUM columns in frxSummary and the
                // positional Rows.Add below.
                grouped.Columns.Add("NAME", typeof(string));
                grouped.Columns.Add("LRS", typeof(int));
                grouped.Columns.Add("QTY", typeof(int));
                grouped.Columns.Add("NETAMT", typeof(decimal));

                // Groups on the trimmed name text. Bookings whose party has no PMAS row have a
                // NULL name, which becomes "" and forms one group that sorts first. Ordinal
                // case-insensitive ordering puts "abc" and "ABC" next to each other.
                var groups = source.AsEnumerable()
                    .GroupBy(r => Txt(r[nameColumn]))
                    .OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase);

                foreach (var g in groups)
                {
                    // LRS counts the booking rows in the group. For rows with QTY 10, 5 and 3 and
                    // NETAMT 1200.50, 800 and 0, the row is 3 LRs, 18 packages and 2000.50.
                    grouped.Rows.Add(g.Key,
                        g.Count(),
                        Convert.ToInt32(g.Sum(r => Num(r["QTY"]))),
                        g.Sum(r => Num(r["NETAMT"])));
                }

                // Becomes the header over the name column, so it reads CONSIGNER or CONSIGNEE to
                // match the grouping.
                string nameHeading = byConsigner ? "CONSIGNER" : "CONSIGNEE";

                // The grouped table goes out under the data source name BOOKSUM. Both parameters
                // are set in the callback.
                ReportRunner.Run("BOOKING_REGISTER_SUMMARY", grouped,
                    "BOOKSUM", fromDate, toDate, true, rpt =>
                {
                    rpt.SetParameterValue("ReportHeading", heading);
                    rpt.SetParameterValue("NameHeading", nameHeading);
                });
            }
            catch (Exception ex)
            {
                // Same error path as the detail report, labelled with the summary report's name.
                ShowPrintError("BOOKING_REGISTER_SUMMARY", ex);
            }
        }

        // =============================================
        //  Show the real exception (message + location) instead of a
        //  generic "report error", so print problems are easy to diagnose.
        // =============================================
        private static void ShowPrintError(string reportName, Exception ex)
        {
            // A null stack trace is treated as empty, so the split below still gives one empty
            // line.
            string stack = ex.StackTrace ?? "";
            // First frames of the stack identify the exact failing line
            string[] lines = stack.Split('\n');
            // At most the first six stack lines are shown; Math.Min keeps a shorter trace, say
            // three lines, from going out of range. Splitting only on '\n' leaves any '\r' at the
            // end of each line, which the message box simply shows as a line end.
            string where = string.Join("\n",
                lines, 0, Math.Min(lines.Length, 6));
            // Shows the exception's type name and message along with those stack lines, so the
            // failing call can be found from the message alone.
            MessageBox.Show(
                "Print error (report " + reportName + "):\n"
                + ex.GetType().Name + ": " + ex.Message
                + "\n\n" + where,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during an explicit dispose and only when it exists;
            // the base class disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // =============================================
        //  Layout
        // =============================================
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            pnlOPTIONS = new Panel();
            dtFROM = new TextBox();
            lblTO = new Label();
            dtTO = new TextBox();
            pnlREPORTTYPE = new Panel();
            rbCONSIGNER = new RadioButton();
            rbCONSIGNEE = new RadioButton();
            chkSUMMARY = new CheckBox();
            lblBOOKFROM = new Label();
            comboFSTATION = new ComboBox();
            pnlLRTYPE = new Panel();
            rbBOOKINGLR = new RadioButton();
            rbSTOCKLR = new RadioButton();
            rbALLLR = new RadioButton();
            pnlPARTIES = new Panel();
            lblSEARCH = new Label();
            chSEARCH = new TextBox();
            gridPARTY = new DataGridView();
            colYN = new DataGridViewCheckBoxColumn();
            colNAME = new DataGridViewTextBoxColumn();
            colCITY = new DataGridViewTextBoxColumn();
            pnlBUTTONS = new Panel();
            btnALL = new Button();
            btnCLEAR = new Button();
            btnINVERT = new Button();
            btnOK = new Button();
            btnEXIT = new Button();
            pnlOPTIONS.SuspendLayout();
            pnlREPORTTYPE.SuspendLayout();
            pnlLRTYPE.SuspendLayout();
            pnlPARTIES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridPARTY).BeginInit();
            pnlBUTTONS.SuspendLayout();
            SuspendLayout();

            // pnlOPTIONS
            pnlOPTIONS.BackColor = Color.FromArgb(249, 210, 183);
            pnlOPTIONS.Controls.Add(dtFROM);
            pnlOPTIONS.Controls.Add(lblTO);
            pnlOPTIONS.Controls.Add(dtTO);
            pnlOPTIONS.Controls.Add(pnlREPORTTYPE);
            pnlOPTIONS.Controls.Add(chkSUMMARY);
            pnlOPTIONS.Controls.Add(lblBOOKFROM);
            pnlOPTIONS.Controls.Add(comboFSTATION);
            pnlOPTIONS.Location = new Point(20, 100);
            pnlOPTIONS.Name = "pnlOPTIONS";
            pnlOPTIONS.Size = new Size(340, 250);
            pnlOPTIONS.TabIndex = 0;

            // dtFROM
            dtFROM.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            dtFROM.Location = new Point(20, 20);
            dtFROM.Name = "dtFROM";
            dtFROM.Size = new Size(120, 24);
            dtFROM.TabIndex = 0;
            dtFROM.TextAlign = HorizontalAlignment.Center;

            // lblTO
            lblTO.AutoSize = true;
            lblTO.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            lblTO.ForeColor = Color.FromArgb(64, 0, 128);
            lblTO.Location = new Point(150, 23);
            lblTO.Name = "lblTO";
            lblTO.Size = new Size(28, 18);
            lblTO.TabIndex = 7;
            lblTO.Text = "To";

            // dtTO
            dtTO.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            dtTO.Location = new Point(185, 20);
            dtTO.Name = "dtTO";
            dtTO.Size = new Size(120, 24);
            dtTO.TabIndex = 1;
            dtTO.TextAlign = HorizontalAlignment.Center;

            // pnlREPORTTYPE
            pnlREPORTTYPE.BackColor = Color.FromArgb(255, 244, 223);
            pnlREPORTTYPE.Controls.Add(rbCONSIGNER);
            pnlREPORTTYPE.Controls.Add(rbCONSIGNEE);
            pnlREPORTTYPE.Location = new Point(13, 58);
            pnlREPORTTYPE.Name = "pnlREPORTTYPE";
            pnlREPORTTYPE.Size = new Size(310, 52);
            pnlREPORTTYPE.TabIndex = 2;

            // rbCONSIGNER
            rbCONSIGNER.AutoSize = true;
            rbCONSIGNER.Checked = true;
            rbCONSIGNER.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            rbCONSIGNER.ForeColor = Color.FromArgb(128, 0, 128);
            rbCONSIGNER.Location = new Point(8, 6);
            rbCONSIGNER.Name = "rbCONSIGNER";
            rbCONSIGNER.Size = new Size(294, 20);
            rbCONSIGNER.TabIndex = 0;
            rbCONSIGNER.TabStop = true;
            rbCONSIGNER.Text = "CONSIGNER WISE BOOKING REPORT";
            rbCONSIGNER.UseVisualStyleBackColor = true;

            // rbCONSIGNEE
            rbCONSIGNEE.AutoSize = true;
            rbCONSIGNEE.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            rbCONSIGNEE.ForeColor = Color.FromArgb(128, 0, 128);
            rbCONSIGNEE.Location = new Point(8, 29);
            rbCONSIGNEE.Name = "rbCONSIGNEE";
            rbCONSIGNEE.Size = new Size(293, 20);
            rbCONSIGNEE.TabIndex = 1;
            rbCONSIGNEE.Text = "CONSIGNEE WISE BOOKING REPORT";
            rbCONSIGNEE.UseVisualStyleBackColor = true;

            // chkSUMMARY
            chkSUMMARY.AutoSize = true;
            chkSUMMARY.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            chkSUMMARY.Location = new Point(90, 130);
            chkSUMMARY.Name = "chkSUMMARY";
            chkSUMMARY.Size = new Size(146, 20);
            chkSUMMARY.TabIndex = 3;
            chkSUMMARY.Text = "ONLY SUMMARY";
            chkSUMMARY.UseVisualStyleBackColor = true;

            // lblBOOKFROM
            lblBOOKFROM.AutoSize = true;
            lblBOOKFROM.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            lblBOOKFROM.Location = new Point(20, 178);
            lblBOOKFROM.Name = "lblBOOKFROM";
            lblBOOKFROM.Size = new Size(113, 15);
            lblBOOKFROM.TabIndex = 8;
            lblBOOKFROM.Text = "BOOKING FROM";

            // comboFSTATION
            comboFSTATION.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFSTATION.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            comboFSTATION.FormattingEnabled = true;
            comboFSTATION.Location = new Point(143, 175);
            comboFSTATION.Name = "comboFSTATION";
            comboFSTATION.Size = new Size(179, 24);
            comboFSTATION.TabIndex = 4;

            // pnlLRTYPE
            pnlLRTYPE.BackColor = Color.FromArgb(253, 243, 234);
            pnlLRTYPE.Controls.Add(rbBOOKINGLR);
            pnlLRTYPE.Controls.Add(rbSTOCKLR);
            pnlLRTYPE.Controls.Add(rbALLLR);
            pnlLRTYPE.Location = new Point(80, 362);
            pnlLRTYPE.Name = "pnlLRTYPE";
            pnlLRTYPE.Size = new Size(200, 76);
            pnlLRTYPE.TabIndex = 1;

            // rbBOOKINGLR
            rbBOOKINGLR.AutoSize = true;
            rbBOOKINGLR.Checked = true;
            rbBOOKINGLR.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            rbBOOKINGLR.ForeColor = Color.FromArgb(128, 0, 128);
            rbBOOKINGLR.Location = new Point(8, 6);
            rbBOOKINGLR.Name = "rbBOOKINGLR";
            rbBOOKINGLR.Size = new Size(153, 22);
            rbBOOKINGLR.TabIndex = 0;
            rbBOOKINGLR.TabStop = true;
            rbBOOKINGLR.Text = "Only Booking LR";
            rbBOOKINGLR.UseVisualStyleBackColor = true;

            // rbSTOCKLR
            rbSTOCKLR.AutoSize = true;
            rbSTOCKLR.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            rbSTOCKLR.ForeColor = Color.FromArgb(128, 0, 128);
            rbSTOCKLR.Location = new Point(8, 27);
            rbSTOCKLR.Name = "rbSTOCKLR";
            rbSTOCKLR.Size = new Size(135, 22);
            rbSTOCKLR.TabIndex = 1;
            rbSTOCKLR.Text = "Only Stock LR";
            rbSTOCKLR.UseVisualStyleBackColor = true;

            // rbALLLR
            rbALLLR.AutoSize = true;
            rbALLLR.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            rbALLLR.ForeColor = Color.FromArgb(128, 0, 128);
            rbALLLR.Location = new Point(8, 48);
            rbALLLR.Name = "rbALLLR";
            rbALLLR.Size = new Size(44, 22);
            rbALLLR.TabIndex = 2;
            rbALLLR.Text = "All";
            rbALLLR.UseVisualStyleBackColor = true;

            // pnlPARTIES
            pnlPARTIES.BackColor = Color.FromArgb(249, 210, 183);
            pnlPARTIES.Controls.Add(lblSEARCH);
            pnlPARTIES.Controls.Add(chSEARCH);
            pnlPARTIES.Controls.Add(gridPARTY);
            pnlPARTIES.Location = new Point(375, 100);
            pnlPARTIES.Name = "pnlPARTIES";
            pnlPARTIES.Size = new Size(505, 360);
            pnlPARTIES.TabIndex = 2;

            // lblSEARCH
            lblSEARCH.AutoSize = true;
            lblSEARCH.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            lblSEARCH.Location = new Point(12, 20);
            lblSEARCH.Name = "lblSEARCH";
            lblSEARCH.Size = new Size(64, 16);
            lblSEARCH.TabIndex = 3;
            lblSEARCH.Text = "Search :";

            // chSEARCH
            chSEARCH.CharacterCasing = CharacterCasing.Upper;
            chSEARCH.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            chSEARCH.Location = new Point(78, 16);
            chSEARCH.Name = "chSEARCH";
            chSEARCH.Size = new Size(268, 22);
            chSEARCH.TabIndex = 0;
            chSEARCH.TextChanged += chSEARCH_TextChanged;

            // gridPARTY
            gridPARTY.AllowUserToAddRows = false;
            gridPARTY.AllowUserToDeleteRows = false;
            gridPARTY.AllowUserToResizeColumns = false;
            gridPARTY.AllowUserToResizeRows = false;
            gridPARTY.AutoGenerateColumns = false;
            colYN.DataPropertyName = "YN";
            colYN.Name = "colYN";
            colYN.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colNAME.DataPropertyName = "NAME";
            colNAME.Name = "colNAME";
            colNAME.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colCITY.DataPropertyName = "CITY";
            colCITY.Name = "colCITY";
            colCITY.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridPARTY.Columns.AddRange(new DataGridViewColumn[] { colYN, colNAME, colCITY });
            gridPARTY.BackgroundColor = Color.FromArgb(255, 244, 223);
            gridPARTY.BorderStyle = BorderStyle.None;
            gridPARTY.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridPARTY.ColumnHeadersVisible = false;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(255, 244, 223);
            cellStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.FromArgb(64, 0, 128);
            cellStyle.SelectionForeColor = Color.White;
            cellStyle.WrapMode = DataGridViewTriState.False;
            gridPARTY.DefaultCellStyle = cellStyle;
            gridPARTY.Location = new Point(12, 52);
            gridPARTY.MultiSelect = false;
            gridPARTY.Name = "gridPARTY";
            gridPARTY.RowHeadersVisible = false;
            rowsStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            gridPARTY.RowsDefaultCellStyle = rowsStyle;
            gridPARTY.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridPARTY.ShowCellToolTips = false;
            gridPARTY.Size = new Size(481, 296);
            gridPARTY.TabIndex = 1;
            gridPARTY.CellContentClick += gridPARTY_CellContentClick;
            gridPARTY.CurrentCellDirtyStateChanged += gridPARTY_CurrentCellDirtyStateChanged;
            gridPARTY.KeyDown += gridPARTY_KeyDown;
            gridPARTY.KeyPress += gridPARTY_KeyPress;

            // pnlBUTTONS
            pnlBUTTONS.BackColor = Color.FromArgb(249, 210, 183);
            pnlBUTTONS.Controls.Add(btnALL);
            pnlBUTTONS.Controls.Add(btnCLEAR);
            pnlBUTTONS.Controls.Add(btnINVERT);
            pnlBUTTONS.Controls.Add(btnOK);
            pnlBUTTONS.Controls.Add(btnEXIT);
            pnlBUTTONS.Location = new Point(375, 466);
            pnlBUTTONS.Name = "pnlBUTTONS";
            pnlBUTTONS.Size = new Size(505, 46);
            pnlBUTTONS.TabIndex = 3;

            // btnALL
            btnALL.BackColor = Color.FromArgb(249, 210, 183);
            btnALL.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            btnALL.ForeColor = Color.Red;
            btnALL.Location = new Point(12, 7);
            btnALL.Name = "btnALL";
            btnALL.Size = new Size(85, 32);
            btnALL.TabIndex = 0;
            btnALL.Text = "&All";
            btnALL.UseVisualStyleBackColor = false;
            btnALL.Click += btnALL_Click;

            // btnCLEAR
            btnCLEAR.BackColor = Color.FromArgb(249, 210, 183);
            btnCLEAR.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            btnCLEAR.ForeColor = Color.Red;
            btnCLEAR.Location = new Point(106, 7);
            btnCLEAR.Name = "btnCLEAR";
            btnCLEAR.Size = new Size(85, 32);
            btnCLEAR.TabIndex = 1;
            btnCLEAR.Text = "&Clear";
            btnCLEAR.UseVisualStyleBackColor = false;
            btnCLEAR.Click += btnCLEAR_Click;

            // btnINVERT
            btnINVERT.BackColor = Color.FromArgb(249, 210, 183);
            btnINVERT.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            btnINVERT.ForeColor = Color.Red;
            btnINVERT.Location = new Point(200, 7);
            btnINVERT.Name = "btnINVERT";
            btnINVERT.Size = new Size(95, 32);
            btnINVERT.TabIndex = 2;
            btnINVERT.Text = "&Invert Select";
            btnINVERT.UseVisualStyleBackColor = false;
            btnINVERT.Click += btnINVERT_Click;

            // btnOK
            btnOK.BackColor = Color.FromArgb(249, 210, 183);
            btnOK.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            btnOK.ForeColor = Color.Red;
            btnOK.Location = new Point(304, 7);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(85, 32);
            btnOK.TabIndex = 3;
            btnOK.Text = "&OK";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;

            // btnEXIT
            btnEXIT.BackColor = Color.FromArgb(249, 210, 183);
            btnEXIT.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            btnEXIT.ForeColor = Color.Red;
            btnEXIT.Location = new Point(398, 7);
            btnEXIT.Name = "btnEXIT";
            btnEXIT.Size = new Size(85, 32);
            btnEXIT.TabIndex = 4;
            btnEXIT.Text = "&Exit";
            btnEXIT.UseVisualStyleBackColor = false;
            btnEXIT.Click += btnEXIT_Click;

            // BOOKINGREG
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(253, 243, 234);
            ClientSize = new Size(900, 530);
            Controls.Add(pnlBUTTONS);
            Controls.Add(pnlPARTIES);
            Controls.Add(pnlLRTYPE);
            Controls.Add(pnlOPTIONS);
            Name = "BOOKINGREG";
            Text = "BOOKING REGISTER";
            Load += BOOKINGREG_Load;
            Controls.SetChildIndex(pnlOPTIONS, 0);
            Controls.SetChildIndex(pnlLRTYPE, 0);
            Controls.SetChildIndex(pnlPARTIES, 0);
            Controls.SetChildIndex(pnlBUTTONS, 0);
            pnlOPTIONS.ResumeLayout(false);
            pnlOPTIONS.PerformLayout();
            pnlREPORTTYPE.ResumeLayout(false);
            pnlREPORTTYPE.PerformLayout();
            pnlLRTYPE.ResumeLayout(false);
            pnlLRTYPE.PerformLayout();
            pnlPARTIES.ResumeLayout(false);
            pnlPARTIES.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridPARTY).EndInit();
            pnlBUTTONS.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
