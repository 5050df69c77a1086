/*
 * Carries one funding-account record as a protobuf-net message that mixes decimal amounts, text
 * codes and three byte-array references with read-only GUID views. Construction sets all nine
 * strings to empty, while decimals stay at zero and byte arrays stay null, so text missing from a
 * loaded message still reads as non-null. ToProtoBufByteArray and SaveToStream produce the same
 * varint length-prefixed bytes, and LoadFromStream merges such bytes into an existing instance.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
	[ProtoContract]
	public class PC_FUNDING_ACCOUNT_dto : DataTransferObject
	{
		public PC_FUNDING_ACCOUNT_dto()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.fa_desc = "";
			this.fa_wi_code = "";
			this.fund_acct_no = "";
			this.is_military = "";
			this.p2_proj_short_name = "";
			this.pc_no = "";
			this.reasoncode = "";
			this.tran_code = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		   using (MemoryStream m1 = MemoryStreamProvider.Instance.GetMemoryStream())
		   {
				// Base128 writes the body length as a varint ahead of the body. For example, a
				// 300-byte body gets the two-byte prefix 0xAC 0x02, so the returned array is 302
				// bytes long.
				Serializer.SerializeWithLengthPrefix<PC_FUNDING_ACCOUNT_dto>(m1, this, ProtoBuf.PrefixStyle.Base128);
				return m1.ToArray();
			}
		}

		[ProtoMember(5787)]
		public decimal available_payment { get; set; }
		[ProtoMember(5788)]
		public decimal change_amount { get; set; }
		[ProtoMember(5789)]
		public string contract_id { get; set; }
		[ProtoMember(5790)]
		public decimal exchange_rate { get; set; }
		[ProtoMember(5791)]
		public string fa_desc { get; set; }
		[ProtoMember(5792)]
		public string fa_wi_code { get; set; }
		/// <summary>
		/// Fields are identified on the wire by tag, not by declaration order. Here 5794 comes
		/// before 5793, and renumbering either one would stop bytes written earlier from mapping
		/// back to these properties.
		/// </summary>
		[ProtoMember(5794)]
		public string fund_acct_no { get; set; }
		[ProtoMember(5793)]
		public byte[] funding_account_gref { get; set; }
		/// <summary>
		/// Never serialized. Null bytes give Guid.Empty, and any other value goes through
		/// GuidExtensions.NormalByteArrayToGuid on every read.
		/// </summary>
		public Guid funding_account_gref_GUID
		{
			get
			{
				if (funding_account_gref != null) return GuidExtensions.NormalByteArrayToGuid(funding_account_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5795)]
		public string is_military { get; set; }
		[ProtoMember(5796)]
		public string p2_proj_short_name { get; set; }
		[ProtoMember(5797)]
		public byte[] pc_log_gref { get; set; }
		public Guid pc_log_gref_GUID
		{
			get
			{
				if (pc_log_gref != null) return GuidExtensions.NormalByteArrayToGuid(pc_log_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5798)]
		public string pc_no { get; set; }
		[ProtoMember(5799)]
		public string reasoncode { get; set; }
		[ProtoMember(5800)]
		public override byte[] rec_guid { get; set; }
		/// <summary>
		/// The temp_ amounts are separate properties, and nothing in this class copies them to or
		/// from us_amt or change_amount.
		/// </summary>
		[ProtoMember(5802)]
		public decimal temp_amount { get; set; }
		[ProtoMember(5803)]
		public decimal temp_contingency { get; set; }
		[ProtoMember(5804)]
		public decimal temp_us_amount { get; set; }
		[ProtoMember(5805)]
		public string tran_code { get; set; }
		[ProtoMember(5806)]
		public decimal us_amt { get; set; }
		[ProtoMember(5807)]
		public byte[] work_item_gref { get; set; }
		public Guid work_item_gref_GUID
		{
			get
			{
				if (work_item_gref != null) return GuidExtensions.NormalByteArrayToGuid(work_item_gref);
				return Guid.Empty;
			}
		}


		public void SaveToStream(Stream s)
		{
			// Writes the same bytes as ToProtoBufByteArray straight to s. The stream stays
			// positioned after the message, so several records can be written one after another.
			Serializer.SerializeWithLengthPrefix<PC_FUNDING_ACCOUNT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merge overwrites the fields present in the message and keeps current values for
			// absent ones. It reads only one prefixed message, so repeated calls walk consecutive
			// records.
			Serializer.MergeWithLengthPrefix<PC_FUNDING_ACCOUNT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

	}
}
