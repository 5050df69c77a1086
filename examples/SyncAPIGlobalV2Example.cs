/*
 * Reads the configured CPC and WPC URLs and the patch URI with its alternate. Reporting WPC
 * healthy and CPC failing twice shows which URIs the settings give afterwards. It then packages a
 * message request with a new key, token and the default routing code. The varint prefix is
 * stripped from the packaged bytes, and what remains is decrypted with the same key and parsed.
 */
using System;
using System.IO;
using System.Linq;
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;

namespace Examples
{
    /// <summary>
    /// The endpoint settings of the config file and a failover from CPC to WPC as the launcher
    /// reports it; then a message request packaged with a session key and token and read back.
    /// </summary>
    public static class SyncAPIGlobalV2Example
    {
        public static void Run()
        {
            SyncAPISettingsV2 settings = SyncAPISettingsV2.Instance;
            // The manager is the shared instance, so the failures reported below are seen by the
            // settings read on the next lines.
            EndpointFailoverManager manager = EndpointFailoverManager.Instance;
            string patch = settings.PatchURI;
            Console.WriteLine("Centers:        CPC {0}, WPC {1}", SyncAPISettingsV2.CPCBaseUrl, SyncAPISettingsV2.WPCBaseUrl);
            Console.WriteLine("Patch URI:      {0} (alternate {1})", patch, settings.GetAlternatePatchURI(patch));
            // WPC is marked healthy first, so the two CPC failures have a working center to move
            // to.
            manager.ReportRequestSuccess("WPC");
            manager.ReportRequestFailure("CPC");
            manager.ReportRequestFailure("CPC");
            Console.WriteLine("After CPC fails twice: patch {0}, sync {1}", settings.PatchURI, settings.SyncURI);

            KeyRMS key = KeyRMS.NewKeyRMS();
            var request = new MessageRequestRequest { MsgRequest = new[] { new RMSMessageRequest { syncID = new SyncID("WH_C:EXAMPLE"), UserMode = "GOV", Version = SyncVersion.Zero } }.ToList() };
            var message = new SyncAPIRequestMessage { RequestObject = request, Key = key, Token = Guid.NewGuid(), RoutingCode = settings.DefaultProcessingSite };
            message.PackageRequest();
            var wire = new MemoryStream(message.Data);
            // The packaged data starts with a varint that LoadFromByteArray does not take, so it
            // is read only to advance past it.
            Streamer.ReadIntVarInt(wire);
            var received = new SyncAPIRequestMessage();
            received.LoadFromByteArray(message.Data.Skip((int)wire.Position).ToArray());
            // Decrypts with the key that packaged the request; the token and routing code are
            // compared and printed without it.
            received.DecryptData(key);
            var body = new MemoryStream(received.Data);
            // The decrypted body holds the request type as a varint, followed by the request
            // itself.
            var type = (SyncAPIRequestType)Streamer.ReadIntVarInt(body);
            var read = new MessageRequestRequest();
            read.LoadFromStream(body);
            Console.WriteLine("Request:        {0} bytes to {1}, token {2}: {3} \"{4}\"", message.Data.Length, received.RoutingCode, received.Token == message.Token ? "kept" : "lost", type, read.RequestString);
        }
    }
}
