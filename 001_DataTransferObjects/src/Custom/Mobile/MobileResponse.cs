/*
 * Reply to a mobile request, with optional payload bytes, a message, and a response code kept as
 * text.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects.Custom.Mobile
{
    [ProtoContract]
    public class MobileResponse
    {
        public MobileResponse() { }

        [ProtoMember(1)]
        public byte[] ResponsePayload { get; set; }

        [ProtoMember(2)]
        public string Message { get; set; }

        [ProtoMember(3)]
        public string ResponseCode { get; set; }

        /// <summary>
        /// The code is stored by its enum name via ToString, so receivers compare names, not
        /// numbers. No payload is set.
        /// </summary>
        public static MobileResponse GetFailResponse(MobileResponsePackage.MobileResponseCodes code, string message = null)
        {
            return new MobileResponse()
            {
                ResponseCode = code.ToString(),
                Message = message
            };
        }
    }
}
