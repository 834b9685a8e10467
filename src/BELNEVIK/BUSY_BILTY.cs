/*
 * Loads bills for a chosen date and bill-number range from an Access file, turns each into a
 * record, posts each to a web API and writes the returned number back. Leaving the date box fills
 * the range from MIN/MAX of tran1. Call Data runs one joined Access query, filtered by the
 * transporter GSTINs in the company table, merges per-voucher bale details, and binds the list to
 * both the grid and _currentRecords. Generate walks that list: it POSTs JSON, writes the returned
 * number to VchOtherInfo.GrNo in Access and inserts a biltydata row through DatabaseHelper.
 * _accessDbPath must be loaded first, and consignor and rate lookups are cached for the life of
 * the form.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using YourAppNamespace;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Forms;
using WindowsFormsApp;

namespace BELNEVIK
{
    public partial class BUSY_BILTY : BaseForm2
    {
        // Access DB ka full path company table ke BUSY_DB_PATH column se
        // current firmcode (C_GLOBAL.c_code) ke hisaab se aata hai.
        private string _accessDbPath;
        /// <summary>
        /// Passed as the vchtype parameter to every tran1 query (min/max, main load, bale details),
        /// so all three read the same kind of voucher; changing it here changes them together.
        /// </summary>
        private string _vchType = "9";
        /// <summary>
        /// Filled by LoadCompanyInfo on first use and kept for the life of the form. This includes
        /// an all-empty instance if the first lookup failed, so a different firmcode needs a new
        /// form.
        /// </summary>
        private CompanyInfo _companyInfo;
        /// <summary>
        /// Keyed by the formatted destination pincode. Entries are stored even when TPTCITYMAS has
        /// no row or the query fails (as empty strings), so each pincode reaches the database at
        /// most once per form.
        /// </summary>
        private Dictionary<string, (string TptRate, string TptSRate)> _cityMasCache = new Dictionary<string, (string TptRate, string TptSRate)>();

        // Last loaded bill records — "Generate" button inhi par API fire karta hai.
        private List<BiltyRecord> _currentRecords;

        // Web API — JSON POST, Bearer auth. Har bilty gr create karne ke liye ek POST.
        private const string ApiBaseUrl = "http://lrapi.example/api/v1/";
        private const string ApiBearerToken = "YOUR_API_BEARER_TOKEN";

        // Testing par POST hamesha LRTESTING URL par jata hai.
        private const string TestingTptGstin = "LRTESTING";
        public BUSY_BILTY()
        {
            InitializeComponent();
        }

        private void BUSY_BILTY_Load(object sender, EventArgs e)
        {
            try
            {
                // Grid columns are built before the path check, so the grid has its layout even
                // when the Access file cannot be found.
                SetupGrid();
                // When no usable path is found, the Leave handler is not attached and the range
                // boxes are never auto-filled from the date.
                if (!LoadAccessDbPath()) return;
                // Subscribed here and not in the designer, so it exists only after a path has been
                // validated.
                dtBILLDATE.Leave += dtBILLDATE_Leave;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form load error: " + ex.Message);
            }
        }

        // ---------------- Access DB path (company table se) ----------------
        private bool LoadAccessDbPath()
        {
            // Returns true only when the company row for C_GLOBAL.c_code gives a non-blank path to
            // an existing file. A SQL error, missing row, blank value or missing file shows a
            // message and returns false. _accessDbPath is assigned before the checks, so it may
            // still hold a path that does not exist.
            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(BUSY_DB_PATH,'') AS BUSY_DB_PATH FROM company WHERE code = @firmcode", con))
                    {
                        cmd.Parameters.AddWithValue("@firmcode", C_GLOBAL.c_code);
                        object result = cmd.ExecuteScalar();
                        // ExecuteScalar gives null when no company row matches, and ISNULL in the
                        // query turns a NULL column into '', so both cases end at the blank check
                        // below.
                        _accessDbPath = result != null ? result.ToString().Trim() : null;

                        if (string.IsNullOrWhiteSpace(_accessDbPath))
                        {
                            MessageBox.Show("Is firmcode ke liye Access DB ka path set nahi hai (BUSY_DB_PATH khali hai).");
                            return false;
                        }
                        // Existence is checked only once, at load. Each later OleDb call opens the
                        // file afresh, so it must stay at this path.
                        if (!File.Exists(_accessDbPath))
                        {
                            MessageBox.Show("Access DB file nahi mili is path par:\n" + _accessDbPath);
                            return false;
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Company path load error: " + ex.Message);
                return false;
            }
        }
        // ---------------- Allowed transporter GSTIN list (company table se) ----------------
        private HashSet<string> LoadAvailableTransportGstins()
        {
            // Case-insensitive, so GSTINs that differ only in letter case count once and add only
            // one IN placeholder later.
            HashSet<string> set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // Reads GSTIN from every company row, not only the current firm's, so bills
                    // whose transporter matches any firm's GSTIN pass the filter. Blank values are
                    // skipped.
                    using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(GSTIN,'') AS GSTIN FROM company", con))
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            string gstin = dr["GSTIN"].ToString().Trim();
                            if (!string.IsNullOrWhiteSpace(gstin))
                            {
                                set.Add(gstin);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Company table se transporter GSTIN list load karne me error: " + ex.Message);
            }

            // After an error the set may be empty or partial. An empty set makes
            // LoadDataFromAccess clear the grid and stop.
            return set;
        }

        // ---------------- Consignor (company row of current firmcode) ----------------
        // Bill ka consignor = jo company login/logged-in hai (us firmcode ki row).
        // code = C_GLOBAL.c_code ke hisaab se 'company' table me se.
        private CompanyInfo LoadCompanyInfo()
        {
            // A cache hit returns the same instance. Records copy its strings when they are built,
            // so later edits to this object do not reach records that already exist.
            if (_companyInfo != null) return _companyInfo;

            var info = new CompanyInfo();
            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(GSTIN,'') AS RGSTIN, ISNULL(NAME,'') AS RNAME, ISNULL(CITY,'') AS FSTATION, ISNULL(ADD1,'') AS RADD1, ISNULL(ADD2,'') AS RADD2, ISNULL(STATE,'') AS RSTATE FROM company WHERE code = @firmcode", con))
                    {
                        cmd.Parameters.AddWithValue("@firmcode", C_GLOBAL.c_code);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first matching row is read. With no match, all six fields
                            // stay empty strings, and those blanks flow into the JSON and the
                            // biltydata insert.
                            if (dr.Read())
                            {
                                info.RGstin = dr["RGSTIN"].ToString();
                                info.RName = dr["RNAME"].ToString();
                                info.FStation = dr["FSTATION"].ToString();
                                info.RAdd1 = dr["RADD1"].ToString();
                                info.RAdd2 = dr["RADD2"].ToString();
                                info.RState = dr["RSTATE"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Consignor (company) info load karne me error: " + ex.Message);
            }
            // Stored even after an exception, so a failed lookup is not retried until a new form
            // is opened.
            _companyInfo = info;
            return _companyInfo;
        }

        // ---------------- TPTCITYMAS rate lookup by PIN ----------------
        // PIN (VchOtherInfo.PINCODE) se TPTCITYMAS.TPTRATE aur TPTCITYMAS.TPTSRATE nikalta hai.
        // Result ko cache me rakhta hai taaki har row ke liye dubara query na ho.
        private (string TptRate, string TptSRate) LoadCityMasRates(string pincode)
        {
            // A blank pincode skips both the database and the cache and yields empty rates, which
            // CalculateFreight then treats as zero.
            if (string.IsNullOrWhiteSpace(pincode)) return ("", "");

            if (_cityMasCache.TryGetValue(pincode, out var cached))
            {
                return cached;
            }

            string tptrate = "";
            string tptsrate = "";
            try
            {
                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // ISNULL turns missing rates into 0. So a row with NULL rates gives "0", while
                    // no row at all gives ""; both lead to zero freight.
                    using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(TPTRATE,0) AS TPTRATE, ISNULL(TPTSRATE,0) AS TPTSRATE FROM TPTCITYMAS WHERE PIN = @pin", con))
                    {
                        cmd.Parameters.Add("@pin", SqlDbType.VarChar, 10).Value = pincode;
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // If several rows share the PIN, only the first one returned is used.
                            if (dr.Read())
                            {
                                tptrate = dr["TPTRATE"].ToString();
                                tptsrate = dr["TPTSRATE"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("TPTCITYMAS se TPTRATE/TPTSRATE load karne me error (PIN=" + pincode + "): " + ex.Message);
            }

            var result = (tptrate, tptsrate);
            _cityMasCache[pincode] = result;
            return result;
        }

        // ---------------- helpers ----------------
        private string GetAccessConnectionString(string path)
        {
            // The extension is lower-cased, so '.ACCDB' also selects ACE. Any other extension,
            // including none, falls through to the Jet 4.0 provider.
            string ext = System.IO.Path.GetExtension(path).ToLowerInvariant();

            // .accdb = ACE format (Access 2007+), baaki (.mdb) = Jet format
            if (ext == ".accdb")
            {
                return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
            }

            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
        }

        private void SetupGrid()
        {
            // Columns are defined by hand with auto-generation off, so only these sixteen appear.
            // Each binds to a BiltyRecord property by exact DataPropertyName, so a renamed
            // property leaves its column blank.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;

            // Clearing first means a second call rebuilds the columns rather than appending
            // duplicates.
            dataGridView1.Columns.Clear();
            dataGridView1.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn { HeaderText = "Bill No", Name="BILLNO", DataPropertyName="BillNo", Width=80 },
                new DataGridViewTextBoxColumn { HeaderText = "Consignee", Name="ENAME", DataPropertyName="EName", Width=160 },
                new DataGridViewTextBoxColumn { HeaderText = "Transport", Name="TPTNAME", DataPropertyName="TptName", Width=120 },
                new DataGridViewTextBoxColumn { HeaderText = "Quality", Name="QNAME", DataPropertyName="QName", Width=100 },
                new DataGridViewTextBoxColumn { HeaderText = "E-Way Bill No", Name="EWAYBILLNO", DataPropertyName="EwayBillNo", Width=110 },
                new DataGridViewTextBoxColumn { HeaderText = "Ship Name", Name="SHIPNAME", DataPropertyName="ShipName", Width=140 },
                new DataGridViewTextBoxColumn { HeaderText = "Destination", Name="DEST", DataPropertyName="Dest", Width=100 },
                new DataGridViewTextBoxColumn { HeaderText = "Bales", Name="PCS", DataPropertyName="Pcs", Width=70 },
                new DataGridViewTextBoxColumn { HeaderText = "Bale No", Name="BALENO", DataPropertyName="BaleNo", Width=150 },
                new DataGridViewTextBoxColumn { HeaderText = "Than", Name="THAN", DataPropertyName="Than", Width=90 },
                new DataGridViewTextBoxColumn { HeaderText = "Rate", Name="BILLRATE", DataPropertyName="BillRate", Width=90 },
                new DataGridViewTextBoxColumn { HeaderText = "Token Name", Name="QTOKEN", DataPropertyName="QToken", Width=120 },
                new DataGridViewTextBoxColumn { HeaderText = "GR Date", Name="GRDATE", DataPropertyName="GrDate", Width=90 },
                new DataGridViewTextBoxColumn { HeaderText = "Freight", Name="FREIGHT", DataPropertyName="Freight", Width=80 },
                new DataGridViewTextBoxColumn { HeaderText = "Web Ref", Name="WEBREFID", DataPropertyName="WebRefId", Width=90 },
                new DataGridViewTextBoxColumn { HeaderText = "Press", Name="PRESS", DataPropertyName="Press", Width=100 }
            });
        }

        // ---------------- date leave -> min/max bill range ----------------
        private void dtBILLDATE_Leave(object sender, EventArgs e)
        {
            // Only text that matches dd/MM/yyyy exactly is accepted. Anything else returns
            // silently and leaves the range boxes and the grid as they were.
            if (!DateTime.TryParseExact(
                    dtBILLDATE.Text.Trim(),
                    "dd/MM/yyyy",
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out DateTime date1))
            {
                return;
            }

            LoadMinMaxAutoVchNo(date1);
        }

        private void LoadMinMaxAutoVchNo(DateTime date1)
        {
            try
            {
                // Min and max are taken over tran1.autovchno for that exact date and the
                // configured vchtype. The boxes therefore hold AutoVchNo values, which
                // LoadDataFromAccess compares against Tran1.AutoVchNo.
                string connStr = GetAccessConnectionString(_accessDbPath);

                // Sirf purchase vouchers: vchtype = _vchType (Tran1.vchtype).
                string query = "SELECT MIN(autovchno) AS minv, MAX(autovchno) AS maxv FROM tran1 WHERE date = ? AND vchtype = ?";

                using (OleDbConnection conn = new OleDbConnection(connStr))
                using (OleDbCommand cmd = new OleDbCommand(query, conn))
                {
                    // OleDb binds by position, not by name: the first parameter added fills the
                    // first '?', so this order must match the SQL. The time is stripped so the
                    // value matches dates stored without a time part.
                    cmd.Parameters.AddWithValue("?date1", date1.Date);
                    cmd.Parameters.AddWithValue("?stype1", _vchType);

                    conn.Open();
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        // MIN/MAX over no rows returns one row of NULLs, not zero rows, so the
                        // DBNull checks are what detect a date with no vouchers.
                        if (dr.Read() && dr["minv"] != DBNull.Value && dr["maxv"] != DBNull.Value)
                        {
                            FROMBILLNO.Text = dr["minv"].ToString();
                            TOBILLNO.Text = dr["maxv"].ToString();
                        }
                        else
                        {
                            FROMBILLNO.Text = "";
                            TOBILLNO.Text = "";
                            MessageBox.Show("Is date ke liye koi record nahi mila.");
                        }
                    }
                }

                // Only the grid is cleared. _currentRecords still holds the previous list, so
                // Generate can post it until Call Data runs again.
                dataGridView1.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Min/Max load karne me error: " + ex.Message);
            }
        }

        // ---------------- decimal parse helpers ----------------
        private static decimal ParseDecimalSafe(string val)
        {
            // NumberStyles.Any with the invariant culture accepts signs, thousands commas and a
            // '.' decimal point, e.g. "1,250.50" -> 1250.50. Null or unparsable text gives 0, so a
            // bad value is stored as zero instead of failing the insert.
            return decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0;
        }

        // ---------------- biltydata (SQL) save ----------------
        // grNo = API se aaya hua web ref id.
        private void SaveBiltyDataRecord(BiltyRecord rec, string grNo)
        {
            try
            {
                // Parsed with the current culture; text that is not a number leaves biltyno at 0.
                // From Generate only digit strings arrive, e.g. "12345" -> 12345.
                decimal.TryParse(grNo, out decimal biltyno);

                using (SqlConnection con = YourAppNamespace.DatabaseHelper.OpenConnection())
                {
                    // One row per posted bill. Numeric columns pass through ParseDecimalSafe, and
                    // the record's text fields send '' in place of null.
                    using (SqlCommand cmd = new SqlCommand(
                        @"INSERT INTO biltydata (billno, biltyno, fyear, tptgstin, egstin, firmcode, rname, ename, rgstin, tokenname, qname, bales, baleno, tptsrate, tptrate, freight, fstation, tstation, weight, shipname, shipgstin) 
                          VALUES (@billno, @biltyno, @fyear, @tptgstin, @egstin, @firmcode, @rname, @ename, @rgstin, @tokenname, @qname, @bales, @baleno, @tptsrate, @tptrate, @freight, @fstation, @tstation, @weight, @shipname, @shipgstin)", con))
                    {
                        cmd.Parameters.AddWithValue("@billno", rec.BillNo ?? "");
                        cmd.Parameters.AddWithValue("@biltyno", biltyno);
                        // fyear and firmcode come from global state at the moment of saving, not
                        // from the record.
                        cmd.Parameters.AddWithValue("@fyear", WindowsFormsApp.COMPSELECT.shortydesc1);
                        cmd.Parameters.AddWithValue("@tptgstin", rec.TptGstin ?? "");
                        cmd.Parameters.AddWithValue("@egstin", rec.EGstin ?? "");
                        cmd.Parameters.AddWithValue("@firmcode", C_GLOBAL.c_code);
                        cmd.Parameters.AddWithValue("@rname", rec.RName ?? "");
                        cmd.Parameters.AddWithValue("@ename", rec.EName ?? "");
                        cmd.Parameters.AddWithValue("@rgstin", rec.RGstin ?? "");
                        cmd.Parameters.AddWithValue("@tokenname", rec.QToken ?? "");
                        cmd.Parameters.AddWithValue("@qname", rec.QName ?? "");
                        cmd.Parameters.AddWithValue("@bales", ParseDecimalSafe(rec.NsBales));
                        cmd.Parameters.AddWithValue("@baleno", rec.BaleNo ?? "");
                        cmd.Parameters.AddWithValue("@tptsrate", ParseDecimalSafe(rec.TptSRate));
                        cmd.Parameters.AddWithValue("@tptrate", ParseDecimalSafe(rec.TptRate));
                        cmd.Parameters.AddWithValue("@freight", ParseDecimalSafe(rec.Freight));
                        cmd.Parameters.AddWithValue("@fstation", rec.FStation ?? "");
                        // tstation takes the record's Dest, while fstation takes the company city
                        // that was copied into the record.
                        cmd.Parameters.AddWithValue("@tstation", rec.Dest ?? "");
                        cmd.Parameters.AddWithValue("@weight", ParseDecimalSafe(rec.Weight));
                        cmd.Parameters.AddWithValue("@shipname", rec.ShipName ?? "");
                        cmd.Parameters.AddWithValue("@shipgstin", rec.ShipGstin ?? "");

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so buttonGENERATE_Click still counts the
                // bill as a success and keeps its WebRefId.
                MessageBox.Show("Bill " + rec.BillNo + " — biltydata (SQL) table me save karne me error: " + ex.Message);
            }
        }

        // ---------------- load data from Access DB ----------------
        private void LoadDataFromAccess(int fromVch, int toVch)
        {
            try
            {
                // Read fresh on every Call Data, so edits to the company table apply without
                // reopening the form.
                HashSet<string> allowedGstins = LoadAvailableTransportGstins();

                // An empty set would leave the IN list with no placeholders, so the load stops
                // here and clears both the grid and _currentRecords.
                if (allowedGstins.Count == 0)
                {
                    MessageBox.Show("Company table me koi transporter GSTIN nahi mila — filter apply nahi ho sakta.");
                    dataGridView1.DataSource = null;
                    _currentRecords = null;
                    return;
                }

                // IN (?,?,?) clause banayenge — Access OleDb named parameters follow nahi karta,
                // isliye clause me "?" placeholders use karenge aur OleDbParameter unke order (positional) me add karenge.
                string inClause = string.Join(",", allowedGstins.Select(_ => "?"));

                string connStr = GetAccessConnectionString(_accessDbPath);
                DataTable dtRaw = new DataTable();

                // Every join is INNER. A bill appears only if it has an address row, GST item
                // summary, other-info row, a Tran10 row whose C1 equals its transport name, a
                // billing row with a known state, and an item description; missing any of these
                // drops it silently. Item-level joins return several rows per bill.
                using (OleDbConnection conn = new OleDbConnection(connStr))
                using (OleDbCommand cmd = new OleDbCommand(
                    "SELECT Tran1.Vchcode, Tran1.AutoVchNo, Trim(Tran1.VchNo) AS billno, " +
                    "Master1.Name AS ename, MasterAddressInfo.GSTNO AS egstin, " +
                    "100 AS weight, " +
                    "Tran1.vchamtbasecur AS billamt, " +
                    "VchOtherInfo.Transport AS tptname, Master1_1.Name AS qname, " +
                    "VchOtherInfo.Form31No AS ewaybillno, VchOtherInfo.GRDATE AS grdate, " +
                    "BillingDet.PartyName AS shipname, BillingDet.GSTNO AS shipgstin, " +
                    "VchOtherInfo.station AS dest, VchOtherInfo.PINCODE AS destpincode, " +
                    "VchOtherInfo.OF1 AS bales, VchOtherInfo.GrNo AS grno, Space(20) AS press, " +
                    "ItemDesc.Desc4 AS tokenname, " +
                    // Tran10.C2 (transporter GSTIN) do jagah use hoti hai: SELECT mein display ke liye alias "tptgstin",
                    // aur WHERE mein exact filter ke liye — dono expression jaisa ek hi rehta hai (alias WHERE me reuse nahi ho sakta).
                    "Tran10.C2 AS tptgstin, " +
                    "0 AS cgst, 0 AS sgst, " +
                    "VchGSTSumItemWise.HSNCode AS hsn, " +
                    "VchGSTSumItemWise.TaxableAmt AS taxableamt, " +
                    "VchGSTSumItemWise.TaxAmt AS igst, " +
                    // NETT_MTR = item ki main quantity.
                    "VchGSTSumItemWise.ItemMainQty AS nettmtr, " +
                    // E-Invoice (IRN/Ack) — Access Tran1 table me EInvAckNo, EInvIRN columns.
                    "Tran1.EInvAckNo AS ackno, Tran1.EInvIRN AS irn, " +
                    // ShipState = BillingDet.StateCode -> Master1.Code -> Name
                    "Master1_2.Name AS shipstate " +
                    "FROM (((((((Tran1 " +
                    "INNER JOIN (Master1 INNER JOIN MasterAddressInfo ON Master1.Code = MasterAddressInfo.MasterCode) ON Tran1.MasterCode1 = Master1.Code) " +
                    "INNER JOIN VchGSTSumItemWise ON Tran1.VchCode = VchGSTSumItemWise.VchCode) " +
                    "INNER JOIN Master1 AS Master1_1 ON VchGSTSumItemWise.ItemCode = Master1_1.Code) " +
                    "INNER JOIN VchOtherInfo ON Tran1.VchCode = VchOtherInfo.VchCode) " +
                    "INNER JOIN Tran10 ON VchOtherInfo.Transport = Tran10.C1) " +
                    "INNER JOIN BillingDet ON Tran1.VchCode = BillingDet.VchCode) " +
                    "INNER JOIN Master1 AS Master1_2 ON BillingDet.StateCode = Master1_2.Code) " +
                    "INNER JOIN ItemDesc ON Tran1.VchCode = ItemDesc.VchCode " +
                    "WHERE Tran1.VchType = ? AND Tran1.AutoVchNo >= ? AND Tran1.AutoVchNo <= ? " +
                    "AND Tran10.C2 IN (" + inClause + ") " +
                    "ORDER BY Tran1.AutoVchNo", conn))
                {
                    // The order follows the '?' marks in the SQL: vchtype, from, to, then the
                    // GSTINs. The IN placeholders are all identical, so only their count has to
                    // match the set.
                    cmd.Parameters.AddWithValue("?stype1", _vchType);
                    cmd.Parameters.AddWithValue("?fromvch", fromVch);
                    cmd.Parameters.AddWithValue("?tovch", toVch);

                    // IN clause ke har '?' ke liye ek gstin parameter, usi order me.
                    foreach (string gstin in allowedGstins)
                    {
                        cmd.Parameters.AddWithValue("?gstin", gstin);
                    }

                    conn.Open();
                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        da.Fill(dtRaw);
                    }
                }

                List<BiltyRecord> records = BuildBiltyRecords(dtRaw);

                if (records.Count > 0)
                {
                    // Bale details are fetched for the VchCode span of the loaded bills, e.g.
                    // codes 40, 47 and 52 query 40 to 52. Codes in between that are not loaded
                    // bills are read but never looked up.
                    int minVch = records.Min(x => x.VchCode);
                    int maxVch = records.Max(x => x.VchCode);
                    var baleDict = LoadBaleDetails(minVch, maxVch);
                    foreach (var rec in records)
                    {
                        // Bills without ItemParamDet rows keep the empty BaleNo, Than and BillRate
                        // set in BuildBiltyRecords.
                        if (baleDict.TryGetValue(rec.VchCode, out var details))
                        {
                            rec.BaleNo = details.BaleNoAgg;
                            rec.LongBaleNo = details.BaleNoAgg;
                            rec.Than = details.ThanAgg;
                            rec.BillRate = details.RateAgg;
                        }
                    }
                }

                // The list is bound directly and BiltyRecord raises no change events. Later
                // property changes do not show until the grid is rebound, which Generate does
                // after posting.
                dataGridView1.DataSource = records;
                _currentRecords = records;

                // A zero-count list is still bound and stored, so Generate then reports that
                // nothing is loaded.
                if (records.Count == 0)
                {
                    MessageBox.Show("Is range ke liye koi record nahi mila (ya transporter company table me nahi hai).");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Access DB se data load karne me error: " + ex.Message);
            }
        }

        // ---------------- datatable -> BiltyRecord list ----------------
        private List<BiltyRecord> BuildBiltyRecords(DataTable dtRaw)
        {
            var records = new List<BiltyRecord>();
            // Together with the query's ORDER BY, this keeps the first joined row of each bill and
            // drops the rest. Per-item fields such as hsn, qname, nettmtr and taxableamt therefore
            // come from whichever item row the join returned first.
            var seenAutoVchNos = new HashSet<int>();
            // Loaded once before the loop, so every record gets the same consignor values.
            var company = LoadCompanyInfo();

            foreach (DataRow row in dtRaw.Rows)
            {
                // Convert.ToInt32 throws on a NULL key. That ends the whole build, and the error
                // is reported by LoadDataFromAccess's catch.
                int vchcode = Convert.ToInt32(row["Vchcode"]);
                int autoVchNo = Convert.ToInt32(row["AutoVchNo"]);

                // Ek bill (AutoVchNo) ke liye ek hi record — JOIN ki duplicate rows skip.
                if (seenAutoVchNos.Contains(autoVchNo)) continue;
                seenAutoVchNos.Add(autoVchNo);

                // Bales become an int: NULL or non-integer text such as "5.5" gives "0". Pcs,
                // NsBales, weight and freight all follow that zero.
                string bales = ParseIntSafe(row["bales"]).ToString();
                // Pincode ki value string/number kuch bhi ho sakti hai, safely string banate hain.
                string desPincode = FormatPincode(row["destpincode"]);

                // weight = bales x 100
                int intBales = ParseIntSafe(row["bales"]);
                // e.g. 4 bales -> weight "400".
                string weight = (intBales * 100).ToString();

                // TPTCITYMAS se TPTRATE / TPTSRATE.
                // Freight tab calculate hota hai jab TPT rate ready ho (values defined hone ke baad).
                var rates = LoadCityMasRates(desPincode);
                // Read once because both TaxableAmt and MVal take this value.
                string taxableamt = row["taxableamt"]?.ToString() ?? "";

                // A DataRow indexer returns DBNull.Value, not null, and DBNull.ToString() is "",
                // so a NULL column ends up as "". Cgst and Sgst are always "0" from the query's
                // constant columns, and Press is twenty spaces from Space(20).
                var rec = new BiltyRecord
                {
                    VchCode = vchcode,
                    BillNo = row["billno"]?.ToString() ?? "",
                    EName = row["ename"]?.ToString() ?? "",
                    EGstin = row["egstin"]?.ToString() ?? "",
                    RName = company.RName,
                    RGstin = company.RGstin,
                    FStation = company.FStation,
                    RAdd1 = company.RAdd1,
                    RAdd2 = company.RAdd2,
                    RState = company.RState,
                    Weight = weight,
                    Dest = row["dest"]?.ToString() ?? "",
                    DestPincode = desPincode,
                    Pcs = bales,
                    NsBales = bales,
                    GrDate = row["grdate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["grdate"]),
                    RefId = "",
                    BaleNo = "",
                    LongBaleNo = "",
                    EwayBillNo = row["ewaybillno"]?.ToString() ?? "",
                    BillAmt = row["billamt"]?.ToString() ?? "",
                    QName = row["qname"]?.ToString() ?? "",
                    QToken = row["tokenname"]?.ToString() ?? "",
                    Than = "",
                    Cgst = row["cgst"]?.ToString() ?? "0",
                    Sgst = row["sgst"]?.ToString() ?? "0",
                    Igst = row["igst"]?.ToString() ?? "",
                    TaxableAmt = taxableamt,
                    Tadd = "",
                    Tless = "",
                    BillRate = "",
                    // MVAL = Taxable Amount.
                    MVal = taxableamt,
                    TptName = row["tptname"]?.ToString() ?? "",
                    TptGstin = row["tptgstin"]?.ToString() ?? "",
                    NettMtr = row["nettmtr"]?.ToString() ?? "",
                    Hsn = row["hsn"]?.ToString() ?? "",
                    ShipName = row["shipname"]?.ToString() ?? "",
                    ShipGstin = row["shipgstin"]?.ToString() ?? "",
                    ShipState = row["shipstate"]?.ToString() ?? "",
                    Press = row["press"]?.ToString() ?? "",
                    TptRate = rates.TptRate,
                    TptSRate = rates.TptSRate,
                    AckNo = row["ackno"]?.ToString() ?? "",
                    Irn = row["irn"]?.ToString() ?? ""
                };

                // Freight = Tptrate x no.of Bales — yahan ab TPTRATE ready hai, isliye direct calculate + store.
                rec.Freight = CalculateFreight(rec.NsBales, rec.TptRate);

                records.Add(rec);
            }

            return records;
        }

        // Freight = Tptrate(TPTCITYMAS.TPTRATE) x no.of Bales.
        private static string CalculateFreight(string balesStr, string tptRateStr)
        {
            // Both strings are parsed with the current culture, and a failed parse leaves 0, so
            // blank bales or a blank rate gives "0". e.g. bales "5" and rate "120" -> "600".
            // Output uses the invariant culture, so any fraction is written with '.'.
            decimal.TryParse(balesStr, out decimal bales);
            decimal.TryParse(tptRateStr, out decimal tptRate);
            decimal freight = bales * tptRate;
            return freight.ToString(CultureInfo.InvariantCulture);
        }

        // JSON string value escape helper
        private static string EscapeJson(string s)
        {
            // Null and empty both give ''. Backslashes are doubled before quotes are escaped, so
            // the added backslashes are not doubled again. CR and LF become spaces rather than
            // escape sequences, and all other characters pass through unchanged.
            if (string.IsNullOrEmpty(s)) return "";
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", " ").Replace("\n", " ");
        }

        // JSON fields (isi order me):
        // egstin, rgstin, refid, dest, billno, ewbillno, mval, nettmtr, qname, hsn, tptname,
        // billamt, qtoken, than, cgst, sgst, igst, taxableamt, tadd, tless, billrate, ename, rname, freight,
        // weight, pcs, nsbales, fstation, radd1, radd2, rstate, shipname, shipgstin, press, tptsrate, tptrate,
        // longbaleno, baleno, shipstate, date(dd/MM/yyyy)
        private string BuildJsonPayload(BiltyRecord rec)
        {
            // A bill with no GR date is sent with today's date, while the record itself keeps
            // null.
            DateTime grDate = rec.GrDate ?? DateTime.Now.Date;

            var sb = new StringBuilder();
            // Built by hand: every value, numbers included, is sent as a JSON string, and the
            // field order is fixed by the Append sequence. The last field has no trailing comma.
            sb.Append('{');
            sb.Append("\"egstin\":\"").Append(EscapeJson(rec.EGstin)).Append("\",");
            sb.Append("\"rgstin\":\"").Append(EscapeJson(rec.RGstin)).Append("\",");
            sb.Append("\"refid\":\"").Append(EscapeJson(rec.RefId)).Append("\",");
            sb.Append("\"dest\":\"").Append(EscapeJson(rec.Dest)).Append("\",");
            sb.Append("\"billno\":\"").Append(EscapeJson(rec.BillNo)).Append("\",");
            // "ewbillno" = EwayBillNo (VchOtherInfo.Form31No).
            sb.Append("\"ewbillno\":\"").Append(EscapeJson(rec.EwayBillNo)).Append("\",");
            sb.Append("\"mval\":\"").Append(EscapeJson(rec.MVal)).Append("\",");
            sb.Append("\"nettmtr\":\"").Append(EscapeJson(rec.NettMtr)).Append("\",");
            sb.Append("\"qname\":\"").Append(EscapeJson(rec.QName)).Append("\",");
            sb.Append("\"hsn\":\"").Append(EscapeJson(rec.Hsn)).Append("\",");
            sb.Append("\"tptname\":\"").Append(EscapeJson(rec.TptName)).Append("\",");
            sb.Append("\"billamt\":\"").Append(EscapeJson(rec.BillAmt)).Append("\",");
            sb.Append("\"qtoken\":\"").Append(EscapeJson(rec.QToken)).Append("\",");
            sb.Append("\"than\":\"").Append(EscapeJson(rec.Than)).Append("\",");
            sb.Append("\"cgst\":\"").Append(EscapeJson(rec.Cgst)).Append("\",");
            sb.Append("\"sgst\":\"").Append(EscapeJson(rec.Sgst)).Append("\",");
            sb.Append("\"igst\":\"").Append(EscapeJson(rec.Igst)).Append("\",");
            sb.Append("\"taxableamt\":\"").Append(EscapeJson(rec.TaxableAmt)).Append("\",");
            sb.Append("\"tadd\":\"").Append(EscapeJson(rec.Tadd)).Append("\",");
            sb.Append("\"tless\":\"").Append(EscapeJson(rec.Tless)).Append("\",");
            sb.Append("\"billrate\":\"").Append(EscapeJson(rec.BillRate)).Append("\",");
            sb.Append("\"ename\":\"").Append(EscapeJson(rec.EName)).Append("\",");
            sb.Append("\"rname\":\"").Append(EscapeJson(rec.RName)).Append("\",");
            sb.Append("\"freight\":\"").Append(EscapeJson(rec.Freight)).Append("\",");
            sb.Append("\"weight\":\"").Append(EscapeJson(rec.Weight)).Append("\",");
            sb.Append("\"pcs\":\"").Append(EscapeJson(rec.Pcs)).Append("\",");
            sb.Append("\"nsbales\":\"").Append(EscapeJson(rec.NsBales)).Append("\",");
            sb.Append("\"fstation\":\"").Append(EscapeJson(rec.FStation)).Append("\",");
            sb.Append("\"radd1\":\"").Append(EscapeJson(rec.RAdd1)).Append("\",");
            sb.Append("\"radd2\":\"").Append(EscapeJson(rec.RAdd2)).Append("\",");
            sb.Append("\"rstate\":\"").Append(EscapeJson(rec.RState)).Append("\",");
            sb.Append("\"shipname\":\"").Append(EscapeJson(rec.ShipName)).Append("\",");
            sb.Append("\"shipgstin\":\"").Append(EscapeJson(rec.ShipGstin)).Append("\",");
            sb.Append("\"press\":\"").Append(EscapeJson(rec.Press)).Append("\",");
            sb.Append("\"tptsrate\":\"").Append(EscapeJson(rec.TptSRate)).Append("\",");
            sb.Append("\"tptrate\":\"").Append(EscapeJson(rec.TptRate)).Append("\",");
            sb.Append("\"longbaleno\":\"").Append(EscapeJson(rec.LongBaleNo)).Append("\",");
            sb.Append("\"baleno\":\"").Append(EscapeJson(rec.BaleNo)).Append("\",");
            sb.Append("\"shipstate\":\"").Append(EscapeJson(rec.ShipState)).Append("\",");
            sb.Append("\"date\":\"").Append(grDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)).Append("\"");
            sb.Append('}');
            return sb.ToString();
        }

        // ---------------- "Call Data" button ----------------
        // Range (FROMBILLNO / TOBILLNO pehle auto-fill hote hain date leave par) ke liye data load karta hai.
        private void buttonCALLDATA_Click(object sender, EventArgs e)
        {
            // Both boxes must hold whole numbers. The user can also edit them after the Leave
            // fill, and equal ends load a single bill.
            if (!int.TryParse(FROMBILLNO.Text.Trim(), out int fromVch) || !int.TryParse(TOBILLNO.Text.Trim(), out int toVch))
            {
                MessageBox.Show("From/To Bill No sahi nahi hai. Pehle date select karo.");
                return;
            }

            if (fromVch > toVch)
            {
                MessageBox.Show("From Bill No, To Bill No se bada nahi ho sakta.");
                return;
            }

            // Disabling the form blocks clicks while the synchronous load runs. finally re-enables
            // it even if the load throws.
            Enabled = false;
            try
            {
                LoadDataFromAccess(fromVch, toVch);
            }
            finally
            {
                Enabled = true;
            }
        }

        // ---------------- "Generate" button ----------------
        // Sare loaded bills ke liye API fire karta hai (TPT GSTIN filter Call Data step me ho chuka hai).
        private async void buttonGENERATE_Click(object sender, EventArgs e)
        {
            // A list with zero records also stops here.
            if (_currentRecords == null || _currentRecords.Count == 0)
            {
                MessageBox.Show("Pehle 'Call Data' se data load karo.");
                return;
            }

            // The form stays disabled across every await, so the list cannot be reloaded or posted
            // twice while posts are in flight.
            Enabled = false;
            int successCount = 0;
            int failCount = 0;

            try
            {
                // Bills are posted one at a time, each awaited before the next, in grid order.
                foreach (var rec in _currentRecords)
                {
                    // Bills that already have a web ref from an earlier Generate are not posted again.
                    if (!string.IsNullOrEmpty(rec.WebRefId)) continue;

                    var (success, refId, error) = await PostRecordToApiAsync(rec);

                    if (success)
                    {
                        try
                        {
                            // Access is updated before WebRefId is set. If this throws, WebRefId
                            // stays empty and the bill counts as failed, so the next Generate
                            // posts it again.
                            UpdateAccessGrNo(rec.VchCode, refId);
                            rec.WebRefId = refId;
                            successCount++;
                            // Reached only after the Access update succeeded. Its own errors are
                            // caught inside and do not change the counts.
                            SaveBiltyDataRecord(rec, refId);
                        }
                        catch (Exception exUpd)
                        {
                            MessageBox.Show("Bill " + rec.BillNo + " — MySQL me post ho gaya (Ref: " + refId + ") par Access ka GrNo update karne me error: " + exUpd.Message);
                            failCount++;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bill " + rec.BillNo + " post karne me error: " + error);
                        failCount++;
                    }
                }

                // Data dubara bind karo taaki Web Ref column update dikhe
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = _currentRecords;

                MessageBox.Show("Ho gaya. Success: " + successCount + ", Fail: " + failCount);
            }
            finally
            {
                Enabled = true;
            }
        }

        // ---------------- single record POST ----------------
        private static readonly HttpClient _httpClient = new HttpClient();

        // API se LR No nikalta hai:
        //  1) Pehle poora response body number maanke seedha try karo (long.TryParse).
        //  2) Nahi to response se pehla sequence of digits (\d+) regex se nikalo — e.g. "LR-12345" ya html ke andar ka number.
        private async Task<(bool Success, string RefId, string ErrorMessage)> PostRecordToApiAsync(BiltyRecord rec)
        {
            // Never throws: network errors, timeouts and other exceptions all become (false, "",
            // message).
            try
            {
                string json = BuildJsonPayload(rec);
                // Testing par hamesha "LRTESTING" URL par POST hota hai.
                string url = ApiBaseUrl + TestingTptGstin;

                // Every request goes to the same URL whatever the bill's TptGstin. The Bearer
                // header is set on each request rather than on the shared client.
                using (var request = new HttpRequestMessage(HttpMethod.Post, url))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", ApiBearerToken);
                    request.Content = new StringContent(json, Encoding.UTF8, "application/json");

                    // The body is read whatever the status, so an error body can be shown to the
                    // user.
                    HttpResponseMessage response = await _httpClient.SendAsync(request);
                    string body = await response.Content.ReadAsStringAsync();
                    body = (body ?? "").Trim();

                    // Response {"error": "..."} hai to fail.
                    if (body.StartsWith("{\"error\"", StringComparison.OrdinalIgnoreCase))
                    {
                        // Runs before the status check, so a JSON error body is reported as-is
                        // even with a 2xx status. Only the exact start {"error", with no space
                        // after the brace, matches.
                        return (false, "", body);
                    }

                    // HTTP error status par fail.
                    if (!response.IsSuccessStatusCode)
                    {
                        return (false, "", "HTTP " + (int)response.StatusCode + ": " + body);
                    }

                    // Pehle seedha number try karo.
                    if (long.TryParse(body, out long directId) && directId > 0)
                    {
                        // e.g. body "12345" -> "12345". Leading zeros are lost through the long
                        // round-trip, e.g. "0042" -> "42".
                        return (true, directId.ToString(), "");
                    }

                    // Fallback: response me kahi bhi (html / text) se pehla digits ka group nikalo.
                    var match = System.Text.RegularExpressions.Regex.Match(body, @"\d+");
                    // e.g. "LR-12345" -> "12345". The first digit run wins, so "Bill 7 saved as
                    // 12345" yields "7".
                    if (match.Success)
                    {
                        return (true, match.Value, "");
                    }

                    return (false, "", "Response samajh nahi aaya: " + body);
                }
            }
            catch (Exception ex)
            {
                return (false, "", ex.Message);
            }
        }

        // ---------------- Access GrNo update ----------------
        private void UpdateAccessGrNo(int vchCode, string grNo)
        {
            // Unlike the other Access methods this one does not catch, so the caller's try/catch
            // decides how a failure is reported.
            string connStr = GetAccessConnectionString(_accessDbPath);
            const string updateSql = "UPDATE VchOtherInfo SET GrNo = ? WHERE VchCode = ?";

            using (OleDbConnection conn = new OleDbConnection(connStr))
            using (OleDbCommand cmd = new OleDbCommand(updateSql, conn))
            {
                // Positional: the GrNo value is added first and the VchCode second, matching the
                // order of the '?' marks.
                cmd.Parameters.AddWithValue("?grno", grNo);
                cmd.Parameters.AddWithValue("?vchcode", vchCode);
                conn.Open();
                // The affected-row count is not checked, so an unmatched VchCode updates nothing
                // and still returns normally.
                cmd.ExecuteNonQuery();
            }
        }

        // Pincode ki value kuch bhi ho (string/number/empty), yahan se safely string banao —
        // numeric value ka integer part, warna trimmed text.
        private static string FormatPincode(object val)
        {
            // Checks run from most to least specific: null or DBNull -> "", floating or decimal
            // values -> integer part, numeric text -> integer part, anything else -> the trimmed
            // text.
            if (val == null || val == DBNull.Value) return "";

            if (val is double || val is float || val is decimal)
            {
                decimal dec = Convert.ToDecimal(val); // 639511.0 -> "639511"
                // The cast to long truncates, so 639511.9 gives "639511".
                return ((long)dec).ToString(CultureInfo.InvariantCulture);
            }

            string str = val.ToString().Trim();

            // Ex: "639,511.00" jaise numeric-string bhi handle kar lo.
            if (decimal.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal parsed))
            {
                // e.g. "639,511.00" -> "639511". Text such as "PIN 639511" fails the parse and is
                // returned trimmed, and that text is also the cache key.
                return ((long)parsed).ToString(CultureInfo.InvariantCulture);
            }

            return str;
        }

        // Tran1 + ItemParamDet se har VchCode ke liye:
        //  BaleNoAgg = sare bale numbers (ItemParamDet.C1) comma-string me, bale no ke order me,
        //  ThanAgg   = pehli row ka ItemParamDet.C2,
        //  RateAgg   = pehli row ka ItemParamDet.D1.
        private Dictionary<int, (string BaleNoAgg, string ThanAgg, string RateAgg)> LoadBaleDetails(int fromVchCode, int toVchCode)
        {
            // One entry per VchCode that has ItemParamDet rows in the range. If the read fails, a
            // message is shown and the empty dictionary is returned, so no bill gets bale details.
            var result = new Dictionary<int, (string, string, string)>();

            try
            {
                string connStr = GetAccessConnectionString(_accessDbPath);

                var balesPerVch = new Dictionary<int, List<(int Sequence, string BaleNo)>>();

                // Bale numbers + THAN + RATE ek hi query me.
                var thanPerVch = new Dictionary<int, string>();
                var ratePerVch = new Dictionary<int, string>();

                using (OleDbConnection conn11 = new OleDbConnection(connStr))
                using (OleDbCommand cmd11 = new OleDbCommand(
                    "SELECT Tran1.VchCode, ItemParamDet.C1 AS BALENO, ItemParamDet.C2 AS THANVAL, ItemParamDet.D1 AS RATEVAL " +
                    "FROM Tran1 INNER JOIN ItemParamDet ON Tran1.VchCode = ItemParamDet.VchCode " +
                    "WHERE ((Tran1.VchCode) >= ? And (Tran1.VchCode) <= ?) AND ((Tran1.vchtype) = ?) " +
                    "ORDER BY Tran1.VchCode, ItemParamDet.SRNO", conn11))
                {
                    // The range is on VchCode, because the caller passes the min and max VchCode
                    // of the loaded records. Parameters follow the '?' order: from, to, vchtype.
                    cmd11.Parameters.AddWithValue("?billno1", fromVchCode);
                    cmd11.Parameters.AddWithValue("?billno2", toVchCode);
                    cmd11.Parameters.AddWithValue("?stype1", _vchType);
                    conn11.Open();
                    using (OleDbDataReader dr11 = cmd11.ExecuteReader())
                    {
                        // Rows arrive grouped by VchCode and ordered by SRNO, so the first row
                        // seen for a voucher has its lowest SRNO, and THAN and RATE take that row.
                        while (dr11.Read())
                        {
                            int vc = Convert.ToInt32(dr11["VchCode"]);
                            string baleVal = dr11["BALENO"] == DBNull.Value ? "" : dr11["BALENO"].ToString().Trim();
                            string thanVal = dr11["THANVAL"] == DBNull.Value ? "" : dr11["THANVAL"].ToString().Trim();
                            string rateVal = dr11["RATEVAL"] == DBNull.Value ? "" : dr11["RATEVAL"].ToString().Trim();

                            // The bale text is also its sort key. Non-numeric or blank text parses
                            // to 0 and sorts before all numbers, e.g. "12","3","A" -> "A,3,12".
                            int.TryParse(baleVal, out int seqOrder);

                            if (!balesPerVch.ContainsKey(vc)) balesPerVch[vc] = new List<(int, string)>();
                            balesPerVch[vc].Add((seqOrder, baleVal));

                            // THAN/RATE — har VchCode ki pehli row ka value.
                            if (!thanPerVch.ContainsKey(vc)) thanPerVch[vc] = thanVal;
                            if (!ratePerVch.ContainsKey(vc)) ratePerVch[vc] = rateVal;
                        }
                    }
                }

                // Aggregate karo in-memory
                foreach (var kvp in balesPerVch)
                {
                    int vc = kvp.Key;
                    // OrderBy is stable, so bales with equal keys keep their SRNO order. A blank
                    // bale still adds an empty entry, e.g. "3","","5" -> ",3,5".
                    var baleNoAgg = string.Join(",", kvp.Value.OrderBy(x => x.Sequence).Select(x => x.BaleNo));

                    string thanAgg = thanPerVch.ContainsKey(vc) ? thanPerVch[vc] : "";
                    string rateAgg = ratePerVch.ContainsKey(vc) ? ratePerVch[vc] : "";

                    result[vc] = (baleNoAgg, thanAgg, rateAgg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bale details (BALENO/THAN/RATE) load karne me error: " + ex.Message);
            }

            return result;
        }

        private static int ParseIntSafe(object val)
        {
            // Null and DBNull give 0. Otherwise the trimmed text must be a plain integer, so "12"
            // -> 12 but "12.0" or "1,200" -> 0.
            if (val == null || val == DBNull.Value) return 0;
            return int.TryParse(val.ToString().Trim(), out int n) ? n : 0;
        }

        // ---------------- designer placeholder events (FROMBILLNO/TOBILLNO/dtBILLDATE) ----------------
        private void dtBILLDATE_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subscribed to TextChanged in the designer and does nothing. Removing it also requires
        /// removing that subscription, or the designer code will not compile.
        /// </summary>
        private void FROMBILLNO_TextChanged(object sender, EventArgs e)
        {
        }

        private void TOBILLNO_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonPRINT_Click(object sender, EventArgs e)
        {
            // Only a new bily_print_party and this form's MdiParent are passed on; nothing from
            // the loaded records goes with them.
            bily_print_party f = new bily_print_party();

            FormOpener.OpenForm(this.MdiParent, f);
        }

        /// <summary>
        /// One per bill. It is filled from the joined Access row, the company row and the rate
        /// cache, bound to the grid by property name, serialised into the API JSON and inserted
        /// into biltydata.
        /// </summary>
        public class BiltyRecord
        {
            /// <summary>
            /// Access Tran1.VchCode, the key for bale details and the GrNo update; duplicates are
            /// removed by AutoVchNo instead.
            /// </summary>
            public int VchCode { get; set; }
            public string BillNo { get; set; }
            public string EName { get; set; }
            public string EGstin { get; set; }
            public string RName { get; set; }
            public string RGstin { get; set; }
            public string FStation { get; set; }
            public string RAdd1 { get; set; }
            public string RAdd2 { get; set; }
            public string RState { get; set; }
            public string Weight { get; set; }
            public string Dest { get; set; }
            public string DestPincode { get; set; }
            public string Pcs { get; set; }
            /// <summary>
            /// Pcs and NsBales hold the same bales text. NsBales feeds freight and the biltydata
            /// bales column.
            /// </summary>
            public string NsBales { get; set; }
            public DateTime? GrDate { get; set; }
            /// <summary>
            /// Always '' when built and only sent in the JSON. The API's returned number goes to
            /// WebRefId.
            /// </summary>
            public string RefId { get; set; }
            public string BaleNo { get; set; }
            /// <summary>
            /// Receives the same joined bale list as BaleNo.
            /// </summary>
            public string LongBaleNo { get; set; }
            public string EwayBillNo { get; set; }
            public string BillAmt { get; set; }
            public string QName { get; set; }
            public string QToken { get; set; }
            public string Than { get; set; }
            public string Cgst { get; set; }
            public string Sgst { get; set; }
            public string Igst { get; set; }
            public string TaxableAmt { get; set; }
            public string Tadd { get; set; }
            public string Tless { get; set; }
            public string BillRate { get; set; }
            public string MVal { get; set; }
            public string TptName { get; set; }
            public string TptGstin { get; set; }
            public string NettMtr { get; set; }
            public string Hsn { get; set; }
            public string ShipName { get; set; }
            public string ShipGstin { get; set; }
            public string ShipState { get; set; }
            public string Freight { get; set; }
            public string Press { get; set; }
            public string TptRate { get; set; }
            public string TptSRate { get; set; }
            public string AckNo { get; set; }
            public string Irn { get; set; }
            /// <summary>
            /// Empty until both the post and the Access update succeed. Once it is non-empty,
            /// Generate skips the bill.
            /// </summary>
            public string WebRefId { get; set; }
        }

        // Company (Consignor) info — current firmcode ki company table row.
        private class CompanyInfo
        {
            public string RGstin = "";  // company.GSTIN
            public string RName = "";   // company.NAME
            public string FStation = ""; // company.CITY
            public string RAdd1 = "";   // company.ADD1
            public string RAdd2 = "";   // company.ADD2
            public string RState = "";  // company.STATE
        }
    }
}
