/*
 * Holds one record of four text fields and a byte-array record key, and moves it to and from
 * protobuf-net's length-prefixed wire form. The constructor fills every string with "" before
 * anything else runs. ToProtoBufByteArray and SaveToStream write the same Base128-prefixed
 * message, so bytes from either can be read back by LoadFromStream.
 */
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class RP_FUND_ORG_dto : DataTransferObject {

		public RP_FUND_ORG_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			abbreviation = "";
			descr = "";
			fy = "";
			org_code = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9087)]
		public string abbreviation { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9088)]
		public string descr { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9089)]
		public string fy { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9090)]
		public string org_code { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9093)]
		public override byte[] rec_guid { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			// Merge overwrites only the fields present in the message and keeps the rest, so a
			// freshly built instance keeps its "" defaults for absent strings.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
