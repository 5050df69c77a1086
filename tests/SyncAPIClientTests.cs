using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using SOLRITRA.SimpleLib;
using SyncAPIClientV2;
using SyncAPIGlobalV2;
using Xunit;

namespace RMS.Tests
{
    /// <summary>
    /// The RMS server stand-ins of the two centers, CPC at http://localhost:8081/api/ and WPC at
    /// http://localhost:8082/api/ (the tests' App.config points the clients there): each used when
    /// it answers (.ci/run starts both with tests/patches), otherwise started in this process for
    /// the collection.
    /// </summary>
    public class RMSServerFixture : IDisposable
    {
        public const string Api = "http://localhost:8081/api/";
        public const string WpcApi = "http://localhost:8082/api/";
        public static readonly string PatchFolder = Path.Combine(Path.GetDirectoryName(SourceFile()), "patches");
        private readonly List<RMSServer.Server> _servers = new List<RMSServer.Server>();

        public RMSServerFixture()
        {
            foreach (string api in new[] { Api, WpcApi })
            {
                try
                {
                    WebRequest.Create(api + "serverV2/serverstatus").GetResponse().Close();
                }
                catch (WebException)
                {
                    // Each started server gets its base URL and the patches folder next to this
                    // source file.
                    RMSServer.Server server = new RMSServer.Server(api, PatchFolder);
                    server.Start();
                    _servers.Add(server);
                }
            }
        }

        public void Dispose()
        {
            _servers.ForEach(server => server.Stop());
        }

        /// <summary>
        /// CallerFilePath makes the compiler supply this file's path, so PatchFolder resolves
        /// beside the test sources.
        /// </summary>
        private static string SourceFile([CallerFilePath] string path = "") => path;

        public static int ClosedPort()
        {
            // Port 0 lets the system pick a free loopback port. Stopping the listener at once
            // leaves that port with no listener.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    [CollectionDefinition("RMSServer")]
    public class RMSServerCollection : ICollectionFixture<RMSServerFixture>
    {
    }

    [Collection("RMSServer")]
    public class SyncAPIClientTests
    {
        // A SyncID of its own for each test, as a running stand-in keeps what earlier runs sent.
        static SyncID NewContract() => new SyncID("WH_C:" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper());

        static List<RMSMessageData> Retrieve(SyncID id, string userMode)
        {
            RetrieveMessages retrieve = new RetrieveMessages();
            // Asking from SyncVersion.Zero, the tests expect every message sent to that id and
            // user mode.
            retrieve.Add(id, userMode, SyncVersion.Zero);
            List<RMSMessageData> messages = null;
            // GetMessages fills messages through ref and returns non-null on success. This assert
            // fails the calling test when the request is refused.
            Assert.NotNull(retrieve.GetMessages(ref messages, new SyncRequestInfo()));
            return messages;
        }

        // Job 1: a message goes out (RoutingCode set) and the stand-in holds it.
        [Fact]
        public void ComposeMessage_Send_IsHeldByTheServer()
        {
            SyncID contract = NewContract();
            ComposeMessage compose = new ComposeMessage { sync_id = contract, user_mode = "GOV", author_name = "QA", subject = "Dredge", message = "Pump 2 is down" };
            Assert.True(compose.Send());
            // Assert.Single also checks that exactly one message came back for this new id.
            Assert.Equal("Pump 2 is down", Assert.Single(Retrieve(contract, "GOV")).message);
        }

        // Job 2: the messages of the SyncIDs asked come back; a refused request gives null.
        [Fact]
        public void RetrieveMessages_GetMessages_ReturnsTheMessagesOfThatSyncID_AndNullOnFailure()
        {
            SyncID contract = NewContract();
            foreach (string text in new[] { "first", "second" })
                Assert.True(new ComposeMessage { sync_id = contract, user_mode = "KTR", message = text }.Send());
            // A message sent to a different id checks that retrieval filters by SyncID and keeps
            // sending order.
            Assert.True(new ComposeMessage { sync_id = NewContract(), user_mode = "KTR", message = "other" }.Send());
            Assert.Equal(new[] { "first", "second" }, Retrieve(contract, "KTR").Select(m => m.message));

            // An empty RetrieveMessages asks for nothing and is expected to return null. The ref
            // list must stay the same instance, and the response code becomes Failed.
            List<RMSMessageData> untouched = new List<RMSMessageData>();
            List<RMSMessageData> messages = untouched;
            SyncRequestInfo sri = new SyncRequestInfo();
            Assert.Null(new RetrieveMessages().GetMessages(ref messages, sri));
            Assert.Same(untouched, messages);
            Assert.Equal(SyncAPIResponseCode.Failed, sri.ResponseCode);
        }

        // Job 3: job info is stored and read back; a refused request throws with the server's text.
        [Fact]
        public void Dredging_SetJobInfo_IsHeldByTheServer_AndThrowsWithTheResponseText()
        {
            SyncID district = new SyncID("WH_D:DISTRICT");
            // A random contract number keeps the read-back unambiguous among job info stored by
            // earlier runs.
            string contract = "W912-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Dredging dredging = new Dredging();
            Assert.True(dredging.SetJobInfo(district, contract, "JOB-17", new SyncRequestInfo()));
            // Single selects this run's contract among any jobs the query returns.
            DISInfoData job = dredging.GetJobInfo(district, "SAW", 2024, new SyncRequestInfo()).Single(j => j.CorpCont == contract);
            Assert.Equal("JOB-17", job.JobKey);

            // An empty JobKey is refused by the server. SetJobInfo then throws a plain Exception
            // carrying the server's response text rather than returning false.
            Exception ex = Assert.Throws<Exception>(() => dredging.SetJobInfo(district, contract, "", new SyncRequestInfo()));
            Assert.Equal("District and JobKey are required", ex.Message);
        }

        // Job 4: status, time and connection state, up with the stand-in and down without it.
        [Fact]
        public void ServerStatusTimeAndConnectionState_FollowTheServer()
        {
            SyncAPIClientRequest up = new SyncAPIClientRequest();
            // Quotes are removed, so the check holds whether or not the status text arrives
            // quoted.
            Assert.Equal("Server is alive", up.GetServerStatus().Replace("\"", ""));
            Assert.True(ApiResponseValidator.IsGenuineTimeStringResponse(up.GetTimeString()));
            Assert.True(up.ConnectionAvailable);
            // The connection is up, but without a login it has no session.
            Assert.Equal(ConnectionStateRMS.NO_SESSION, up.ConnectionState);

            string down = "http://localhost:" + RMSServerFixture.ClosedPort() + "/api/";
            // Only the status and time URIs point at the closed port; the asserts below need
            // nothing more.
            SyncAPIClientRequest none = new SyncAPIClientRequest { ServerStatusUri = down + "serverV2/serverstatus", TimeUri = down + "syncV2/timestring" };
            // A failed status request returns text starting with "Server Down:" rather than
            // throwing.
            Assert.StartsWith("Server Down:", none.GetServerStatus());
            Assert.False(ApiResponseValidator.IsGenuineTimeStringResponse(none.GetTimeString()));
            Assert.False(none.ConnectionAvailable);
            Assert.Equal(ConnectionStateRMS.NOT_CONNECTED, none.ConnectionState);
        }
    }
}
