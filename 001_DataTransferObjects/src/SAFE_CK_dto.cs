/*
 * Holds one check record: seven strings, three decimal hour figures, three nullable dates and a
 * byte-array record key, serialized by protobuf-net as one length-prefixed message. The
 * constructor sets every string to "", while the decimals start at 0 and the dates start as null.
 * ToProtoBufByteArray and SaveToStream produce the same bytes, which LoadFromStream merges into an
 * instance.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class SAFE_CK_dto : DataTransferObject {

		public SAFE_CK_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			cond_ans = "";
			contract_id = "";
			ds = "";
			item = "";
			model = "";
			notes = "";
			serial = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9170)]
		public decimal auth_hours { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9171)]
		public string cond_ans { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9172)]
		public string contract_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9173)]
		public string ds { get; set; }


		/// <summary>
		/// hrs_remaining is a stored value and is not derived from auth_hours or run_hours here;
		/// for example, 100 authorized and 40 run leaves it at whatever was assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9174)]
		public decimal hrs_remaining { get; set; }


		/// <summary>
		/// Nullable dates are omitted from the message when null, so an unset inspection date stays
		/// null after a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9175)]
		public DateTime? inspection { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9176)]
		public string item { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9177)]
		public DateTime? last_day { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9178)]
		public string model { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9179)]
		public string notes { get; set; }


		/// <summary>
		/// re_inspect carries tag 9185 while rec_guid, declared after it, carries 9184; the tags,
		/// not the order of declaration, decide how each field is written.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9185)]
		public DateTime? re_inspect { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9184)]
		public override byte[] rec_guid { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9186)]
		public decimal run_hours { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9187)]
		public string serial { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
