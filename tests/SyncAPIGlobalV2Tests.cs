using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using Xunit;

namespace RMS.Tests
{
    [Collection("RMSServer")]
    public class SyncAPIGlobalV2Tests
    {
        // The tests' App.config puts both centers on this machine, where the stand-ins answer.
        const string Cpc = "http://localhost:8081/api/";
        const string Wpc = "http://localhost:8082/api/";

        // A manager of its own, so reports made by other tests to the shared one don't interfere.
        static EndpointFailoverManager NewManager() => (EndpointFailoverManager)Activator.CreateInstance(typeof(EndpointFailoverManager), true);
        /// <summary>
        /// Looks up a private instance field by name. A wrong name gives null, and the following
        /// GetValue or SetValue then throws.
        /// </summary>
        static FieldInfo Field(string name) => typeof(EndpointFailoverManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

        static HttpResponseMessage Reply(HttpStatusCode status, string mediaType)
        {
            // Every reply has the same HTML body, so the validators can tell replies apart only by
            // status, media type and headers.
            return new HttpResponseMessage(status) { Content = new StringContent("<html>", Encoding.UTF8, mediaType) };
        }

        // Job 1: endpoint settings and failover.
        [Fact]
        public void Endpoints_ResolveToConfiguredCenters_AndFailOverByHealth()
        {
            SyncAPISettingsV2 settings = SyncAPISettingsV2.Instance;
            string patch = settings.PatchURI;
            // Either center's URL is accepted for patch and sync, so these asserts hold whichever
            // one the settings picked.
            Assert.Contains(patch, new[] { Cpc + "patchserver0003/", Wpc + "patchserver0003/" });
            Assert.Contains(settings.SyncURI, new[] { Cpc + "serverinvoke0005/", Wpc + "serverinvoke0005/" });
            // The alternate patch URI is the same path on the other center: CPC's patchserver0003/
            // gives WPC's, and WPC's gives CPC's.
            Assert.Equal(patch.StartsWith(Cpc) ? Wpc + "patchserver0003/" : Cpc + "patchserver0003/", settings.GetAlternatePatchURI(patch));
            // The first use probed both centers' ActiveAPI and timestring.
            Assert.Equal("STAB", EndpointFailoverManager.Instance.ActiveApiResponse);
            Assert.Equal(CenterHealth.Healthy, Field("cpcHealth").GetValue(EndpointFailoverManager.Instance));
            Assert.Equal(CenterHealth.Healthy, Field("wpcHealth").GetValue(EndpointFailoverManager.Instance));
            // Routing codes choose the sync center: CPC01 maps to CPC, WPC01 to WPC, and an
            // unknown code such as OTHER falls to WPC.
            Assert.Equal(Cpc + "serverinvoke0005/", settings.GetSyncURI("CPC01"));
            Assert.Equal(Wpc + "serverinvoke0005/", settings.GetSyncURI("WPC01"));
            Assert.Equal(Wpc + "serverinvoke0005/", settings.GetSyncURI("OTHER"));

            EndpointFailoverManager m = NewManager();
            Assert.Equal("WPC", m.DetectCenter(Wpc + "patchserver0003/"));
            m.ReportRequestSuccess("CPC");
            m.ReportRequestSuccess("WPC");
            // A failure after a success leaves CPC Degraded, and a second failure makes it Down.
            m.ReportRequestFailure("CPC");
            Assert.Equal(CenterHealth.Degraded, Field("cpcHealth").GetValue(m));
            m.ReportRequestFailure("CPC");
            Assert.Equal(CenterHealth.Down, Field("cpcHealth").GetValue(m));
            // Stamping both check times as now keeps GetPreferredSyncBaseUrl from probing, so the
            // choice rests on reported health alone: with CPC Down it gives WPC.
            Field("lastCpcCheckUtc").SetValue(m, DateTime.UtcNow);
            Field("lastWpcCheckUtc").SetValue(m, DateTime.UtcNow);
            Assert.Equal(Wpc, m.GetPreferredSyncBaseUrl());
            // One success after Down is not enough for CPC to be preferred again.
            m.ReportRequestSuccess("CPC");
            Assert.Equal(Wpc, m.GetPreferredSyncBaseUrl());

            // 20 s after the last checks: healthy CPC waits its 120 s, failing WPC is probed again,
            // answers and stays healthy at every later probe (each probe releases its connection).
            m.ReportRequestFailure("WPC");
            DateTime ago = DateTime.UtcNow.AddSeconds(-20);
            Field("lastCpcCheckUtc").SetValue(m, ago);
            Field("lastWpcCheckUtc").SetValue(m, ago);
            // The two timestamp asserts below show that only WPC was probed during this call,
            // while the returned URL is CPC's.
            Assert.Equal(Cpc, m.GetPreferredSyncBaseUrl());
            Assert.Equal(ago, Field("lastCpcCheckUtc").GetValue(m));
            Assert.True((DateTime)Field("lastWpcCheckUtc").GetValue(m) > ago);
            for (int probe = 0; probe < 3; probe++)
            {
                // Resetting WPC's check time to MinValue forces CheckHealth to probe it on every
                // pass. Three passes show that repeated probes keep succeeding.
                Field("lastWpcCheckUtc").SetValue(m, DateTime.MinValue);
                m.CheckHealth();
                Assert.Equal(CenterHealth.Healthy, Field("wpcHealth").GetValue(m));
            }

            HttpResponseMessage api = Reply(HttpStatusCode.OK, "application/octet-stream");
            HttpResponseMessage page = Reply(HttpStatusCode.OK, "text/html");
            // Both replies have status 200: application/octet-stream counts as a genuine API
            // reply, and text/html counts as a front door error page.
            Assert.True(ApiResponseValidator.IsGenuineApiResponse(api));
            Assert.False(ApiResponseValidator.IsFrontDoorErrorPage(api));
            Assert.False(ApiResponseValidator.IsGenuineApiResponse(page));
            Assert.True(ApiResponseValidator.IsFrontDoorErrorPage(page));
        }

        [Fact]
        public void ApiResponseValidator_HeadersStatusesAndTimeStrings()
        {
            HttpResponseMessage outage = Reply(HttpStatusCode.OK, "text/html");
            // The outage settings header makes even an HTML reply count as genuine.
            outage.Headers.Add(ApiResponseValidator.OutageSettingsHeader, "none");
            Assert.True(ApiResponseValidator.IsGenuineApiResponse(outage));
            // A 502 is neither genuine nor a front door page, even with the API media type.
            HttpResponseMessage failed = Reply(HttpStatusCode.BadGateway, "application/octet-stream");
            Assert.False(ApiResponseValidator.IsGenuineApiResponse(failed));
            Assert.False(ApiResponseValidator.IsFrontDoorErrorPage(failed));
            
            // A time string is accepted when quoted with a center suffix. HTML text and whitespace
            // are not.
            Assert.True(ApiResponseValidator.IsGenuineTimeStringResponse("\"2024-05-06T14:30:00 - CPC\""));
            Assert.False(ApiResponseValidator.IsGenuineTimeStringResponse("<html>2024-05-06</html>"));
            Assert.False(ApiResponseValidator.IsGenuineTimeStringResponse(" "));
        }

        // A 200 reply counts only with a time string in its body; a front door page is no answer.
        [Fact]
        public void IsEndpointResponsive_NeedsTheTimeStringNotJustStatus200()
        {
            // Binds port 0 to get a free port, then releases it so the HttpListener can take it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string uri = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/api/serverinvoke0005/";
            free.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(uri);
            listener.Start();
            try
            {
                // The first body is a quoted time string and the second an HTML page. The listener
                // sends both with the default status 200.
                foreach (var body in new[] { "\"" + DateTime.Now.ToString("s") + "\"", "<html>Service unavailable</html>" })
                {
                    // A thread answers one request per body, so the listener can reply while
                    // IsEndpointResponsive blocks the test thread.
                    var answer = new Thread(() =>
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        byte[] b = Encoding.UTF8.GetBytes(body);
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    });
                    answer.Start();
                    // Only the quoted time string should make the endpoint count as responsive.
                    Assert.Equal(body.StartsWith("\""), SyncAPISettingsV2.Instance.IsEndpointResponsive(uri));
                    // Join waits for this answer, so the next body's thread receives the next
                    // request.
                    answer.Join();
                }
            }
            finally
            {
                listener.Close();
            }
        }

