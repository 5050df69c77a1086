/*
 * Carries one line-item record: six text keys, a byte-array record key and many decimal amounts,
 * serialized by protobuf-net as one length-prefixed message. Only the strings get defaults in the
 * constructor; the decimals keep the language default of 0. Both ToProtoBufByteArray and
 * SaveToStream emit the same Base128-prefixed bytes, and LoadFromStream merges them into an
 * existing instance.
 */
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class RV_LINE_ITEMS_dto : DataTransferObject {

		public RV_LINE_ITEMS_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			// Only the six string properties are set here; all decimal properties start at 0, so a
			// value of 0 cannot be told apart from a field that was never filled.
			contract_id = "";
			delivery_order_no = "";
			line_item_no = "";
			obli_no = "";
			period_type = "";
			rv_no = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The message body is prefixed with its varint length, so several records written
                // back to back can each be read separately.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		/// <summary>
		/// budget_rate_id and flux_acct_id are decimals rather than integer types, so any value
		/// they hold round-trips exactly through serialization.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9112)]
		public decimal budget_rate_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9113)]
		public string contract_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9114)]
		public string delivery_order_no { get; set; }


		/// <summary>
		/// Each *_amt property is followed by an *_amt_fc partner on the next tag number; nothing
		/// here ties the pair together, so setting one never updates the other.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9115)]
		public decimal discount_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9116)]
		public decimal discount_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9117)]
		public decimal fc_budget_rate { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9118)]
		public decimal flux_acct_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9119)]
		public decimal interest_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9120)]
		public decimal interest_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9121)]
		public decimal line_item_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9122)]
		public decimal line_item_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9123)]
		public string line_item_no { get; set; }


		/// <summary>
		/// net_amt is stored as given and is not computed from the other amounts in this class;
		/// callers must keep it consistent themselves.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9124)]
		public decimal net_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9125)]
		public decimal net_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9126)]
		public string obli_no { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9127)]
		public decimal other_deduct_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9128)]
		public decimal other_deduct_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9129)]
		public decimal other_deduct_refund_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9130)]
		public decimal other_deduct_refund_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9131)]
		public string period_type { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9132)]
		public override byte[] rec_guid { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9133)]
		public decimal reduction_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9134)]
		public decimal reduction_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9135)]
		public decimal retainage_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9136)]
		public decimal retainage_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9137)]
		public decimal retainage_refund_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9138)]
		public decimal retainage_refund_amt_fc { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9139)]
		public string rv_no { get; set; }

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			// Reads one prefixed message and merges it field by field, so amounts missing from the
			// message keep whatever this instance already held.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
