// Runs the GSP stand-in (see GspServer.cs) on localhost: GspService.exe [port]. The port and the API
// credentials it accepts come from its App.config.
using System;
using System.Configuration;
using System.Threading;

namespace GspService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"];
            string prefix = "http://localhost:" + port + "/";
            var s = ConfigurationManager.AppSettings;
            using (var server = new GspServer(prefix, s["ApiUsername"], s["ApiPassword"], s["ClientId"], s["ClientSecret"]))
            {
                server.Start();
                Console.WriteLine("GSP stand-in listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