        /// <summary>
        /// Plays the server side of a request. It packages the message, reads the leading varint
        /// package type, and loads the remaining bytes as a message. It then checks token, routing
        /// code and size, decrypts with the same key, and reads the request-type varint before the
        /// typed body. Skipping to wire.Position drops exactly that header varint, whose byte
        /// length depends on its value.
        /// </summary>
        static T Received<T>(SyncAPIRequestObject sent, KeyRMS key, Guid token) where T : IStreamable, new()
        {
            var message = new SyncAPIRequestMessage { RequestObject = sent, Key = key, Token = token, RoutingCode = "WPC01" };
            message.PackageRequest();
            var wire = new MemoryStream(message.Data);
            Assert.Equal(SyncWebAPIPackageTypes.NormalHandler, (SyncWebAPIPackageTypes)Streamer.ReadIntVarInt(wire));

            var received = new SyncAPIRequestMessage();
            received.LoadFromByteArray(message.Data.Skip((int)wire.Position).ToArray());
            Assert.Equal(token, received.Token);
            Assert.Equal("WPC01", received.RoutingCode);
            // Size must equal the byte count of the payload as carried, checked before decryption.
            Assert.Equal(received.Data.Length, received.Size);
            received.DecryptData(key);
            var body = new MemoryStream(received.Data);
            Assert.Equal(sent.RequestType, (SyncAPIRequestType)Streamer.ReadIntVarInt(body));
            var read = new T();
            read.LoadFromStream(body);
            return read;
        }

