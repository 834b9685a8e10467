// Stand-in for the central server that SyncManager posts to (the real one cannot be had here).
// It listens on a localhost address, refuses a request without the right API key (401), and
// stores every accepted post (endpoint and body) in memory and, when a file is given, as one
// line of a JSON-lines file. Run: mono CentralSync.exe http://localhost:5081/ <api-key> [store.jsonl]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace CentralSync
{
    public sealed class CentralServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _apiKey;
        private readonly string _storeFile;
        private int _nextId;

        /// <summary>What was accepted: endpoint path and body.</summary>
        public readonly List<KeyValuePair<string, string>> Received = new List<KeyValuePair<string, string>>();

        public CentralServer(string prefix, string apiKey, string storeFile = null)
        {
            _apiKey = apiKey;
            _storeFile = storeFile;
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch (Exception) { return; }
                string body;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                string answer;
                if (ctx.Request.HttpMethod != "POST") { ctx.Response.StatusCode = 405; answer = "{\"error\":\"POST only\"}"; }
                else if (ctx.Request.Headers["X-Api-Key"] != _apiKey) { ctx.Response.StatusCode = 401; answer = "{\"error\":\"bad api key\"}"; }
                else
                {
                    int id;
                    lock (Received)
                    {
                        id = ++_nextId;
                        Received.Add(new KeyValuePair<string, string>(ctx.Request.Url.AbsolutePath, body));
                        if (_storeFile != null)
                            File.AppendAllText(_storeFile, "{\"id\":" + id + ",\"endpoint\":\"" + ctx.Request.Url.AbsolutePath + "\",\"body\":" + (body.Length > 0 ? body : "null") + "}\n");
                    }
                    answer = "{\"ok\":true,\"id\":" + id + "}";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() { _listener.Close(); }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:5081/";
            using (new CentralServer(prefix, args.Length > 1 ? args[1] : "", args.Length > 2 ? args[2] : null))
            {
                Console.WriteLine("Central sync stand-in on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
