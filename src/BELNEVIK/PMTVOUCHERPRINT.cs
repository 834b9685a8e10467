/*
 * Prints payment vouchers: a small form takes a FROM and TO voucher number, reads the matching
 * vouchers from the database and passes them to the PMTVOUCHERREP report. On Load the form checks
 * which optional columns PMTVOUCHER has, and the SQL text is built from that result. PrintVouchers
 * checks the range, then runs three queries that share one filter: firm code, the financial-year
 * date window and the voucher-number range. RunReport groups the bill and receipt rows under each
 * voucher header, works out the totals, and sends three named tables to ReportRunner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;      // DatabaseHelper, SqlConnection, SqlCommand, SqlDataAdapter

namespace BELNEVIK
{
    // Payment Voucher Print.
    // ------------------------------------------------------------------
    // Asks for a voucher range (default = the voucher passed in through
    // InitialVoucherNo) and renders the PMTVOUCHERREP report over it.
    //
    // The voucher is read from PMTVOUCHER / DPMTVOUCHER / RECD_DETAIL.
    public class PMTVOUCHERPRINT : BaseForm2
    {
        private Label label15;
        private Label label1;
        private RoundedButton roundedButton1;
        private RoundedButton roundedButton2;
        /// <summary>
        /// Both number boxes accept digits only through Integer_KeyPress and are capped at 9
        /// characters in Load, so their text always fits in an int when parsed.
        /// </summary>
        private TextBox FROMVN;
        private TextBox TOVN;

        /// <summary>
        /// Read only in Load, so a caller has to set it before the form loads for it to prefill
        /// both boxes.
        /// </summary>
        public string InitialVoucherNo = string.Empty;

        /// <summary>
        /// Join key for PMTVOUCHER in the bill and receipt queries. It stays ENTUNQ unless Load
        /// finds a UNQ column.
        /// </summary>
        private string _pmtUnqCol = "ENTUNQ";
        /// <summary>
        /// When false, the head query leaves out the bank join and returns an empty BANKNAME, so
        /// the report still gets that column.
        /// </summary>
        private bool _hasClgColumn = false;

        private IContainer components = null;

        public PMTVOUCHERPRINT()
        {
            InitializeComponent();

            FROMVN.KeyPress += Integer_KeyPress;
            TOVN.KeyPress   += Integer_KeyPress;

            // InitializeComponent has already attached these handlers. Removing one and adding it
            // back leaves exactly one subscription, so a click runs PrintVouchers once, not twice.
            roundedButton1.Click -= roundedButton1_Click;
            roundedButton1.Click += roundedButton1_Click;

            roundedButton2.Click -= roundedButton2_Click;
            roundedButton2.Click += roundedButton2_Click;
        }

        private void PMTVOUCHERPRINT_Load(object sender, EventArgs e)
        {
            Text = "Payment Voucher Print";

            // The columns are checked before any query is built. The load SQL strings are put
            // together from these two fields on every print.
            _pmtUnqCol   = ColumnExists("PMTVOUCHER", "UNQ") ? "UNQ" : "ENTUNQ";
            _hasClgColumn = ColumnExists("PMTVOUCHER", "CLGCODE");

            // Nine digits allow at most 999,999,999, which is below int.MaxValue, so int.TryParse
            // cannot overflow on typed input.
            FROMVN.MaxLength = 9;
            TOVN.MaxLength = 9;

            if (!string.IsNullOrWhiteSpace(InitialVoucherNo))
            {
                // Putting the same number in both boxes gives a one-voucher range by default.
                FROMVN.Text = InitialVoucherNo.Trim();
                TOVN.Text = InitialVoucherNo.Trim();
            }

            FROMVN.Focus();
            FROMVN.SelectAll();
        }

        /// <summary>
        /// Returning true consumes the key. Enter therefore never reaches the form's default
        /// handling while either box has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            // Enter in FROM moves to TO, and Enter in TO prints. A keyboard user can run the whole
            // flow with Enter alone.
            if (keyData == Keys.Return && FROMVN.Focused)
            {
                TOVN.Focus();
                TOVN.SelectAll();
                return true;
            }

            if (keyData == Keys.Return && TOVN.Focused)
            {
                PrintVouchers();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void roundedButton1_Click(object sender, EventArgs e) { PrintVouchers(); }

        private void roundedButton2_Click(object sender, EventArgs e) { Close(); }

        private void Integer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through. Every other non-digit key is
            // dropped by setting Handled.
            if (char.IsControl(e.KeyChar)) return;
            if (char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }

        // voucher print - renders the PMTVOUCHERREP report over the range.
        private void PrintVouchers()
        {
            if (!int.TryParse(FROMVN.Text.Trim(), out int fromVn) || fromVn <= 0)
            {
                MessageBox.Show("Please enter the FROM V.No.",
                    "Payment Voucher Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FROMVN.Focus();
                return;
            }

            // A blank TO means the range holds only the FROM voucher. For example, FROM 15 with TO
            // empty prints voucher 15 only.
            int toVn = 0;
            if (TOVN.Text.Trim().Length == 0)
            {
                toVn = fromVn;
            }
            else if (!int.TryParse(TOVN.Text.Trim(), out toVn) || toVn <= 0)
            {
                MessageBox.Show("Please enter a valid TO V.No.",
                    "Payment Voucher Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TOVN.Focus();
                return;
            }

            // A reversed range such as FROM 20, TO 10 is refused rather than swapped.
            if (toVn < fromVn)
            {
                MessageBox.Show("The TO V.No cannot be smaller than the FROM V.No.",
                    "Payment Voucher Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TOVN.Focus();
                return;
            }

            // The Print button is disabled during the work so a second click cannot start another
            // run. The finally block turns it back on on every path, including the early return
            // when no voucher is found.
            roundedButton1.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Headers are read first. An empty range stops here, before the bill, receipt and
                // firm queries run.
                DataTable heads = LoadVoucherHeads(fromVn, toVn);
                if (heads.Rows.Count == 0)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("No voucher found from V.No " + fromVn.ToString() + " to " + toVn.ToString() +
                                    " in this firm and financial year.",
                        "Payment Voucher Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FROMVN.Focus();
                    return;
                }

                DataTable bills = LoadBillRows(fromVn, toVn);
                DataTable recd = LoadRecdRows(fromVn, toVn);

                string firmName, firmCity;
                GetFirmInfo(out firmName, out firmCity);

                RunReport(heads, bills, recd, firmName, firmCity);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Print error: " + ex.Message,
                    "Payment Voucher Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                roundedButton1.Enabled = true;
            }
        }

        // PMTVOUCHER headers joined to the party + bank master.
        private DataTable LoadVoucherHeads(int fromVn, int toVn)
        {
            string sql = @"
SELECT P.VN, P.ENTDATE, P.VDATE, P.NOTE,
       ISNULL(LTRIM(RTRIM(M.NAME)), '') AS PARTYNAME,
       ISNULL(LTRIM(RTRIM(M.CITY)), '') AS PARTYCITY,
       " + (_hasClgColumn ? "ISNULL(LTRIM(RTRIM(B.NAME)), '')" : "''") + @" AS BANKNAME
FROM PMTVOUCHER P
LEFT JOIN PMAS M ON M.CODE = P.PCODE" +
            (_hasClgColumn ? "\r\nLEFT JOIN PMAS B ON B.CODE = P.CLGCODE" : "") + @"
WHERE P.FIRMCODE = @FIRMCODE
  AND P.VDATE >= @SDATE AND P.VDATE <= @EDATE
  AND P.VN >= @FROMVN AND P.VN <= @TOVN
ORDER BY P.VN";
            return ReadRange(sql, fromVn, toVn);
        }

        // DPMTVOUCHER bill lines joined to JBILL for the gross bill amount.
        private DataTable LoadBillRows(int fromVn, int toVn)
        {
            string sql = @"
SELECT P.VN, D.BILLNO, D.BILLDATE, D.DISCPER, D.DISCOUNT, D.INTAMT, D.DAYS, D.RDLESS, D.OTHERLESS, J.AMT AS BILLAMT
FROM PMTVOUCHER P
INNER JOIN DPMTVOUCHER D ON D.UNQ = P." + _pmtUnqCol + @"
LEFT JOIN JBILL J ON J.UNQ = D.BILLUNQ
WHERE P.FIRMCODE = @FIRMCODE
  AND P.VDATE >= @SDATE AND P.VDATE <= @EDATE
  AND P.VN >= @FROMVN AND P.VN <= @TOVN
ORDER BY P.VN, D.BILLDATE, D.BILLNO";
            return ReadRange(sql, fromVn, toVn);
        }

        // RECD_DETAIL receipt lines for the cheque/receipt list under each
        // voucher, linked on RECD_DETAIL.UNQ.
        private DataTable LoadRecdRows(int fromVn, int toVn)
        {
            string sql = @"
SELECT P.VN, R.RECDATE, R.RECAMT, R.BOOK, R.RECDESC, R.ENTERYUNQ, R.ENTRYSOURCE
FROM PMTVOUCHER P
INNER JOIN RECD_DETAIL R ON R.UNQ = P." + _pmtUnqCol + @"
WHERE P.FIRMCODE = @FIRMCODE
  AND P.VDATE >= @SDATE AND P.VDATE <= @EDATE
  AND P.VN >= @FROMVN AND P.VN <= @TOVN
ORDER BY P.VN, R.RECDATE, R.ENTERYUNQ";
            return ReadRange(sql, fromVn, toVn);
        }

        /// <summary>
        /// All three load queries go through this method, so they share the same firm code, the
        /// form's FYSDATE1/FYEDATE1 window and the voucher bounds. The bounds are sent as Decimal
        /// parameters.
        /// </summary>
        private DataTable ReadRange(string sql, int fromVn, int toVn)
        {
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                cmd.Parameters.AddWithValue("@SDATE", FYSDATE1);
                cmd.Parameters.AddWithValue("@EDATE", FYEDATE1);
                cmd.Parameters.Add("@FROMVN", SqlDbType.Decimal).Value = fromVn;
                cmd.Parameters.Add("@TOVN", SqlDbType.Decimal).Value = toVn;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Builds three tables whose names are used as the data-source keys in the dictionary
        /// passed to ReportRunner.Run. VOUCHERS holds one row per voucher. PMTVOUCHERDATA repeats
        /// the header fields on every bill line. RECDDATA holds the receipt lines, linked by VN.
        /// </summary>
        private void RunReport(DataTable heads, DataTable bills, DataTable recd, string firmName, string firmCity)
        {
            DataTable headerTable = new DataTable("VOUCHERS");
            AddHeaderColumns(headerTable);

            DataTable dataTable = new DataTable("PMTVOUCHERDATA");
            AddHeaderColumns(dataTable);
            dataTable.Columns.Add("BILLNO", typeof(string));
            dataTable.Columns.Add("BILLDATE", typeof(DateTime));
            dataTable.Columns.Add("BILLAMT", typeof(decimal));
            dataTable.Columns.Add("DISCPER", typeof(decimal));
            dataTable.Columns.Add("DISCOUNT", typeof(decimal));
            dataTable.Columns.Add("RDLESS", typeof(decimal));
            dataTable.Columns.Add("OTHERLESS", typeof(decimal));
            dataTable.Columns.Add("INTEREST", typeof(decimal));
            dataTable.Columns.Add("NETAMOUNT", typeof(decimal));
            dataTable.Columns.Add("DAYS", typeof(int));

            // One row per receipt line for the cheque/receipt list printed
            // under each voucher.
            DataTable recdTable = new DataTable("RECDDATA");
            recdTable.Columns.Add("VN", typeof(int));
            recdTable.Columns.Add("RECDATE", typeof(DateTime));
            recdTable.Columns.Add("RECAMT", typeof(decimal));
            recdTable.Columns.Add("RECBOOK", typeof(string));
            recdTable.Columns.Add("RECTYPE", typeof(string));
            recdTable.Columns.Add("RECDESC", typeof(string));

            foreach (DataRow head in heads.Rows)
            {
                int vn = Convert.ToInt32(head["VN"]);
                // Splits the flat bill and receipt results by voucher number. The filter is a
                // DataTable expression built from an int, so it compares numbers.
                DataRow[] voucherBills = bills.Select("VN = " + vn);
                DataRow[] voucherRecd = recd.Select("VN = " + vn);

                // Voucher total = sum of the net amount across the voucher's
                // bill lines; recd_amt = sum of the receipt line amounts.
                decimal voucherTotal = 0;
                // Example: bill nets of 1000.00 and 250.50 give a total of 1250.50. Receipts of
                // 1200.00 then give DIFFAMT 50.50. Each receipt is rounded before it is added.
                foreach (DataRow b in voucherBills) voucherTotal += NetAmount(b);
                decimal recdAmt = 0;
                foreach (DataRow r in voucherRecd) recdAmt += Math.Round(ToDec(r["RECAMT"]), 2);
                voucherTotal = Math.Round(voucherTotal, 2);
                recdAmt = Math.Round(recdAmt, 2);
                decimal diffAmt = Math.Round(voucherTotal - recdAmt, 2);

                DataRow headerRow = headerTable.NewRow();
                // The header row and every detail row below get identical RECDAMT and DIFFAMT,
                // both worked out once per voucher.
                FillVoucherHeader(headerRow, vn, head, recdAmt, diffAmt, firmName, firmCity);
                headerTable.Rows.Add(headerRow);

                foreach (DataRow b in voucherBills)
                {
                    DataRow row = dataTable.NewRow();
                    FillVoucherHeader(row, vn, head, recdAmt, diffAmt, firmName, firmCity);
                    // Bill numbers are read as decimals and written without trailing zeros in
                    // invariant culture. For example, 123.00 prints as "123" and 12.5 as "12.5".
                    row["BILLNO"] = ToDec(b["BILLNO"]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    row["BILLDATE"] = b["BILLDATE"];
                    row["BILLAMT"] = Math.Round(ToDec(b["BILLAMT"]), 2);
                    row["DISCPER"] = Math.Round(ToDec(b["DISCPER"]), 2);
                    row["DISCOUNT"] = Math.Round(ToDec(b["DISCOUNT"]), 2);
                    row["RDLESS"] = Math.Round(ToDec(b["RDLESS"]), 2);
                    row["OTHERLESS"] = Math.Round(ToDec(b["OTHERLESS"]), 2);
                    row["INTEREST"] = Math.Round(ToDec(b["INTAMT"]), 2);
                    row["NETAMOUNT"] = NetAmount(b);
                    // The cast drops any fraction, so 12.7 days becomes 12.
                    row["DAYS"] = (int)ToDec(b["DAYS"]);
                    dataTable.Rows.Add(row);
                }

                // A voucher with no detail lines still prints one header row.
                if (voucherBills.Length == 0)
                {
                    DataRow row = dataTable.NewRow();
                    FillVoucherHeader(row, vn, head, recdAmt, diffAmt, firmName, firmCity);
                    row["BILLNO"] = "";
                    row["BILLDATE"] = DBNull.Value;
                    row["BILLAMT"] = 0m;
                    row["DISCPER"] = 0m;
                    row["DISCOUNT"] = 0m;
                    row["RDLESS"] = 0m;
                    row["OTHERLESS"] = 0m;
                    row["INTEREST"] = 0m;
                    row["NETAMOUNT"] = 0m;
                    row["DAYS"] = 0;
                    dataTable.Rows.Add(row);
                }

                foreach (DataRow r in voucherRecd)
                {
                    DataRow row = recdTable.NewRow();
                    row["VN"] = vn;
                    row["RECDATE"] = r["RECDATE"];
                    row["RECAMT"] = Math.Round(ToDec(r["RECAMT"]), 2);
                    row["RECBOOK"] = Str(r["BOOK"]);
                    row["RECTYPE"] = Str(r["ENTRYSOURCE"]);
                    row["RECDESC"] = Str(r["RECDESC"]);
                    recdTable.Rows.Add(row);
                }
            }

            // The three tables are passed by name together with the financial-year dates. The
            // callback does nothing.
            ReportRunner.Run(
                "PMTVOUCHERREP",
                new Dictionary<string, DataTable> { { "VOUCHERS", headerTable }, { "PMTVOUCHERDATA", dataTable }, { "RECDDATA", recdTable } },
                FYSDATE1,
                FYEDATE1,
                true,
                rpt => { });
        }

        /// <summary>
        /// The same column set is used for VOUCHERS and PMTVOUCHERDATA, so FillVoucherHeader can
        /// fill a row of either table.
        /// </summary>
        private static void AddHeaderColumns(DataTable dt)
        {
            dt.Columns.Add("VN", typeof(int));
            dt.Columns.Add("ENTDATE", typeof(DateTime));
            dt.Columns.Add("VDATE", typeof(DateTime));
            dt.Columns.Add("PARTYNAME", typeof(string));
            dt.Columns.Add("CITY", typeof(string));
            dt.Columns.Add("BANKNAME", typeof(string));
            dt.Columns.Add("RECDAMT", typeof(decimal));
            dt.Columns.Add("DIFFAMT", typeof(decimal));
            dt.Columns.Add("NOTE", typeof(string));
            dt.Columns.Add("FIRMNAME", typeof(string));
            dt.Columns.Add("FIRMCITY", typeof(string));
        }

        private static void FillVoucherHeader(DataRow dr, int vn, DataRow head,
                                              decimal recdAmt, decimal diffAmt,
                                              string firmName, string firmCity)
        {
            dr["VN"] = vn;
            dr["ENTDATE"] = head["ENTDATE"];
            dr["VDATE"] = head["VDATE"];
            dr["PARTYNAME"] = Str(head["PARTYNAME"]);
            // The query's PARTYCITY column is written to the report column CITY.
            dr["CITY"] = Str(head["PARTYCITY"]);
            dr["BANKNAME"] = Str(head["BANKNAME"]);
            dr["RECDAMT"] = recdAmt;
            dr["DIFFAMT"] = diffAmt;
            dr["NOTE"] = Str(head["NOTE"]);
            dr["FIRMNAME"] = firmName;
            dr["FIRMCITY"] = firmCity;
        }

        // net amount: amt - disc - rdless - otherless + int.
        private static decimal NetAmount(DataRow b)
        {
            decimal bAmt = Math.Round(ToDec(b["BILLAMT"]), 2);
            decimal bDisc = Math.Round(ToDec(b["DISCOUNT"]), 2);
            decimal bRd = Math.Round(ToDec(b["RDLESS"]), 2);
            decimal bOt = Math.Round(ToDec(b["OTHERLESS"]), 2);
            decimal bInt = Math.Round(ToDec(b["INTAMT"]), 2);
            return Math.Round(bAmt - bDisc - bRd - bOt + bInt, 2);
        }

        /// <summary>
        /// A missing company row or any exception leaves both outputs as empty strings.
        /// </summary>
        private void GetFirmInfo(out string name, out string city)
        {
            name = "";
            city = "";
            try
            {
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                using (YourAppNamespace.SqlCommand cmd = new YourAppNamespace.SqlCommand(
                    "SELECT NAME, CITY FROM COMPANY WHERE CODE = @FIRMCODE", con))
                {
                    cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                    using (YourAppNamespace.SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            name = Str(dr["NAME"]);
                            city = Str(dr["CITY"]);
                        }
                    }
                }
            }
            catch
            {
                // firm header is cosmetic – print without it rather than fail
            }
        }

        /// <summary>
        /// A query with WHERE 1 = 0 returns no rows but still fails if the column does not exist.
        /// Any exception gives false, including a failed connection, and Load then falls back to
        /// ENTUNQ and no bank join.
        /// </summary>
        private static bool ColumnExists(string table, string column)
        {
            try
            {
                using (SqlConnection con = DatabaseHelper.OpenConnection())
                {
                    using (YourAppNamespace.SqlCommand cmd = new YourAppNamespace.SqlCommand(
                        "SELECT " + column + " FROM " + table + " WHERE 1 = 0", con))
                    using (YourAppNamespace.SqlDataReader dr = cmd.ExecuteReader())
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Null and DBNull become "". Other values are converted to text and trimmed.
        /// </summary>
        private static string Str(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            return Convert.ToString(v)?.Trim() ?? "";
        }

        /// <summary>
        /// Converts through the value's string form. Null, DBNull and any text that does not parse
        /// all give 0.
        /// </summary>
        private static decimal ToDec(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            decimal d;
            return decimal.TryParse(Convert.ToString(v), out d) ? d : 0m;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also attaches the two Click handlers and the Load handler. The
        /// constructor relies on the Click wiring here when it detaches and reattaches those
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            label15 = new Label();
            label1 = new Label();
            roundedButton1 = new RoundedButton();
            roundedButton2 = new RoundedButton();
            FROMVN = new TextBox();
            TOVN = new TextBox();
            SuspendLayout();
            //
            // label15
            //
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.Location = new Point(83, 96);
            label15.Name = "label15";
            label15.Size = new Size(99, 18);
            label15.TabIndex = 226;
            label15.Text = "FROM V.No";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(338, 96);
            label1.Name = "label1";
            label1.Size = new Size(28, 18);
            label1.TabIndex = 227;
            label1.Text = "To";
            //
            // roundedButton1
            //
            roundedButton1.BackColor = Color.LightCoral;
            roundedButton1.BorderColor = Color.Maroon;
            roundedButton1.BorderRadius = 8;
            roundedButton1.BorderThickness = 4;
            roundedButton1.Cursor = Cursors.Hand;
            roundedButton1.FlatAppearance.BorderSize = 0;
            roundedButton1.FlatStyle = FlatStyle.Flat;
            roundedButton1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            roundedButton1.ForeColor = Color.White;
            roundedButton1.Location = new Point(223, 140);
            roundedButton1.Name = "roundedButton1";
            roundedButton1.Size = new Size(113, 45);
            roundedButton1.TabIndex = 2;
            roundedButton1.Text = "PRINT";
            roundedButton1.UseVisualStyleBackColor = false;
            roundedButton1.Click += roundedButton1_Click;
            //
            // roundedButton2
            //
            roundedButton2.BackColor = Color.LightCoral;
            roundedButton2.BorderColor = Color.Maroon;
            roundedButton2.BorderRadius = 8;
            roundedButton2.BorderThickness = 4;
            roundedButton2.Cursor = Cursors.Hand;
            roundedButton2.FlatAppearance.BorderSize = 0;
            roundedButton2.FlatStyle = FlatStyle.Flat;
            roundedButton2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            roundedButton2.ForeColor = Color.White;
            roundedButton2.Location = new Point(357, 140);
            roundedButton2.Name = "roundedButton2";
            roundedButton2.Size = new Size(113, 45);
            roundedButton2.TabIndex = 3;
            roundedButton2.Text = "CLOSE";
            roundedButton2.UseVisualStyleBackColor = false;
            roundedButton2.Click += roundedButton2_Click;
            //
            // FROMVN
            //
            FROMVN.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            FROMVN.Location = new Point(208, 96);
            FROMVN.Name = "FROMVN";
            FROMVN.Size = new Size(100, 21);
            FROMVN.TabIndex = 0;
            //
            // TOVN
            //
            TOVN.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TOVN.Location = new Point(390, 96);
            TOVN.Name = "TOVN";
            TOVN.Size = new Size(100, 21);
            TOVN.TabIndex = 1;
            //
            // PMTVOUCHERPRINT
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(128, 64, 64);
            ClientSize = new Size(666, 275);
            Controls.Add(TOVN);
            Controls.Add(FROMVN);
            Controls.Add(roundedButton2);
            Controls.Add(roundedButton1);
            Controls.Add(label1);
            Controls.Add(label15);
            Name = "PMTVOUCHERPRINT";
            Text = "PMTVOUCHERPRINT";
            Load += PMTVOUCHERPRINT_Load;
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(roundedButton1, 0);
            Controls.SetChildIndex(roundedButton2, 0);
            Controls.SetChildIndex(FROMVN, 0);
            Controls.SetChildIndex(TOVN, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