        /// <summary>
        /// Packages a response with the given status, then unpacks it into a fresh object of the
        /// same type. UnpackResponse must return true exactly when the status is Success, and the
        /// status is read back either way.
        /// </summary>
        static T Answered<T>(SyncAPIResponseObject sent, KeyRMS key, SyncAPIRequestStatusCode status) where T : SyncAPIResponseObject, new()
        {
            var message = new SyncAPIResponseMessage { ResponseObject = sent, Key = key };
            message.PackageResponse(status);
            var read = new T();
            var received = new SyncAPIResponseMessage { ResponseObject = read, Key = key };
            Assert.Equal(status == SyncAPIRequestStatusCode.Success, received.UnpackResponse(message.Data));
            Assert.Equal(status, received.Status);
            return read;
        }

        // Job 2: the Sync API messages 006 sends and receives, with a session key and token.
        [Fact]
        public void SyncApiMessages_ReadBackWithKeyAndToken()
        {
            KeyRMS key = KeyRMS.NewKeyRMS();
            Guid token = Guid.NewGuid();
            var district = new SyncID("E1_D:DISTRICT");

            var ask = new MessageRequestRequest { MsgRequest = new List<RMSMessageRequest> { new RMSMessageRequest { syncID = district, UserMode = "GOV", Version = new SyncVersion(7) } } };
            RMSMessageRequest asked = Received<MessageRequestRequest>(ask, key, token).MsgRequest.Single();
            Assert.Equal(district, asked.syncID);
            Assert.Equal("GOV", asked.UserMode);
            Assert.Equal(new SyncVersion(7), asked.Version);

            var send = new MessageSendRequest { Message = new RMSMessageData { subject = "Payroll", message = "Approved", sync_id = district, urgency_level = 2 } };
            RMSMessageData sentMessage = Received<MessageSendRequest>(send, key, token).Message;
            Assert.Equal("Approved", sentMessage.message);
            Assert.Equal(district, sentMessage.sync_id);

            DISUpdateRequest job = Received<DISUpdateRequest>(new DISUpdateRequest { District = district, ContractID = "W912", JobKey = "J-1" }, key, token);
            Assert.Equal("W912", job.ContractID);
            Assert.Equal("J-1", job.JobKey);
            Assert.Equal(2019, Received<DISInfoRequest>(new DISInfoRequest { District = district, DistSymbol = "NAB", FY = 2019 }, key, token).FY);
            var queries = new MultiQueryRequest { Queries = new List<QueryRequest> { new QueryRequestStatement { SyncID = district } } };
            // OfType finds the statement query in the decoded list, showing that the concrete
            // query type survives the round trip.
            Assert.Equal(district, Received<MultiQueryRequest>(queries, key, token).Queries.OfType<QueryRequestStatement>().Single().SyncID);

            var messages = new MessageRequestResponse { ResponseCode = SyncAPIResponseCode.Ok, Messages = new List<RMSMessageData> { sentMessage }, SVersion = new SyncVersion(9) };
            MessageRequestResponse gotMessages = Answered<MessageRequestResponse>(messages, key, SyncAPIRequestStatusCode.Success);
            Assert.Equal(SyncAPIResponseCode.Ok, gotMessages.ResponseCode);
            Assert.Equal("Payroll", gotMessages.Messages.Single().subject);
            Assert.Equal(new SyncVersion(9), gotMessages.SVersion);

            var jobs = new DISInfoResponse { ResponseCode = SyncAPIResponseCode.Ok, DISData = new List<DISInfoData> { new DISInfoData { JobKey = "J-1", FY = 2019, JobName = "Channel" } } };
            Assert.Equal("Channel", Answered<DISInfoResponse>(jobs, key, SyncAPIRequestStatusCode.Success).DISData.Single().JobName);
        }

        // A failed status carries the code and text only; the payload stays behind.
        [Fact]
        public void SyncApiResponse_NonSuccessStatus_CarriesCodeAndTextOnly()
        {
            KeyRMS key = KeyRMS.NewKeyRMS();
            var denied = new DISInfoResponse { ResponseCode = SyncAPIResponseCode.AccessDenied, ResponseString = "no access", DISData = new List<DISInfoData> { new DISInfoData { JobKey = "J-1" } } };
            // Packaging with Failed is what drops the payload, even though the object sent holds a
            // job.
            DISInfoResponse read = Answered<DISInfoResponse>(denied, key, SyncAPIRequestStatusCode.Failed);
            Assert.Equal(SyncAPIResponseCode.AccessDenied, read.ResponseCode);
            Assert.Equal("no access", read.ResponseString);
            Assert.Null(read.DISData);
        }
    }
}
