// Stand-in for the GSP e-invoice / e-way bill API (MastersIndia) that EWAY_EINVOICE_GEN and
// debit_note_creditnote_einvoicegen call. It answers on localhost in the shapes those forms send and
// read: token, e-invoice (IRN), e-way bill by IRN, e-way bill for an unregistered buyer and the GSTIN
// check. Answers are computed from the request: IRN = SHA-256 hex of seller GSTIN, document type,
// document number and financial year; acknowledgement and e-way bill numbers are sequential; validity
// is one day per 200 km. A bad token, a repeated document or an e-way bill asked twice for one IRN is
// refused with the service's error texts. State is kept in memory only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GspService
{
    public sealed class GspServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _prefix, _username, _password, _clientId, _clientSecret;
        private readonly Dictionary<string, DateTime> _tokens = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, JObject> _irns = new Dictionary<string, JObject>();     // IRN -> its answer
        private readonly Dictionary<string, string> _ewbByIrn = new Dictionary<string, string>();
        private readonly HashSet<string> _urpDocs = new HashSet<string>();
        private long _lastAck = 172610000000000, _lastEwb = 241000000000;

        /// <param name="prefix">e.g. http://localhost:8089/</param>
        public GspServer(string prefix, string username, string password, string clientId, string clientSecret)
        {
            _prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _username = username; _password = password; _clientId = clientId; _clientSecret = clientSecret;
            _listener.Prefixes.Add(_prefix);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "GspServer" }.Start();
        }

        public void Dispose() { try { _listener.Close(); } catch { } }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch { return; }
                int status = 200;
                string answer;
                try
                {
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    lock (_tokens) answer = Handle(ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant(), JObject.Parse(body), ref status);
                }
                catch (Exception ex)
                {
                    status = 400;
                    answer = Failed("Invalid JSON: " + ex.Message, 400);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private string Handle(string path, JObject req, ref int status)
        {
            if (path == "/oauth/access_token") return Token(req, ref status);
            string token = Text(req, "access_token", "Accesstoken");
            if (!_tokens.TryGetValue(token, out DateTime issued) || (DateTime.Now - issued).TotalHours >= 1)
                return Failed("Invalid access token or token expired. Please generate a new token.", 401);
            switch (path)
            {
                case "/generateeinvoice": return EInvoice(req);
                case "/generateewaybillbyirn": return EwayByIrn(req);
                case "/ewaybillsgenerate": return UrpEway(req);
                case "/bussiness/checkgstin": return CheckGstin(req);
            }
            status = 404;
            return Failed("No such API: " + path, 404);
        }

        private string Token(JObject req, ref int status)
        {
            if (string.IsNullOrEmpty(_username) || Text(req, "username") != _username || Text(req, "password") != _password
                || Text(req, "client_id") != _clientId || Text(req, "client_secret") != _clientSecret
                || Text(req, "grant_type") != "password")
            {
                status = 401;
                return JsonConvert.SerializeObject(new { error = "invalid_grant", error_description = "Invalid username, password or client credentials." });
            }
            string token = Hex(SHA256.Create().ComputeHash(Guid.NewGuid().ToByteArray())).Substring(0, 40);
            _tokens[token] = DateTime.Now;
            return JsonConvert.SerializeObject(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
        }

        // Both request shapes: NIC names (SellerDtls/DocDtls) and the note form's (SellerDetails/DocumentDetails)
        private string EInvoice(JObject req)
        {
            JToken seller = Get(req, "SellerDtls", "SellerDetails"), doc = Get(req, "DocDtls", "DocumentDetails");
            string gstin = Text(seller, "Gstin"), typ = Text(doc, "Typ", "Type"), no = Text(doc, "No"), dt = Text(doc, "Dt", "Date");
            JArray items = Get(req, "ItemList") as JArray;
            if (!IsGstin(gstin)) return Failed("2158: Invalid Supplier GSTIN '" + gstin + "'");
            if (no == "" || !DateTime.TryParseExact(dt, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime docDate))
                return Failed("2176: Document number and date (dd/MM/yyyy) are required");
            if (items == null || items.Count == 0) return Failed("2189: Item list is required");

            string irn = Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(gstin.ToUpperInvariant() + typ.ToUpperInvariant() + no.ToUpperInvariant() + FinYear(docDate))));
            if (_irns.TryGetValue(irn, out JObject done))
                return Failed("2150: Duplicate IRN", 204, new JArray(new JObject { ["InfoCd"] = "DUPIRN", ["Desc"] = new JObject { ["AckNo"] = done["AckNo"], ["AckDt"] = done["AckDt"], ["Irn"] = irn } }));

            string ackDt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var qr = new JObject
            {
                ["SellerGstin"] = gstin, ["BuyerGstin"] = Text(Get(req, "BuyerDtls", "BuyerDetails"), "Gstin"),
                ["DocNo"] = no, ["DocTyp"] = typ, ["DocDt"] = dt, ["TotInvVal"] = Get(Get(req, "ValDtls"), "TotInvVal"),
                ["ItemCnt"] = items.Count, ["MainHsnCode"] = Text(items[0], "HsnCd"), ["Irn"] = irn, ["IrnDt"] = ackDt
            };
            var msg = new JObject
            {
                ["AckNo"] = ++_lastAck, ["AckDt"] = ackDt, ["Irn"] = irn,
                ["SignedInvoice"] = Jws(new JObject { ["data"] = JToken.FromObject(Strip(req)) }), ["SignedQRCode"] = Jws(qr),
                ["Status"] = "ACT", ["EwbNo"] = null, ["EwbDt"] = null, ["EwbValidTill"] = null,
                ["EinvoicePdf"] = _prefix + "einvoice/pdf/" + irn
            };
            _irns[irn] = msg;
            return Success(msg);
        }

        private string EwayByIrn(JObject req)
        {
            string irn = Text(req, "irn");
            if (!_irns.TryGetValue(irn, out JObject inv)) return Failed("2283: IRN details are not found");
            if (_ewbByIrn.TryGetValue(irn, out string ewb))
                return Failed("4026: E Way Bill is already generated for this IRN, EwbNo - (" + ewb + ")");
            if (Text(req, "transporter_id") == "" && Text(req, "vehicle_number") == "")
                return Failed("4009: Transporter Id or Vehicle Number is required");
            int.TryParse(Text(req, "distance"), out int km);
            ewb = (++_lastEwb).ToString();
            _ewbByIrn[irn] = ewb;
            return Success(new JObject
            {
                ["EwbNo"] = long.Parse(ewb), ["EwbDt"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["EwbValidTill"] = ValidTill(km).ToString("yyyy-MM-dd HH:mm:ss"), ["Alert"] = km <= 0 ? "Distance 0: validity of one day" : "",
                ["EwaybillPdf"] = _prefix + "ewaybill/pdf/" + ewb
            });
        }

        private string UrpEway(JObject req)
        {
            string gstin = Text(req, "userGstin"), no = Text(req, "document_number"), dt = Text(req, "document_date");
            if (!IsGstin(gstin) || gstin != Text(req, "gstin_of_consignor")) return Failed("238: Invalid consignor GSTIN '" + gstin + "'");
            if (no == "" || !DateTime.TryParseExact(dt, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime docDate))
                return Failed("207: Document number and date (dd/MM/yyyy) are required");
            if (Text(req, "transporter_id") == "" && Text(req, "vehicle_number") == "")
                return Failed("4009: Transporter Id or Vehicle Number is required");
            if (!(Get(req, "itemList") is JArray items) || items.Count == 0) return Failed("209: Item list is required");
            string key = gstin + "|" + Text(req, "document_type") + "|" + no.ToUpperInvariant() + "|" + FinYear(docDate);
            if (!_urpDocs.Add(key))
                return Failed("604: E-way bill(s) are already generated for the same document number, you cannot generate again on same document number");
            int.TryParse(Text(req, "transportation_distance"), out int km);
            string ewb = (++_lastEwb).ToString();
            return Success(new JObject
            {
                ["ewayBillNo"] = long.Parse(ewb), ["ewayBillDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["validUpto"] = ValidTill(km).ToString("yyyy-MM-dd HH:mm:ss"), ["alert"] = "", ["error"] = false,
                ["url"] = _prefix + "ewaybill/pdf/" + ewb
            });
        }

        private string CheckGstin(JObject req)
        {
            string gstin = Text(req, "gstin").ToUpperInvariant();
            if (!IsGstin(gstin, true)) return Failed("Invalid GSTIN '" + gstin + "' (format or check digit)");
            if (Text(req, "username") == "" || Text(req, "password") == "") return Failed("E-way bill username and password are required");
            return Success(new JObject
            {
                ["gstin"] = gstin, ["state_code"] = gstin.Substring(0, 2), ["pan"] = gstin.Substring(2, 10),
                ["ewb_username"] = Text(req, "username"), ["status"] = "Registered"
            });
        }

        // One day per 200 km (at least one); a day ends at midnight of the day after generation.
        private static DateTime ValidTill(int km) =>
            DateTime.Today.AddDays(Math.Max(1, (km + 199) / 200)).AddHours(23).AddMinutes(59).AddSeconds(59);

        private static string FinYear(DateTime d)
        {
            int y = d.Month >= 4 ? d.Year : d.Year - 1;
            return y + "-" + ((y + 1) % 100).ToString("00");
        }

        // The generate APIs check the form; the GSTIN check also checks the check digit.
        private static bool IsGstin(string g, bool checkDigit = false)
        {
            const string cs = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            if (!System.Text.RegularExpressions.Regex.IsMatch(g ?? "", "^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z][1-9A-Z]Z[0-9A-Z]$")) return false;
            if (!checkDigit) return true;
            int sum = 0;
            for (int i = 0; i < 14; i++) { int v = cs.IndexOf(g[i]) * (i % 2 == 0 ? 1 : 2); sum += v / 36 + v % 36; }
            return g[14] == cs[(36 - sum % 36) % 36];
        }

        private static JObject Strip(JObject req)
        {
            var copy = (JObject)req.DeepClone();
            foreach (string k in new[] { "access_token", "einvoice_username", "einvoice_password" }) copy.Remove(k);
            return copy;
        }

        // header.payload.signature, signed with HMAC-SHA256 on the client secret
        private string Jws(JObject payload)
        {
            string head = B64(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}")) + "." + B64(Encoding.UTF8.GetBytes(payload.ToString(Formatting.None)));
            using (var h = new HMACSHA256(Encoding.UTF8.GetBytes(_clientSecret ?? "")))
                return head + "." + B64(h.ComputeHash(Encoding.ASCII.GetBytes(head)));
        }

        private static string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        private static string Hex(byte[] b) => BitConverter.ToString(b).Replace("-", "").ToLowerInvariant();

        private static JToken Get(JToken o, params string[] names)
        {
            if (!(o is JObject jo)) return null;
            foreach (string n in names)
                if (jo.GetValue(n, StringComparison.OrdinalIgnoreCase) is JToken t) return t;
            return null;
        }

        private static string Text(JToken o, params string[] names) => (Get(o, names)?.ToString() ?? "").Trim();

        private static string Success(JObject message) =>
            new JObject { ["results"] = new JObject { ["message"] = message, ["errorMessage"] = "", ["InfoDtls"] = "", ["status"] = "Success", ["code"] = 200 } }.ToString(Formatting.None);

        private static string Failed(string error, int code = 204, JToken info = null) =>
            new JObject { ["results"] = new JObject { ["message"] = error, ["errorMessage"] = error, ["InfoDtls"] = info ?? "", ["status"] = "Failed", ["code"] = code } }.ToString(Formatting.None);
    }
}
