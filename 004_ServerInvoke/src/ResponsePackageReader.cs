/*
 * Decodes a response package built by ResponsePackageWriter. The constructor rewinds the stream,
 * reads the header and then the two cooked blocks, in the writer's order. ReadResponses restores
 * the log block and then the response block with the given key and the package IV. It splits the
 * responses into RequestCount separate streams.
 */
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;
using System.IO;

namespace ServerInvoke
{
    public class ResponsePackageReader
    {
        private readonly byte[] cookedResponseData;
        private readonly byte[] cookedLogData;

        public Guid SessionToken { get; }
        private InitVector IV { get; }
        private int RequestCount { get; }
        public DateTime? CreationTime { get; }
        public InvocationPackageResponse InvocationPackageResponse { get; set; }

        public List<MemoryStream> ResponseList = new List<MemoryStream>();

        public string ResponsePackageLog { get; set; }

        // Package structure:
        //  guid sessionToken
        //  initVector Iv
        //  int numberOfResponses
        //  int invocationPackageResponse
        //  DateTime creationTime
        //  byte[] cookedResponseData
        //  byte[] cookedLogData

        public ResponsePackageReader(MemoryStream package )
        {
            package.Position = 0;

            // Because the position is reset first, these reads always begin at the start of the
            // package.
            SessionToken = Streamer.ReadGuid(package);
            IV = Streamer.ReadInitVector(package);

            RequestCount = Streamer.ReadInt32(package);
            // The wire value is cast straight to the enum, so a number with no matching member
            // still yields that raw value.
            InvocationPackageResponse = (InvocationPackageResponse)Streamer.ReadInt32(package);
            CreationTime = Streamer.ReadDateTime(package);

            cookedResponseData = Streamer.ReadByteArray(package);
            cookedLogData = Streamer.ReadByteArray(package);
        }

        /// <summary>
        /// The key must match the one the writer cooked with; the log is decoded first, and
        /// repeated calls append to ResponseList again.
        /// </summary>
        public void ReadResponses(KeyRMS SessionKey)
        {
            MemoryStream rawLogResponse =
                Streamer.RawMemoryStream(
                new MemoryStream(cookedLogData), CompressionMode.Obfuscated, SessionKey, IV);

            ResponsePackageLog = Streamer.ReadString(rawLogResponse);

            MemoryStream responses = 
                Streamer.RawMemoryStream(
                    new MemoryStream(cookedResponseData), CompressionMode.Obfuscated, SessionKey, IV);

            // Each response is a length-prefixed array; the writer writes empty arrays for null
            // responses, which keeps this count aligned.
            for (int i = 0; i < RequestCount; i++)
            {
                byte[] b = Streamer.ReadByteArray(responses);
                ResponseList.Add(new MemoryStream(b));
            }
        }
    }
}
