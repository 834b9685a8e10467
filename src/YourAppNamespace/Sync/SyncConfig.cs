/*
 * Reads the offline-to-central sync settings from appSettings once, in the constructor, and keeps
 * them in getter-only properties, so a changed config needs a new instance. A missing or
 * unparsable key falls back to its default, and some values are then clamped to a range.
 * SyncQueueItem is a plain data holder for one queued item.
 */
using System;
using System.Configuration;

namespace YourAppNamespace.Sync
{
    /// <summary>App.config-driven tunables for the offline→central sync.</summary>
    public sealed class SyncConfig
    {
        public bool Enabled { get; }
        public string BaseUrl { get; }
        public string ApiKey { get; }
        public int PollSeconds { get; }
        public int BatchSize { get; }
        public int MaxAttempts { get; }
        public int HttpTimeoutSeconds { get; }

        public SyncConfig()
        {
            // A blank or missing key gives true. Any other text except "true" or "1" gives false,
            // so "yes" turns sync off.
            Enabled = ReadBool("SyncEnabled", true);
            BaseUrl = ReadStr("CentralBaseUrl", "");
            ApiKey = ReadStr("CentralApiKey", "");
            PollSeconds = ReadInt("SyncPollSeconds", 30);
            BatchSize = ReadInt("SyncBatchSize", 20);
            MaxAttempts = ReadInt("SyncMaxAttempts", 12);
            HttpTimeoutSeconds = ReadInt("SyncHttpTimeoutSeconds", 30);
            // PollSeconds is raised to at least 5, BatchSize kept within 1 to 200 and MaxAttempts
            // raised to at least 3, so SyncBatchSize=500 becomes 200. HttpTimeoutSeconds is not
            // clamped, so 0 or a negative value passes through.
            if (PollSeconds < 5) PollSeconds = 5;
            if (BatchSize < 1) BatchSize = 1;
            if (BatchSize > 200) BatchSize = 200;
            if (MaxAttempts < 3) MaxAttempts = 3;
        }

        private static string ReadStr(string key, string def)
        {
            var v = ConfigurationManager.AppSettings[key];
            // A whitespace-only value counts as missing; any other value is returned trimmed.
            return string.IsNullOrWhiteSpace(v) ? def : v.Trim();
        }

        private static int ReadInt(string key, int def)
        {
            var v = ConfigurationManager.AppSettings[key];
            // "abc" or a missing key gives the default, while "-1" parses and is left for the
            // constructor's clamps.
            return int.TryParse(v, out var x) ? x : def;
        }

        private static bool ReadBool(string key, bool def)
        {
            var v = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrWhiteSpace(v)) return def;
            return v.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || v.Trim() == "1";
        }
    }

    /// <summary>One queued sync item.</summary>
    public sealed class SyncQueueItem
    {
        public int Id { get; set; }
        public int FirmCode { get; set; }
        public string EventType { get; set; }
        public string Endpoint { get; set; }
        public string JsonPayload { get; set; }
        public int Attempts { get; set; }
    }
}
