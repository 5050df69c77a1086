/*
 * Builds a response package from collected response streams. CreatePackage writes the session
 * token, a fresh IV, the response count, the status code and the current time. It then writes the
 * cooked response block and the cooked log string, both cooked with the given key and that same
 * IV. The field order here must match ResponsePackageReader exactly.
 */
using NLog;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.IO;

namespace ServerInvoke
{
    public class ResponsePackageWriter
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Responses keep their order of arrival, and that order is how the reader matches them
        /// back to the requests.
        /// </summary>
        private readonly List<MemoryStream> responseList = new List<MemoryStream>();

        public string ResponsePackageLog { get; set; } = "";


        public void AddResponse(MemoryStream response)
        {
            // Strutcture of invocation response:
            // Guid sessionToken
            // InitVector    newIv
            // int numberReponses
            // int invocationPackageResponse
            // DateTime now
            // byte [] cookedResponse
            responseList.Add(response);
        }

        /// <summary>
        /// The header count comes from responseList.Count, so every added entry, null included,
        /// takes up one slot.
        /// </summary>
        public MemoryStream CreatePackage(Guid SessionToken, KeyRMS SessionKey, SyncAPIGlobalV2.InvocationPackageResponse invocationPackageResponse)
        {

            MemoryStream package = MemoryStreamProvider.Instance.GetMemoryStream();
            InitVector newIv = InitVector.NewInitVector();

            Streamer.WriteGuid(package, SessionToken);
            Streamer.WriteInitVector(package, newIv);
            Streamer.WriteInt32(package, responseList.Count);
            Streamer.WriteInt32(package, (int)invocationPackageResponse);
            Streamer.WriteDateTime(package, DateTime.Now);

            MemoryStream msResponseCollection = MemoryStreamProvider.Instance.GetMemoryStream();

            foreach (MemoryStream msInvocationResponse in responseList)
            {
                // A null response still writes one empty array, so the count in the header matches
                // the arrays that follow.
                if (msInvocationResponse == null)
                {
                    logger.Error("Writing empty response for null response data");
                    Streamer.WriteByteArray(msResponseCollection, new byte[0]);
                }
                else
                {
                    Streamer.WriteByteArray(msResponseCollection, msInvocationResponse.ToArray());
                }
            }

            byte[] r = Streamer.CookStream(msResponseCollection, CompressionMode.Obfuscated, SessionKey, newIv).ToArray();
            Streamer.WriteByteArray(package, r);

            // The log is always cooked and written, as an empty string by default, because the
            // reader always expects it after the responses.
            MemoryStream msLogRequest = MemoryStreamProvider.Instance.GetMemoryStream();
            Streamer.WriteString(msLogRequest, ResponsePackageLog);
            r = Streamer.CookStream(msLogRequest, CompressionMode.Obfuscated, SessionKey, newIv).ToArray();
            Streamer.WriteByteArray(package, r);

            return package;
        }
    }
}
