/*
 * Carries one pay-history row, mostly decimal amounts, percentages and quantities, as a
 * protobuf-net contract. The constructor blanks its six strings. Serialization through
 * ToProtoBufByteArray or SaveToStream, and merging through LoadFromStream, all use the Base128
 * length prefix.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract()]
    public class ACTIVITY_PAY_HISTORY_dto : DataTransferObject
    {
        public ACTIVITY_PAY_HISTORY_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
activity_exists		 = "";
allowed_earnings_status		 = "";
bid_no		 = "";
contract_id		 = "";
ds		 = "";
id		 = "";

        }


        #region ToProtoBufByteArray

        /// <summary>
        /// Produces the same bytes SaveToStream would write, as a standalone array the caller owns.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream MemoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(MemoryStream, this, PrefixStyle.Base128);
                return MemoryStream.ToArray();
            }
        }

		#endregion

        #region Properties
		        /// <summary>
		        /// Declaration order differs from tag order: activity_exists is 85 and
		        /// allowed_earnings_status is 86, ahead of the allow_ members at 87 to 90. Only the
		        /// numbers count when reading or writing.
		        /// </summary>
		        [ProtoMember(85)]
		public string activity_exists { get; set; }

		[ProtoMember(87)]
		public decimal allow_amt { get; set; }

		[ProtoMember(88)]
		public decimal allow_per { get; set; }

		[ProtoMember(89)]
		public decimal allow_period_amt { get; set; }

		[ProtoMember(90)]
		public decimal allow_qty { get; set; }

		[ProtoMember(86)]
		public string allowed_earnings_status { get; set; }

		[ProtoMember(91)]
		public string bid_no { get; set; }

		[ProtoMember(92)]
		public string contract_id { get; set; }

		[ProtoMember(93)]
		public string ds { get; set; }

		[ProtoMember(94)]
		public string id { get; set; }

		[ProtoMember(95)]
		public decimal id_amt { get; set; }

		[ProtoMember(96)]
		public int inv_no { get; set; }

		[ProtoMember(97)]
		public decimal o_quantity { get; set; }

		[ProtoMember(98)]
		public decimal period_amt { get; set; }

		[ProtoMember(99)]
		public decimal pre_amt { get; set; }

		[ProtoMember(100)]
		public decimal pre_per { get; set; }

		[ProtoMember(101)]
		public decimal pre_qty { get; set; }

		/// <summary>
		/// The base type's rec_guid, given tag 106 in this contract.
		/// </summary>
		[ProtoMember(106)]
        public override byte[] rec_guid { get; set; }

		[ProtoMember(107)]
		public decimal req_amt { get; set; }

		[ProtoMember(108)]
		public decimal req_per { get; set; }

		[ProtoMember(109)]
		public decimal req_qty { get; set; }

		#endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Uses merge semantics: an instance reused for a second record keeps any field that the
        /// second message omits.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
