/*
 * Runs a periodic background job that drains SYNC_QUEUE to a central HTTP service. Start reads
 * SyncConfig once and starts a thread-pool timer that calls RunOnce; Stop disposes that timer.
 * Each poll reads a batch of queued rows and posts them one at a time. It then deletes each
 * accepted row or increments its Attempts, and the _busy flag keeps polls from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;

namespace YourAppNamespace.Sync
{
    /// <summary>
    /// Offline-to-central sync. While enabled and a base URL is set, every PollSeconds it takes up
    /// to BatchSize items of SYNC_QUEUE that have fewer than MaxAttempts attempts and posts each
    /// JsonPayload to CentralBaseUrl + Endpoint with the API key. An accepted item leaves the queue;
    /// a refused or unreachable one counts an attempt. It runs on a background timer and never
    /// throws into the caller.
    /// </summary>
    public static class SyncManager
    {
        /// <summary>
        /// Guards _timer so that Start and Stop on different threads see a single timer.
        /// </summary>
        private static readonly object _lock = new object();
        private static Timer _timer;
        /// <summary>
        /// Holds 1 while a poll runs and 0 otherwise.
        /// </summary>
        private static int _busy;

        public static void Start()
        {
            lock (_lock)
            {
                // A second Start while running does nothing, so a config change needs Stop and
                // then Start.
                if (_timer != null) return;
                var cfg = new SyncConfig();
                if (!cfg.Enabled || string.IsNullOrWhiteSpace(cfg.BaseUrl)) return;
                // The first poll fires at once, then every PollSeconds.
                _timer = new Timer(_ => RunOnce(cfg), null, TimeSpan.Zero, TimeSpan.FromSeconds(cfg.PollSeconds));
            }
        }

        public static void Stop()
        {
            lock (_lock)
            {
                // Disposing does not wait for a poll that is already running; that poll finishes
                // its batch.
                _timer?.Dispose();
                _timer = null;
            }
        }

        /// <summary>One poll: sends the batch. Overlapping polls are skipped.</summary>
        public static void RunOnce(SyncConfig cfg)
        {
            // The timer can fire again while a slow poll is still posting; the exchange lets only
            // one run, and the others return at once.
            if (Interlocked.Exchange(ref _busy, 1) == 1) return;
            try
            {
                var items = new List<SyncQueueItem>();
                using (var conn = DatabaseHelper.OpenConnection())
                using (var cmd = new SqlCommand(
                    "SELECT TOP " + cfg.BatchSize + " Id, FirmCode, EventType, Endpoint, JsonPayload, Attempts FROM SYNC_QUEUE WHERE Attempts < @max ORDER BY Id", conn))
                {
                    cmd.Parameters.AddWithValue("@max", cfg.MaxAttempts);
                    using (var rd = cmd.ExecuteReader())
                        while (rd.Read())
                            items.Add(new SyncQueueItem
                            {
                                Id = Convert.ToInt32(rd["Id"]),
                                FirmCode = rd["FirmCode"] == DBNull.Value ? 0 : Convert.ToInt32(rd["FirmCode"]),
                                EventType = rd["EventType"].ToString(),
                                Endpoint = rd["Endpoint"].ToString(),
                                JsonPayload = rd["JsonPayload"].ToString(),
                                Attempts = Convert.ToInt32(rd["Attempts"])
                            });
                }
                // Returning here still passes through finally, which clears _busy.
                if (items.Count == 0) return;

                // A timeout of zero or less falls back to 30 seconds.
                using (var http = new HttpClient { Timeout = TimeSpan.FromSeconds(cfg.HttpTimeoutSeconds > 0 ? cfg.HttpTimeoutSeconds : 30) })
                {
                    http.DefaultRequestHeaders.Add("X-Api-Key", cfg.ApiKey);
                    foreach (var item in items)
                    {
                        bool ok;
                        try
                        {
                            var body = new StringContent(item.JsonPayload ?? "", Encoding.UTF8, "application/json");
                            var resp = http.PostAsync(cfg.BaseUrl.TrimEnd('/') + "/" + (item.Endpoint ?? "").TrimStart('/'), body).Result;
                            ok = resp.IsSuccessStatusCode;
                        }
                        catch (Exception) { ok = false; }

                        // Each item's result is written straight away, so a failure mid-batch
                        // leaves only the unrecorded items to be resent.
                        using (var conn = DatabaseHelper.OpenConnection())
                        using (var cmd = new SqlCommand(ok
                            ? "DELETE FROM SYNC_QUEUE WHERE Id = @id"
                            : "UPDATE SYNC_QUEUE SET Attempts = Attempts + 1 WHERE Id = @id", conn))
                        {
                            cmd.Parameters.AddWithValue("@id", item.Id);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Database and other errors reach only the debug output; the next poll tries
                // again.
                System.Diagnostics.Debug.WriteLine("Sync error: " + ex.Message);
            }
            finally
            {
                Interlocked.Exchange(ref _busy, 0);
            }
        }
    }
}
