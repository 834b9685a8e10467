// Stand-in for the WhatsApp sending service (Whats91 template API) that WhatsAppSender posts to,
// which cannot be had here. It listens on localhost only, checks the bearer token and sender
// number (WHATSAPPCONFIG's authtoken and MOBILENO), the receiver, the template parameter and the
// PDF it is sent, records what it received, and answers with a message id computed from the
// request. Usage: WhatsAppService.exe [prefix]   (default: the Prefix setting of App.config)
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace WhatsAppService
{
    public sealed class WhatsAppStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _token, _sender, _recordDir;
        private int _requests;

        /// <summary>Every accepted message, as received, with its messageId and requestId.</summary>
        public readonly List<JObject> Received = new List<JObject>();

        public WhatsAppStandIn(string prefix, string token, string sender, string recordDir = null)
        {
            if (!new Uri(prefix).IsLoopback) throw new ArgumentException("localhost only: " + prefix);
            _listener.Prefixes.Add(prefix);
            _token = token;
            _sender = sender;
            _recordDir = recordDir;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            try { _listener.Close(); } catch { }
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch { return; }
                try { Handle(ctx); }
                catch (Exception ex) { Answer(ctx, 500, Error("SERVER_ERROR", ex.Message, null)); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string requestId = "REQ" + Interlocked.Increment(ref _requests).ToString("D6");
            if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath.TrimEnd('/') != "/v1/messages/template")
            {
                Answer(ctx, 404, Error("NOT_FOUND", "No such endpoint", requestId));
                return;
            }
            if (ctx.Request.Headers["Authorization"] != "Bearer " + _token)
            {
                Answer(ctx, 401, Error("AUTH_FAILED", "Invalid or missing token", requestId));
                return;
            }

            JObject req;
            using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) req = JObject.Parse(r.ReadToEnd());
            string from = (string)req["from"], to = (string)req["to"], template = (string)req["template"];
            string[] bodyParams = (req["bodyParams"] as JArray)?.Select(t => (string)t).ToArray() ?? new string[0];
            byte[] pdf;
            try { pdf = Convert.FromBase64String((string)req["document"] ?? ""); } catch (FormatException) { pdf = new byte[0]; }

            string problem =
                from != _sender ? "SENDER_NOT_REGISTERED:Sender " + from + " is not this account's number" :
                !Regex.IsMatch(to ?? "", "^91[6-9][0-9]{9}$") ? "INVALID_RECIPIENT:Receiver must be 91 and a 10 digit mobile number" :
                string.IsNullOrWhiteSpace(template) ? "INVALID_TEMPLATE:Template name missing" :
                bodyParams.Length == 0 || bodyParams.Any(p => string.IsNullOrWhiteSpace(p) || Regex.IsMatch(p, @"[\r\n\t]| {5,}"))
                    ? "INVALID_PARAMETER:Body parameter empty or has new lines, tabs or more than 4 spaces" :
                pdf.Length < 5 || Encoding.ASCII.GetString(pdf, 0, 5) != "%PDF-" ? "INVALID_DOCUMENT:Document is not a PDF" : null;
            if (problem != null)
            {
                Answer(ctx, 400, Error(problem.Split(':')[0], problem.Substring(problem.IndexOf(':') + 1), requestId));
                return;
            }

            string messageId;
            using (var sha = SHA256.Create())
            {
                byte[] head = Encoding.UTF8.GetBytes(from + "|" + to + "|" + template + "|" + string.Join("|", bodyParams) + "|");
                messageId = "wamid." + BitConverter.ToString(sha.ComputeHash(head.Concat(pdf).ToArray())).Replace("-", "").Substring(0, 32);
            }

            var record = new JObject
            {
                ["requestId"] = requestId, ["messageId"] = messageId, ["from"] = from, ["to"] = to,
                ["template"] = template, ["bodyParams"] = new JArray(bodyParams),
                ["fileName"] = (string)req["fileName"], ["pdfBytes"] = pdf.Length
            };
            lock (Received) Received.Add(record);
            if (!string.IsNullOrEmpty(_recordDir))
            {
                Directory.CreateDirectory(_recordDir);
                File.AppendAllText(Path.Combine(_recordDir, "received.jsonl"), record.ToString(Newtonsoft.Json.Formatting.None) + "\n");
                File.WriteAllBytes(Path.Combine(_recordDir, messageId + ".pdf"), pdf);
            }

            Answer(ctx, 200, new JObject
            {
                ["success"] = true, ["status"] = "accepted", ["messageId"] = messageId, ["requestId"] = requestId
            });
        }

        private static JObject Error(string code, string message, string requestId) => new JObject
        {
            ["success"] = false, ["error"] = new JObject { ["code"] = code, ["message"] = message }, ["requestId"] = requestId
        };

        private static void Answer(HttpListenerContext ctx, int status, JObject body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Prefix"];
            using (var svc = new WhatsAppStandIn(prefix, ConfigurationManager.AppSettings["AuthToken"],
                ConfigurationManager.AppSettings["SenderNumber"], ConfigurationManager.AppSettings["RecordDir"]))
            {
                svc.Start();
                Console.WriteLine("WhatsApp stand-in listening on " + prefix + " (Ctrl+C to stop)");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
