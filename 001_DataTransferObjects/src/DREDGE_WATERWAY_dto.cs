/*
 * Carries one dredge waterway record, with five text members plus rec_guid, as a protobuf-net
 * contract that has length-prefixed save, load and byte-array conversion.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class DREDGE_WATERWAY_dto : DataTransferObject
        {
        public DREDGE_WATERWAY_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        // Empty strings rather than null mean a freshly built record reads as blank text in every
        // field until data is merged in.
        this.code = "";
		this.default_datum = "";
		this.dredge_waterway_id = "";
		this.eroc_code = "";
		this.name = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            return m.ToArray();
        }
        }

        		[ProtoMember(3379)]
		public string  code { get; set; }
		[ProtoMember(3380)]
		public string  default_datum { get; set; }
		[ProtoMember(3381)]
		public string  dredge_waterway_id { get; set; }
		[ProtoMember(3382)]
		public string  eroc_code { get; set; }
		[ProtoMember(3383)]
		public string  name { get; set; }
		[ProtoMember(3384)]
		public override byte[] rec_guid { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Reads only the next length-prefixed message; repeated calls on one stream walk
            // through the records in the order SaveToStream wrote them.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
