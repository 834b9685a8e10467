// Addresses and API credentials of the GSP (e-invoice / e-way bill service) that EWAY_EINVOICE_GEN and
// debit_note_creditnote_einvoicegen call, read from App.config appSettings. An empty GspBaseUrl keeps
// the addresses the forms give; otherwise their scheme, host and port are replaced by it.
using System;
using System.Configuration;

namespace BELNEVIK
{
    public static class GspConfig
    {
        public static string BaseUrl = Setting("GspBaseUrl");
        public static string ApiUsername = Setting("GspApiUsername");
        public static string ApiPassword = Setting("GspApiPassword");
        public static string ClientId = Setting("GspClientId");
        public static string ClientSecret = Setting("GspClientSecret");

        public static string Url(string given) =>
            string.IsNullOrWhiteSpace(BaseUrl) ? given : BaseUrl.TrimEnd('/') + new Uri(given).PathAndQuery;

        private static string Setting(string key) => (ConfigurationManager.AppSettings[key] ?? "").Trim();
    }
}
