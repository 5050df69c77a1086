/*
 * Decodes request packages into separate request streams. The current reader deserialises the
 * protobuf InvocationPackageData written by InvocationPackageWriter. The obsolete reader instead
 * reads sequential Streamer fields and has no creation time or home sync. Both are used the same
 * way: construct from the package, then call ReadRequests with the session key. The cooked block
 * is restored with that key and the package IV, then split into RequestCount length-prefixed byte
 * arrays, each wrapped in its own MemoryStream.
 */
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;
using System.IO;

namespace ServerInvoke
{
    public class InvocationPackageReader
    {

        public Guid SessionToken { get; set; }
        public InitVector IV { get; set; }
        public string SyncProcessingSite { get; set; }
        public int SyncProcessingVersion { get; set; }
        public int RequestCount { get; set; }
        public DateTime? CreationTime { get; set; }
        public string HomeSyncID { get; set; }

        public List<MemoryStream> RequestList = new List<MemoryStream>();

        private readonly byte[] cookedRequestData;

        /// <summary>
        /// Reads from the package's current position, which this constructor does not reset, so the
        /// caller must rewind a freshly written package.
        /// </summary>
        public InvocationPackageReader(MemoryStream package)
        {
            InvocationPackageData ipd = new InvocationPackageData();
            ipd.LoadFromStream(package);

            this.SessionToken = ipd.SessionToken;
            this.IV = ipd.IV;
            this.SyncProcessingSite = ipd.SyncProcessingSite;
            this.SyncProcessingVersion = ipd.SyncProcessingVersion;
            this.RequestCount = ipd.RequestCount;
            this.CreationTime = ipd.CreationTime;
            this.cookedRequestData = ipd.CookedRequestData;
            this.HomeSyncID = ipd.HomeSync;
        }

        /// <summary>
        /// The key must match the writer's SessionKey, since the package carries only the IV. Each
        /// call appends to RequestList, so calling it twice duplicates every entry.
        /// </summary>
        public void ReadRequests(KeyRMS SessionKey)
        {
            MemoryStream msRequests;
            msRequests =
                Streamer.RawMemoryStream(
                    new MemoryStream(cookedRequestData), CompressionMode.Obfuscated, SessionKey, IV);

            // With RequestCount 3 this reads three arrays, in the order of the writer's
            // InvocationList; with 0 the list stays empty.
            for (int i = 0; i < RequestCount; i++)
            {
                byte[] b = Streamer.ReadByteArray(msRequests);
                RequestList.Add(new MemoryStream(b));
            }
        }
    }


    public class InvocationPackageReaderObsolete
    {

        public Guid SessionToken { get; set; }

        public InitVector IV { get; set; }

        public string SyncProcessingSite { get; set; }

        public int SyncProcessingVersion { get; set; }

        public int RequestCount { get; set; }

        public DateTime? CreationTime { get; set; }

        public List<MemoryStream> RequestList = new List<MemoryStream>();

        private readonly byte[] cookedRequestData;

        /// <summary>
        /// Fields are read strictly in this order, each consuming bytes from the stream, so the
        /// sender must have written them in the same order.
        /// </summary>
        public InvocationPackageReaderObsolete(MemoryStream package)
        {
            SessionToken = Streamer.ReadGuid(package);
            IV = Streamer.ReadInitVector(package);
            SyncProcessingSite = Streamer.ReadString(package);
            SyncProcessingVersion = Streamer.ReadInt32(package);
            RequestCount = Streamer.ReadInt32(package);
            cookedRequestData = Streamer.ReadByteArray(package);
        }

        /// <summary>
        /// Same decoding as InvocationPackageReader.ReadRequests, including appending on repeated
        /// calls.
        /// </summary>
        public void ReadRequests(KeyRMS SessionKey)
        {
            MemoryStream msRequests;
            msRequests =
                Streamer.RawMemoryStream(
                    new MemoryStream(cookedRequestData), CompressionMode.Obfuscated, SessionKey, IV);

            for (int i = 0; i < RequestCount; i++)
            {
                byte[] b = Streamer.ReadByteArray(msRequests);
                RequestList.Add(new MemoryStream(b));
            }
        }
    }

}
