using SOLRITRA.SimpleLib;
using System.IO;

namespace ServerInvoke
{
    public static class ServerRequest
    {
        /// <summary>
        /// Writes the method name followed by the bag's dynamic Properties as an expando object
        /// into a new stream.
        /// </summary>
        public static MemoryStream BuildStandardRequest(string methodName, PropertyBag paramObject)
        {
            MemoryStream request = MemoryStreamProvider.Instance.GetMemoryStream();

            Streamer.WriteString(request, methodName);

            Streamer.WriteExpandoObject(request, paramObject.Properties);

            return request;
        }

        public static MemoryStream BuildStreamRequest(string methodName, MemoryStream sourceStream)
        {
            MemoryStream request = MemoryStreamProvider.Instance.GetMemoryStream();

            Streamer.WriteString(request, methodName);

            PropertyBag paramObject = new PropertyBag();

            // IDList receives a copy of the whole source buffer, whatever the stream's position,
            // and is the only parameter written.
            paramObject.Properties.IDList = sourceStream.ToArray();

            Streamer.WriteExpandoObject(request, paramObject.Properties);

            return request;
        }
    }
}
