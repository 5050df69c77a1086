/*
 * Collects ServerInvocations and packs their requests into one package. CreatePackage writes each
 * Request as a length-prefixed array, cooks the whole block with SessionKey and a fresh IV, and
 * places the result and header values in an InvocationPackageData. That data is then serialised to
 * a new stream.
 */
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;
using System.IO;

namespace ServerInvoke
{
    public class InvocationPackageWriter
    {

        public InvocationPackageWriter()
        {
        }

        /// <summary>
        /// Static, so these values are shared by every writer in the process; changing them affects
        /// all packages created afterwards.
        /// </summary>
        public static Guid SessionToken = Simple.DefaultPublicToken;
        public static KeyRMS SessionKey = Simple.DefaultPublicKey;

        public string ProcessingSiteOverride { get; set; }

        public List<ServerInvocation> InvocationList = new List<ServerInvocation>();

        public void AddInvocation(ServerInvocation serverInvocation)
        {
            InvocationList.Add(serverInvocation);
        }

        /// <summary>
        /// The returned stream is left positioned after the written data, so it must be rewound
        /// before InvocationPackageReader reads it.
        /// </summary>
        public MemoryStream CreatePackage( string homeSyncID = "" )
        {
            InvocationPackageData ipd = new InvocationPackageData();
            ipd.SessionToken = SessionToken;
            ipd.IV = InitVector.NewInitVector();
            ipd.SyncProcessingSite = ResolveProcessingSite();
            ipd.SyncProcessingVersion = SyncAPISettingsV2.Instance.SyncProcessorVersion;
            ipd.CreationTime = System.DateTime.Now;
            ipd.RequestCount = InvocationList.Count;
            ipd.HomeSync = homeSyncID;

            MemoryStream msRequestCollection = MemoryStreamProvider.Instance.GetMemoryStream();
            foreach (ServerInvocation serverInvocation in InvocationList)
            {
                // ToArray copies the whole buffer whatever its position; every invocation needs a
                // Request set by this point.
                Streamer.WriteByteArray(msRequestCollection, serverInvocation.Request.ToArray());
            }

            // A new IV is generated for each package and stored in it, so the reader needs only
            // the shared key.
            byte[] r = Streamer.CookStream(msRequestCollection, CompressionMode.Obfuscated, SessionKey, ipd.IV).ToArray();
            ipd.CookedRequestData = r;

            MemoryStream package = MemoryStreamProvider.Instance.GetMemoryStream();

            ipd.SaveToStream(package);

            return package;
        }

        /// <summary>
        /// The override counts only when it is non-empty and production mode is on; otherwise the
        /// configured ProcessingSite is returned.
        /// </summary>
        private string ResolveProcessingSite()
        {
            if (!string.IsNullOrEmpty(ProcessingSiteOverride))
            {
                if(SyncAPISettingsV2.Instance.IsInProductionMode)
                {
                    return ProcessingSiteOverride;
                }
            }
            return SyncAPISettingsV2.Instance.ProcessingSite;
        }
    }
}
