/*
 * Thumbnail request and response lists for protobuf transfer. A request item names a table, field
 * and record GUID, along with a hash, a sharing code and a pixel height. A response item carries
 * only a record GUID and the thumbnail bytes, so RecGuid is the one field both sides share. Both
 * collection constructors create empty lists.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class ThumbnailRequestCollection
    {
        [ProtoMember(1)]
        public List<ThumbnailRequestItem> Items { get; set; }

        public ThumbnailRequestCollection()
        {
            Items = new List<ThumbnailRequestItem>();
        }
    }

    [ProtoContract]
    public class ThumbnailRequestItem
    {
        [ProtoMember(1)]
        public string TableName { get; set; }

        [ProtoMember(2)]
        public string FieldName { get; set; }

        [ProtoMember(3)]
        public byte[] RecGuid { get; set; }

        [ProtoMember(4)]
        public byte[] Hash { get; set; }

        [ProtoMember(5)]
        public string SharingCode { get; set; }

        [ProtoMember(6)]
        public int PixelHeight { get; set; }
    }

    [ProtoContract]
    public class ThumbnailResponseCollection
    {
        [ProtoMember(1)]
        public List<ThumbnailResponseItem> Items { get; set; }

        public ThumbnailResponseCollection()
        {
            Items = new List<ThumbnailResponseItem>();
        }
    }

    [ProtoContract]
    public class ThumbnailResponseItem
    {
        [ProtoMember(1)]
        public byte[] RecGuid { get; set; }

        [ProtoMember(2)]
        public byte[] ThumbnailData { get; set; }
    }
}
