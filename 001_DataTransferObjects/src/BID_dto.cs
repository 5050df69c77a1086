/*
 * Represents one bid line with its quantities, amounts, obligation and funding figures and
 * reference keys, shaped for protobuf-net. The constructor gives every string property an empty
 * string, while numeric properties start at zero and include_date and the byte[] references start
 * null. Three methods share one wire format: ToProtoBufByteArray returns a standalone
 * length-prefixed message, SaveToStream appends that message to a caller's stream, and
 * LoadFromStream reads one such message and merges it into the current object. Read-only _GUID
 * properties expose the byte[] references as Guid values and are not serialized.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SOLRITRA.SimpleLib;
using ProtoBuf;



namespace DataTransferObjects
{
	[ProtoContract()]
	public class BID_dto : DataTransferObject
	{ 
		public BID_dto()
		{
			this.SetStandardDefaults();
		}


		/// <summary>
		/// Sets only string defaults; because LoadFromStream merges, a string that the incoming
		/// message leaves out stays empty rather than null.
		/// </summary>
		void SetStandardDefaults()
		{
			this.amt_only_ind = "";
			this.award_funding_complete = "";
			this.award_pricing_complete = "";
			this.base_no = "";
			this.bid_ds = "";
			this.bid_no = "";
			this.bid_unit = "";
			this.contract_id = "";
			this.current_obli_variance = "";
			this.dredge_class = "";
			this.dredge_subclass = "";
			this.fa_wi_code = "";
			this.fund_acct_no = "";
			this.fund_method = "";
			this.fundable = "";
			this.include_current = "";
			this.line_item = "";
			this.mod_no = "";
			this.obli_ds = "";
			this.parent_clin = "";
			this.prac_no = "";
			this.priced = "";
			this.single_funded = "";
			this.sps_awd_fsc = "";
			this.sps_awd_naics = "";
			this.sps_awd_prog = "";
			this.sps_awd_wsc = "";
			this.sps_pr_line_no = "";
			this.sps_pr_no = "";
			this.sps_sendto = "";
			this.uri_no = "";
		}


		#region Public serialization/deserialization methods - ProtoBuf
		/// <summary>
		/// Converts this object to a ProtoBuf byte array.  ProtoBuf is a high-performance serialization format created by
		/// Google that uses very compact serialization.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			// The stream comes from MemoryStreamProvider.Instance, and the using block disposes it
			// once the bytes have been copied out.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The Base128 length prefix lets this record be read back from a stream that holds
				// other records before or after it.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				// ToArray copies the full contents regardless of position, so the caller gets an
				// independent array.
				return ms.ToArray();
			}
		} 


		#endregion

		#region Public properties - ProtoBuf


		/// <summary>
		/// Tag 1282 is higher than activity_variance's 1281 although act_tot is declared first;
		/// protobuf-net matches fields by these numbers, so declaration order has no effect on the
		/// wire.
		/// </summary>
		[ProtoMember(1282)]
		public decimal act_tot {get;set;}
 

		[ProtoMember(1281)]
		public decimal activity_variance {get;set;}
 

		[ProtoMember(1283)]
		public decimal allow_amt {get;set;}
 

		[ProtoMember(1284)]
		public int allow_per {get;set;}
 

		[ProtoMember(1285)]
		public decimal allow_period_amt {get;set;}
 

		[ProtoMember(1286)]
		public decimal allow_qty {get;set;}
 

		[ProtoMember(1287)]
		public string amt_only_ind {get;set;}
 

		[ProtoMember(1288)]
		public decimal award_clin_tot {get;set;}
 

		[ProtoMember(1289)]
		public string award_funding_complete {get;set;}
 

		[ProtoMember(1290)]
		public string award_pricing_complete {get;set;}
 

		[ProtoMember(1291)]
		public string base_no {get;set;}
 

		[ProtoMember(1292)]
		public string bid_ds {get;set;}
 

		[ProtoMember(1293)]
		public string bid_no {get;set;}
 

		[ProtoMember(1294)]
		public string bid_unit {get;set;}
 

		[ProtoMember(1295)]
		public decimal change_amt {get;set;}
 

		[ProtoMember(1296)]
		public decimal change_qty {get;set;}
 

		[ProtoMember(1297)]
		public string contract_id {get;set;}
 

		[ProtoMember(1298)]
		public decimal current_amt {get;set;}
 

		[ProtoMember(1299)]
		public decimal current_obli {get;set;}
 

		/// <summary>
		/// Unlike obli_variance and ma_obli_variance, this variance is a string, so it defaults to
		/// empty text rather than zero.
		/// </summary>
		[ProtoMember(1300)]
		public string current_obli_variance {get;set;}
 

		[ProtoMember(1301)]
		public decimal current_qty {get;set;}
 

		[ProtoMember(1302)]
		public string dredge_class {get;set;}
 

		[ProtoMember(1303)]
		public string dredge_subclass {get;set;}
 

		[ProtoMember(1304)]
		public string fa_wi_code {get;set;}
 

		/// <summary>
		/// fund_acct_no (1307), fundable (1305) and funding_account_gref (1306) are numbered out of
		/// declaration order; each number stays bound to its own property.
		/// </summary>
		[ProtoMember(1307)]
		public string fund_acct_no {get;set;}
 

		[ProtoMember(1308)]
		public string fund_method {get;set;}
 

		[ProtoMember(1305)]
		public string fundable {get;set;}
 

		/// <summary>
		/// Raw bytes as serialized; funding_account_gref_GUID below gives the Guid form.
		/// </summary>
		[ProtoMember(1306)]
		public byte[] funding_account_gref {get;set;}


		/// <summary>
		/// Has only a getter and no tag, so the value is recomputed on each read and never
		/// serialized.
		/// </summary>
		public Guid funding_account_gref_GUID
		{
			get
			{
				// While the array is null, as after construction or when a message omits it, the
				// getter returns Guid.Empty without calling NormalByteArrayToGuid.
				if (this.funding_account_gref != null)
				{
					return this.funding_account_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1309)]
		public string include_current {get;set;}
 

		/// <summary>
		/// Nullable, so an unset date is null rather than DateTime.MinValue, and a message that
		/// omits it leaves it null.
		/// </summary>
		[ProtoMember(1310)]
		public DateTime? include_date {get;set;}
 

		[ProtoMember(1311)]
		public string line_item {get;set;}
 

		[ProtoMember(1312)]
		public decimal ma_amt {get;set;}
 

		[ProtoMember(1313)]
		public decimal ma_obli {get;set;}
 

		[ProtoMember(1314)]
		public decimal ma_obli_variance {get;set;}
 

		[ProtoMember(1315)]
		public byte[] mod_log_gref {get;set;}


		/// <summary>
		/// Same null-to-Guid.Empty rule as funding_account_gref_GUID, applied to mod_log_gref.
		/// </summary>
		public Guid mod_log_gref_GUID
		{
			get
			{
				if (this.mod_log_gref != null)
				{
					return this.mod_log_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1316)]
		public string mod_no {get;set;}
 

		[ProtoMember(1317)]
		public decimal obli_alloc {get;set;}
 

		[ProtoMember(1318)]
		public decimal obli_amt {get;set;}
 

		[ProtoMember(1319)]
		public string obli_ds {get;set;}
 

		[ProtoMember(1320)]
		public decimal obli_variance {get;set;}
 

		[ProtoMember(1321)]
		public decimal original_amt {get;set;}
 

		[ProtoMember(1322)]
		public decimal original_qty {get;set;}
 

		[ProtoMember(1323)]
		public string parent_clin {get;set;}
 

		[ProtoMember(1324)]
		public decimal period_amt {get;set;}
 

		[ProtoMember(1325)]
		public byte[] prac_gref {get;set;}


		/// <summary>
		/// Same pattern for prac_gref, read at call time so it follows the latest assigned or
		/// merged bytes.
		/// </summary>
		public Guid prac_gref_GUID
		{
			get
			{
				if (this.prac_gref != null)
				{
					return this.prac_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1326)]
		public decimal prac_line_no {get;set;}
 

		[ProtoMember(1327)]
		public string prac_no {get;set;}
 

		[ProtoMember(1328)]
		public decimal pre_amt {get;set;}
 

		[ProtoMember(1329)]
		public int pre_per {get;set;}
 

		[ProtoMember(1330)]
		public decimal pre_qty {get;set;}
 

		[ProtoMember(1331)]
		public string priced {get;set;}
 

		/// <summary>
		/// Overrides the base class member so the record identifier is serialized here under tag
		/// 1334.
		/// </summary>
		[ProtoMember(1334)]
		public override byte[] rec_guid {get;set;}
 

		[ProtoMember(1335)]
		public decimal req_amt {get;set;}
 

		[ProtoMember(1336)]
		public int req_per {get;set;}
 

		[ProtoMember(1337)]
		public decimal req_qty {get;set;}
 

		[ProtoMember(1338)]
		public string single_funded {get;set;}
 

		[ProtoMember(1339)]
		public decimal sps_award_funding {get;set;}
 

		[ProtoMember(1340)]
		public string sps_awd_fsc {get;set;}
 

		[ProtoMember(1341)]
		public string sps_awd_naics {get;set;}
 

		[ProtoMember(1342)]
		public string sps_awd_prog {get;set;}
 

		[ProtoMember(1343)]
		public string sps_awd_wsc {get;set;}
 

		[ProtoMember(1344)]
		public string sps_pr_line_no {get;set;}
 

		[ProtoMember(1345)]
		public string sps_pr_no {get;set;}
 

		[ProtoMember(1346)]
		public string sps_sendto {get;set;}
 

		[ProtoMember(1348)]
		public decimal total_qty {get;set;}
 

		[ProtoMember(1349)]
		public decimal unit_price {get;set;}
 

		[ProtoMember(1350)]
		public string uri_no {get;set;}
 
		#endregion

		#region Public serialization/deserialization helpers
		/// <summary>
		/// Serializes this object as a ProtoBuf byte array, with a 128 length prefix for nested serialization.
		/// </summary>
		/// <param name="s"></param>
		public void SaveToStream(System.IO.Stream s)
		{
			// Writes at the current position and leaves the stream just past this message, so a
			// following record can be written directly after it.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		/// <summary>
		/// Deserializes a ProtoBuf byte array, using a 128 length prefix for nested deserialization.
		/// </summary>
		/// <param name="s"></param>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Merges into the existing object: values in the message replace current ones, and
			// anything the message omits keeps its present value.
			ProtoBuf.Serializer.MergeWithLengthPrefix<BID_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion
	}
}
