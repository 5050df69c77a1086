/*
 * Protobuf record of request figures: an integer REQUESTS, a TIME kept as text, and an integer
 * REQUEST_SIZE_SECOND.
 */
using ProtoBuf;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class Request_Info_dto : DataTransferObject
    {
        #region Data Tag Numbers

        [ProtoMember(1)]
        public int REQUESTS { get; set; }

        [ProtoMember(2)]
        public string TIME { get; set; }

        [ProtoMember(3)]
        public int REQUEST_SIZE_SECOND { get; set; }

        #endregion
    }
}
