// Sends a bill PDF on WhatsApp through the sending service (a template message with one body
// parameter and the PDF as its document), as WHATSAPPBILL calls it. The service's address comes
// from the WhatsAppBaseUrl setting; sender number and token from WHATSAPPCONFIG (the caller).
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace WindowsFormsApp
{
    public static class WhatsAppSender
    {
        public static string BaseUrl = ConfigurationManager.AppSettings["WhatsAppBaseUrl"] ?? "";

        private static readonly HttpClient _http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        /// <summary>
        /// Indian mobile number as 91XXXXXXXXXX (e.g. 919812345678); spaces, +, - and leading 0
        /// are dropped. Anything else gives an empty string.
        /// </summary>
        public static string NormalizeMsisdn(string number)
        {
            string d = new string((number ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');
            if (d.Length == 10) d = "91" + d;
            return Regex.IsMatch(d, "^91[6-9][0-9]{9}$") ? d : "";
        }

        /// <summary>
        /// A template parameter may not hold new lines, tabs or runs of spaces: they become one space.
        /// </summary>
        public static string SanitizeParam(string text)
        {
            return Regex.Replace(text ?? "", @"\s+", " ").Trim();
        }

        /// <summary>Throws unless the file is there, not empty, and starts as a PDF does.</summary>
        public static void ValidatePdf(string path, string context)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new Exception("PDF nahi bani (" + context + "): " + path);
            byte[] head = new byte[5];
            int n;
            using (var fs = File.OpenRead(path)) n = fs.Read(head, 0, 5);
            if (n < 5 || Encoding.ASCII.GetString(head) != "%PDF-")
                throw new Exception("PDF sahi nahi hai (" + context + "): " + path);
        }

        public static async Task<(bool success, string status, string errorCode, string message, string requestId, string rawJson)>
            SendTemplateAsync(string senderNo, string authToken, string toNo, string templateName, string bodyParam, string pdfPath)
        {
            var body = new JObject
            {
                ["from"] = senderNo,
                ["to"] = toNo,
                ["template"] = templateName,
                ["language"] = "en",
                ["bodyParams"] = new JArray(bodyParam),
                ["fileName"] = Path.GetFileName(pdfPath),
                ["document"] = Convert.ToBase64String(File.ReadAllBytes(pdfPath))
            };
            var req = new HttpRequestMessage(HttpMethod.Post, BaseUrl.TrimEnd('/') + "/v1/messages/template")
            {
                Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json")
            };
            req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", authToken);

            using (HttpResponseMessage resp = await _http.SendAsync(req))
            {
                string raw = await resp.Content.ReadAsStringAsync();
                JObject j;
                try { j = JObject.Parse(raw); } catch { j = new JObject(); }
                bool ok = resp.IsSuccessStatusCode && (bool?)j["success"] == true;
                return (ok,
                        (string)j["status"],
                        ok ? null : ((string)j["error"]?["code"] ?? ((int)resp.StatusCode).ToString()),
                        ok ? (string)j["messageId"] : ((string)j["error"]?["message"] ?? resp.ReasonPhrase),
                        (string)j["requestId"],
                        raw);
            }
        }
    }
}
