using CentralSync;
using Xunit;
using YourAppNamespace.Sync;

namespace WindowsFormsApp.Tests
{
    /// <summary>SyncManager against the central-server stand-in (App.config points it at localhost:5081).</summary>
    [Collection("ui")]
    public class SyncTests
    {
        /// <summary>
        /// Each row is queued for firm 1 with event type BILL; attempts defaults to 0 unless a test
        /// starts a row at the limit.
        /// </summary>
        private static void Queue(string endpoint, string json, int attempts = 0) =>
            TestDb.Exec("INSERT INTO SYNC_QUEUE (FirmCode, EventType, Endpoint, JsonPayload, Attempts) VALUES (1, 'BILL', @e, @j, @a)",
                ("@e", endpoint), ("@j", json), ("@a", attempts));

        [Fact]
        public void QueuedItemsReachTheServerAndLeaveTheQueue()
        {
            TestDb.Fresh();
            // The endpoints are queued with and without a leading slash; both are expected to come
            // out under "/api/".
            Queue("bills", "{\"billno\":1}");
            Queue("/parties", "{\"code\":\"P1\"}");
            using (var server = new CentralServer("http://localhost:5081/", "test-key"))
            {
                SyncManager.RunOnce(new SyncConfig());
                // Received holds path and body pairs in the order the rows were queued.
                Assert.Equal(2, server.Received.Count);
                Assert.Equal("/api/bills", server.Received[0].Key);
                Assert.Equal("{\"code\":\"P1\"}", server.Received[1].Value);
            }
            // The queue is read after the server is disposed, and it must be empty.
            Assert.Equal(0, TestDb.Scalar("SELECT COUNT(*) FROM SYNC_QUEUE"));
        }

        [Fact]
        public void RefusedOrUnreachablePostsCountAnAttemptAndStopAtTheLimit()
        {
            TestDb.Fresh();
            Queue("bills", "{}");
            Queue("bills", "{}", attempts: 3);   // at SyncMaxAttempts: not sent again
            using (var server = new CentralServer("http://localhost:5081/", "another-key"))
            {
                SyncManager.RunOnce(new SyncConfig());
                Assert.Empty(server.Received);
            }
            // The server has been disposed, so this run finds nothing listening and counts a
            // second attempt for row 1.
            SyncManager.RunOnce(new SyncConfig());   // nothing listening
            // Row 1 went from 0 to 2, one attempt per run for a refusal and for no server alike;
            // row 2 stays at 3 because it was never sent.
            Assert.Equal(2, TestDb.Scalar("SELECT Attempts FROM SYNC_QUEUE WHERE Id = 1"));
            Assert.Equal(3, TestDb.Scalar("SELECT Attempts FROM SYNC_QUEUE WHERE Id = 2"));
        }
    }
}
