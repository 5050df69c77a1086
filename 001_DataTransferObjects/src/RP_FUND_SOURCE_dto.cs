/*
 * Carries one record of four strings plus a byte-array record key and serializes it with
 * protobuf-net as a varint-length-prefixed message. Strings start as "" rather than null. The
 * byte-array export and SaveToStream produce the same format, and LoadFromStream merges such a
 * message into the current instance.
 */
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class RP_FUND_SOURCE_dto : DataTransferObject {

		public RP_FUND_SOURCE_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			abbreviation = "";
			descr = "";
			fy = "";
			source_code = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9095)]
		public string abbreviation { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9096)]
		public string descr { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9097)]
		public string fy { get; set; }


		/// <summary>
		/// Wire identity comes from the tag numbers, not from declaration order, so rec_guid at
		/// 9100 sitting between fy and source_code is harmless; renumbering any tag would stop
		/// older bytes from loading into this property.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9100)]
		public override byte[] rec_guid { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9101)]
		public string source_code { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
