/*
 * Builds the bill-level drill-down behind rows of a GSTR-3B summary. Each public method describes
 * one or more source tables as SrcDef objects, using the JBill, JBillRet, Purc, PurcRet and
 * GstNote factories and sometimes adjusting their fields. It passes each SrcDef to Build, which
 * composes a SELECT joined to pmas, filters it by date range and the firm code in C_GLOBAL.c_code,
 * and fills a NewTable-shaped DataTable. Build also sums the tax columns into a DrillSection. Sign
 * and Factor are only attached to each section, and every Build call opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using YourAppNamespace;

namespace BELNEVIK
{
    /// <summary>
    /// Drill-down result for one GSTR-3B row.
    /// Data columns: BILLNO, BILLDATE, PARTY, GSTIN, CGST, SGST, IGST, TAXABLE, NETAMT, BOOK, UNQ
    /// Sign : +1 adds to the row total, -1 deducts.
    /// </summary>
    public class DrillSection
    {
        /// <summary>
        /// Display text for the section; the "(Add)" or "(Less)" suffix is only a label and repeats
        /// what Sign says.
        /// </summary>
        public string Heading = "";
        /// <summary>
        /// Filled by Build with the NewTable columns, one row per source bill, ordered by date and
        /// then bill number.
        /// </summary>
        public DataTable Data;
        /// <summary>
        /// Raw sums of the rows, with neither Sign nor Factor applied; two return bills of 100
        /// taxable each give Taxable 200 while Sign stays -1.
        /// </summary>
        public decimal Taxable, Cgst, Sgst, Igst, Net;
        public int Sign = 1;
        /// <summary>
        /// Only ItcReversal's capital goods sections change this, to capitalPercent / 100 (5 gives
        /// 0.05); it is not applied to Data or to the totals.
        /// </summary>
        public decimal Factor = 1;   // row uses a fraction of the ledger (Rule 43)
    }

    public static class Form3bDrill
    {
        /// <summary>
        /// Reads any database value as a decimal through its string form; null, DBNull or
        /// unparsable text give 0 instead of throwing, so such a cell counts as zero in the section
        /// totals.
        /// </summary>
        static decimal ToDec(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            decimal d;
            return decimal.TryParse(Convert.ToString(v), out d) ? d : 0m;
        }

        /// <summary>
        /// Column names that Build pastes into its SQL; the defaults suit the jbill and purc
        /// tables, and GstNote replaces them for gstdnote. Where is appended as written, so it must
        /// start with " AND" and refer to the aliases t or pmas.
        /// </summary>
        class SrcDef
        {
            public string Table = "", Bill = "", Party = "pcode", Taxable = "ttaxableamt",
                          Cgst = "tcgst", Sgst = "tsgst", Igst = "tigst", Amt = "amt",
                          Book = "", Where = "";
            public bool DayEnd = false;      // date is DATETIME -> range must be < next day
            public bool InnerPmas = false;   // INNER JOIN pmas instead of LEFT JOIN
            /// <summary>
            /// With mode 1, rows whose deleted is NULL are dropped too, because NULL = 0 is not
            /// true in SQL, while mode 0 keeps them.
            /// </summary>
            public int DelMode = 0;          // 0 = ISNULL(deleted,0), 1 = deleted = 0, 2 = no filter
        }

        /// <summary>
        /// The sales factories differ only in table and BOOK tag; party, amount and tax columns
        /// keep the SrcDef defaults.
        /// </summary>
        static SrcDef JBill() { return new SrcDef { Table = "jbill", Bill = "gstbillno", Book = "SLS" }; }
        static SrcDef JBillRet() { return new SrcDef { Table = "jbill_return", Bill = "gstbillno", Book = "SLSRET" }; }
        /// <summary>
        /// Purchase tables use DayEnd, so bills timed during the last day of the range are still
        /// included; the caller's filter becomes Where.
        /// </summary>
        static SrcDef Purc(string where) { return new SrcDef { Table = "purc", Bill = "billno", Book = "PURC", DayEnd = true, Where = where }; }
        static SrcDef PurcRet(string where) { return new SrcDef { Table = "purc_return", Bill = "billno", Book = "P_RET", DayEnd = true, Where = where }; }

        /// <summary>
        /// A type of "C" picks crcode and CNOTE, and any other type picks drcode and DNOTE. vtype
        /// and type become literal filters, and minTax drops notes whose three taxes total 0.05 or
        /// less.
        /// </summary>
        static SrcDef GstNote(string vtype, string type, bool minTax, int delMode)
        {
            var s = new SrcDef
            {
                Table = "gstdnote", Bill = "gstbillno",
                Party = (type == "C") ? "crcode" : "drcode",
                Taxable = "taxableamt", Cgst = "cgst", Sgst = "sgst", Igst = "igst",
                Book = (type == "C") ? "CNOTE" : "DNOTE",
                Where = " AND t.vtype = '" + vtype + "' AND t.type = '" + type + "'",
                DelMode = delMode
            };
            if (minTax) s.Where += " AND (t.cgst + t.sgst + t.igst) > 0.05";   // skip zero-tax notes
            return s;
        }

        /// <summary>
        /// Shared schema for every section's Data; the names match the aliases in Build's SELECT so
        /// rows can be copied by column name.
        /// </summary>
        public static DataTable NewTable()
        {
            var d = new DataTable();
            d.Columns.Add("BILLNO", typeof(string));
            d.Columns.Add("BILLDATE", typeof(DateTime));
            d.Columns.Add("PARTY", typeof(string));
            d.Columns.Add("GSTIN", typeof(string));
            d.Columns.Add("CGST", typeof(decimal));
            d.Columns.Add("SGST", typeof(decimal));
            d.Columns.Add("IGST", typeof(decimal));
            d.Columns.Add("TAXABLE", typeof(decimal));
            d.Columns.Add("NETAMT", typeof(decimal));
            d.Columns.Add("BOOK", typeof(string));
            d.Columns.Add("UNQ", typeof(string));
            return d;
        }

        /// <summary>
        /// Builds the SQL from d, runs it with the date, firm and extra parameters, then copies
        /// each result row into a new section while summing its amounts.
        /// </summary>
        static DrillSection Build(string heading, int sign, SrcDef d, DateTime fdate, DateTime tdate,
                                  Dictionary<string, object> extra)
        {
            // For f = 1 Apr and t = 30 Apr, DayEnd gives date >= 1 Apr AND date < 1 May; without
            // DayEnd, BETWEEN matches 30 Apr only up to the time carried by @TDATE.
            string ds = d.DayEnd ? "t.date >= @FDATE AND t.date < DATEADD(day,1,@TDATE)"
                                 : "t.date BETWEEN @FDATE AND @TDATE";
            string del = d.DelMode == 0 ? " AND ISNULL(t.deleted,0) = 0"
                       : d.DelMode == 1 ? " AND t.deleted = 0" : "";
            string join = d.InnerPmas ? "INNER JOIN" : "LEFT JOIN";

            // ISNULL turns missing amounts into 0 and BOOK is a constant per source. Under LEFT
            // JOIN a bill with no matching pmas code still appears, with null PARTY and GSTIN that
            // become "" below.
            string sql = "SELECT t." + d.Bill + " AS BILLNO, t.date AS BILLDATE, pmas.name AS PARTY, pmas.gstin AS GSTIN, " +
                         "ISNULL(t." + d.Cgst + ",0) AS CGST, ISNULL(t." + d.Sgst + ",0) AS SGST, ISNULL(t." + d.Igst + ",0) AS IGST, " +
                         "ISNULL(t." + d.Taxable + ",0) AS TAXABLE, ISNULL(t." + d.Amt + ",0) AS NETAMT, '" + d.Book + "' AS BOOK, t.unq AS UNQ " +
                         "FROM " + d.Table + " t " + join + " pmas ON t." + d.Party + " = pmas.code " +
                         "WHERE " + ds + " AND CAST(t.firmcode AS varchar(20)) = @FIRMCODE" + del + " " + d.Where +
                         " ORDER BY t.date, t." + d.Bill;

            var src = new DataTable();
            using (var con = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@FDATE", fdate);
                cmd.Parameters.AddWithValue("@TDATE", tdate);
                // The query casts t.firmcode to varchar(20) before comparing, so the firm code
                // parameter is matched as text.
                cmd.Parameters.AddWithValue("@FIRMCODE", C_GLOBAL.c_code);
                // Extra keys must match the @names used in d.Where, such as @STATE; null values
                // are sent as DBNull.
                if (extra != null)
                    foreach (var kv in extra) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
                new SqlDataAdapter(cmd).Fill(src);
            }

            var sec = new DrillSection { Heading = heading, Sign = sign, Data = NewTable() };
            foreach (DataRow r in src.Rows)
            {
                var row = sec.Data.NewRow();
                row["BILLNO"] = Convert.ToString(r["BILLNO"]).Trim();
                DateTime bd;
                object dv = r["BILLDATE"];
                // BILLDATE may come back as a DateTime or as text; text that does not parse is
                // stored as DBNull rather than failing the row.
                if (dv is DateTime) row["BILLDATE"] = (DateTime)dv;
                else if (DateTime.TryParse(Convert.ToString(dv), out bd)) row["BILLDATE"] = bd;
                else row["BILLDATE"] = DBNull.Value;
                row["PARTY"] = Convert.ToString(r["PARTY"]).Trim();
                row["GSTIN"] = Convert.ToString(r["GSTIN"]).Trim();
                row["CGST"] = ToDec(r["CGST"]);
                row["SGST"] = ToDec(r["SGST"]);
                row["IGST"] = ToDec(r["IGST"]);
                row["TAXABLE"] = ToDec(r["TAXABLE"]);
                row["NETAMT"] = ToDec(r["NETAMT"]);
                row["BOOK"] = Convert.ToString(r["BOOK"]).Trim();
                row["UNQ"] = Convert.ToString(r["UNQ"]).Trim();
                sec.Data.Rows.Add(row);
                // The totals add the same ToDec values stored in the row, so they always equal the
                // column sums of Data.
                sec.Cgst += ToDec(r["CGST"]); sec.Sgst += ToDec(r["SGST"]); sec.Igst += ToDec(r["IGST"]);
                sec.Taxable += ToDec(r["TAXABLE"]); sec.Net += ToDec(r["NETAMT"]);
            }
            return sec;
        }

        /// <summary>
        /// Checks INFORMATION_SCHEMA by table and column name in any schema; any exception is
        /// reported as the column not existing.
        /// </summary>
        static bool ColumnExists(string tableName, string columnName)
        {
            try
            {
                using (var con = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(
                    @"
SELECT COUNT(*)
FROM INFORMATION_SCHEMA.COLUMNS
WHERE TABLE_NAME = @T AND COLUMN_NAME = @C", con))
                {
                    cmd.Parameters.AddWithValue("@T", tableName);
                    cmd.Parameters.AddWithValue("@C", columnName);
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch
            {
                // If anything goes wrong (permissions, etc.), treat as not existing
                return false;
            }
        }
        // ------------------------------------------------------------------
        // Table 3.1(a)  -  Outward taxable supplies (other than zero rated,
        //                  nil rated and exempted, and reverse charge)
        // ------------------------------------------------------------------
        public static List<DrillSection> OutwardTaxable(DateTime f, DateTime t)
        {
            // Table 3.1(a) uses four sections in a fixed order: sales and debit notes carry Sign
            // +1, returns and credit notes -1, and only notes with tax above 0.05 are listed.
            var s = new List<DrillSection>();
            s.Add(Build("SALES  (Add)", 1, JBill(), f, t, null));
            s.Add(Build("SALES RETURN  (Less)", -1, JBillRet(), f, t, null));
            s.Add(Build("CREDIT NOTE  (Less)", -1, GstNote("S", "C", true, 0), f, t, null));
            s.Add(Build("DEBIT NOTE  (Add)", 1, GstNote("S", "D", true, 0), f, t, null));
            return s;
        }

        // ------------------------------------------------------------------
        // Table 3.1(d)  -  Inward supplies liable to reverse charge
        // ------------------------------------------------------------------
        public static List<DrillSection> ReverseCharge(DateTime f, DateTime t)
        {
            var s = new List<DrillSection>();
            // A bill is listed only when revcharge equals 1, so a NULL revcharge falls out here,
            // and its three taxes must total more than 0.05.
            s.Add(Build("PURCHASE - REVERSE CHARGE  (Add)", 1,
                Purc(" AND t.revcharge = 1 AND (t.tcgst + t.tsgst + t.tigst) > 0.05"), f, t, null));
            return s;
        }

        // ------------------------------------------------------------------
        // Table 4(A)(5) - All other ITC
        // ------------------------------------------------------------------
        public static List<DrillSection> AllOtherItc(DateTime f, DateTime t)
        {
            var s = new List<DrillSection>();
            // ISNULL(revcharge,0) = 0 counts NULL as a normal purchase. The purchase notes use
            // DelMode 1 and no tax threshold; debit notes deduct and credit notes add, the reverse
            // of the sales side.
            s.Add(Build("PURCHASE  (Add)", 1, Purc(" AND ISNULL(t.revcharge,0) = 0"), f, t, null));
            s.Add(Build("PURCHASE DEBIT NOTE  (Less)", -1, GstNote("P", "D", false, 1), f, t, null));
            s.Add(Build("PURCHASE RETURN  (Less)", -1, PurcRet(" AND ISNULL(t.revcharge,0) = 0"), f, t, null));
            s.Add(Build("PURCHASE CREDIT NOTE  (Add)", 1, GstNote("P", "C", false, 1), f, t, null));
            return s;
        }

        // ------------------------------------------------------------------
        // ITC reversal output
        //  - Blocked ITC (16(4), Sec 17(5) POS rules)   -> base rows
        //  - RCM reversal                                -> separate drill rows
        //  - Capital goods Rule 43                       -> separate drill rows
        // ------------------------------------------------------------------
        public static List<DrillSection> ItcReversal(DateTime f, DateTime t, bool includeRcm, bool includeCapital,
                                                     decimal capitalPercent, out string warning)
        {
            // The warning stays empty unless the purc column is missing; in that case the list is
            // returned empty.
            warning = "";
            var s = new List<DrillSection>();

            // itc_eligibility codes: 3 = capital goods, 4/5/6 = blocked ITC.
            if (!ColumnExists("purc", "itc_eligibility"))
            {
                warning = "Column 'itc_eligibility' was not found in table PURC, so no reversal records can be listed.";
                return s;
            }

            // The return table is checked on its own; when it lacks the column, every return
            // section is left out while the purchase sections are still listed.
            bool hasItcRet = ColumnExists("purc_return", "itc_eligibility");

            string blockedWhere = " AND ISNULL(t.itc_eligibility,0) IN (4,5,6)";

            s.Add(Build("BLOCKED ITC PURCHASE - Sec 17(5) / 16(4) / POS rules  (Add to reversal)", 1,
                Purc(" AND ISNULL(t.revcharge,0) = 0" + blockedWhere), f, t, null));
            if (hasItcRet)
                s.Add(Build("BLOCKED ITC PURCHASE RETURN  (Less)", -1,
                    PurcRet(" AND ISNULL(t.revcharge,0) = 0" + blockedWhere), f, t, null));

            // The reverse charge sections are added only when includeRcm is set, and they use the
            // same blocked codes with revcharge = 1.
            if (includeRcm)
            {
                s.Add(Build("BLOCKED ITC - REVERSE CHARGE PURCHASE  (Add to reversal)", 1,
                    Purc(" AND ISNULL(t.revcharge,0) = 1" + blockedWhere), f, t, null));
                if (hasItcRet)
                    s.Add(Build("BLOCKED ITC - REVERSE CHARGE PURCHASE RETURN  (Less)", -1,
                        PurcRet(" AND ISNULL(t.revcharge,0) = 1" + blockedWhere), f, t, null));
            }

            if (includeCapital)
            {
                string capWhere = " AND ISNULL(t.itc_eligibility,0) IN (3)";
                // Label text only: 12.5 becomes "12.5%" and 10 becomes "10%".
                string pct = capitalPercent.ToString("0.##") + "%";
                var c1 = Build("CAPITAL GOODS PURCHASE - Rule 43 (" + pct + " of ITC reversed)", 1,
                    Purc(" AND ISNULL(t.revcharge,0) = 0" + capWhere), f, t, null);
                // The rows and totals stay at full value; the caller must use Factor to take the
                // percentage.
                c1.Factor = capitalPercent / 100m;
                s.Add(c1);
                if (hasItcRet)
                {
                    var c2 = Build("CAPITAL GOODS PURCHASE RETURN  (Less, " + pct + ")", -1,
                        PurcRet(" AND ISNULL(t.revcharge,0) = 0" + capWhere), f, t, null);
                    c2.Factor = capitalPercent / 100m;
                    s.Add(c2);
                }
            }

            return s;
        }

        // ------------------------------------------------------------------
        // Table 5  -  Details of unregistered persons, column 12 (Place of supply)
        // ------------------------------------------------------------------
        public static List<DrillSection> UnregByState(DateTime f, DateTime t, string state)
        {
            // Unregistered means a pmas GSTIN whose trimmed length is not 15. The party's
            // statecode must also differ from the company's and its state must equal the given
            // one, with null treated as "".
            string where = " AND LEN(LTRIM(RTRIM(pmas.gstin))) <> 15 AND pmas.statecode <> @COMPSTATE AND ISNULL(pmas.state,'') = @STATE";
            var extra = new Dictionary<string, object>
            {
                { "@COMPSTATE", C_GLOBAL.c_statecode },
                { "@STATE", state ?? "" }
            };

            // Sales and returns replace Where and are switched to INNER JOIN with DelMode 1. The
            // notes already get DelMode 1 from GstNote and append to their vtype, type and tax
            // filters.
            var js = JBill(); js.InnerPmas = true; js.DelMode = 1; js.Where = where;
            var jr = JBillRet(); jr.InnerPmas = true; jr.DelMode = 1; jr.Where = where;
            var dc = GstNote("S", "C", true, 1); dc.InnerPmas = true; dc.Where += where;
            var de = GstNote("S", "D", true, 1); de.InnerPmas = true; de.Where += where;

            var s = new List<DrillSection>();
            s.Add(Build("SALES  (Add)", 1, js, f, t, extra));
            s.Add(Build("SALES RETURN  (Less)", -1, jr, f, t, extra));
            s.Add(Build("CREDIT NOTE  (Less)", -1, dc, f, t, extra));
            s.Add(Build("DEBIT NOTE  (Add)", 1, de, f, t, extra));
            return s;
        }

        // ------------------------------------------------------------------
        // Table 4(D)(2)  -  Ineligible for input tax credit
        // "IN"  = in-state purchases without GST
        // "OUT" = out-of-state purchases without GST
        // ------------------------------------------------------------------
        public static List<DrillSection> PurchaseWithoutGst(DateTime f, DateTime t, string mode)
        {
            // A bill whose three taxes total under 0.005 is treated as carrying no GST.
            string baseWhere = " AND (ISNULL(t.tcgst,0) + ISNULL(t.tsgst,0) + ISNULL(t.tigst,0)) < 0.005";
            var extra = new Dictionary<string, object> { { "@STATECODE", C_GLOBAL.c_statecode } };
            var s = new List<DrillSection>();

            // "BOTH" yields the in-state section then the out-of-state one; any other mode returns
            // an empty list.
            if (mode == "IN" || mode == "BOTH")
            {
                var pj = Purc(baseWhere + " AND pmas.statecode = @STATECODE");
                // DayEnd is switched off here, so the purchase date uses BETWEEN, and DelMode 2
                // applies no deleted filter at all.
                pj.DayEnd = false; pj.InnerPmas = true; pj.DelMode = 2;
                s.Add(Build("PURCHASE WITHOUT GST - IN STATE", 1, pj, f, t, extra));
            }
            if (mode == "OUT" || mode == "BOTH")
            {
                var pj = Purc(baseWhere + " AND pmas.statecode <> @STATECODE");
                pj.DayEnd = false; pj.InnerPmas = true; pj.DelMode = 2;
                s.Add(Build("PURCHASE WITHOUT GST - OUT OF STATE", 1, pj, f, t, extra));
            }
            return s;
        }
    }
}
