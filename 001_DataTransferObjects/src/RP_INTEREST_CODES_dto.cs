/*
 * Represents one record with five strings and a byte-array record key, all written through
 * protobuf-net with a Base128 length prefix. The constructor sets the strings to "", so they are
 * never null on a new object. Serializing to a byte array or to a stream yields the same prefixed
 * message, which LoadFromStream merges back.
 */
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class RP_INTEREST_CODES_dto : DataTransferObject {

		public RP_INTEREST_CODES_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			descr = "";
			fy = "";
			interest_code = "";
			official_abbr = "";
			short_abbr = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The prefix is a varint of the body length: a 100-byte body gets one prefix byte,
                // and a 300-byte body gets two (0xAC 0x02).
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                // ToArray copies everything written so far, regardless of the stream position,
                // before the using block disposes the stream.
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9103)]
		public string descr { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9104)]
		public string fy { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9105)]
		public string interest_code { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9106)]
		public string official_abbr { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9109)]
		public override byte[] rec_guid { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9110)]
		public string short_abbr { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
