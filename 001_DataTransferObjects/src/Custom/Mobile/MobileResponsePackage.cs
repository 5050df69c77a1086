/*
 * Defines a protobuf message carrying a byte payload, an IV, a text response code, a message and a
 * log, with helpers that serialize it into a stream from MemoryStreamProvider.
 * CreateFailedResponsePackage returns bytes for a package holding only a code and message, while
 * GetProtoStream returns the stream itself.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;
using System.Linq;
using static DataTransferObjects.Custom.Mobile.MobileResponsePackage;

namespace DataTransferObjects.Custom.Mobile
{
    [ProtoContract]
    public class MobileResponsePackage
    {
        [ProtoMember(1)]
        public byte[] CookedResponsePayload { get; set; }

        [ProtoMember(2)]
        public string ResponseCode { get; set; } // MobileResponse codes

        [ProtoMember(3)]
        public string Message { get; set; }

        [ProtoMember(4)]
        public byte[] IV { get; set; }

        [ProtoMember(5)]
        public string ResponsePackageLog { get; set; } = "";




        public static byte[] CreateFailedResponsePackage(MobileResponseCodes ResponseCode, string Message = null)
        {
            var ms = MemoryStreamProvider.Instance.GetMemoryStream();
            // The code is sent as the enum member's name, so renaming a MobileResponseCodes member
            // changes what receivers see; payload and IV stay null.
            MobileResponsePackage FailedResponsePackage = new MobileResponsePackage() { ResponseCode = ResponseCode.ToString(), Message = Message };
            Serializer.Serialize(ms, FailedResponsePackage);

            // ToArray copies the whole written content whatever the stream's position.
            return ms.ToArray();
        }

        public MemoryStream GetProtoStream()
        {
            MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream();

            Serializer.Serialize<MobileResponsePackage>(ms, this);

            // Serialize leaves Position after the written bytes, so a caller must rewind before
            // reading this stream.
            return ms;
        }

        public enum MobileResponseCodes
        {
            NoAccess,
            Failed,
            Success,
        }
    }
}
