/*
 * Holds a flat set of mostly text fields, with five nullable dates and one int, and serializes it
 * with protobuf-net in the same length-prefixed form as the other transfer objects. Its tags run
 * from 8750 to 8790, a range no REQUEST_dto property uses, and properties are matched by tag, not
 * by declaration order. Numbered groups such as from1 to from2, to1 to to4 and ship_mark1 to
 * ship_mark6 are separate string properties, each with its own tag. amount is stored as text here,
 * not as a decimal.
 */
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	//REQUISITION_DD1149_dto
	[global::ProtoBuf.ProtoContractAttribute()]
	public class REQUISITION_DD1149_dto : DataTransferObject
	{
		/// <summary>
		/// Any instance created with new has its text fields set to empty strings, while the date
		/// fields stay null and trans_no stays 0.
		/// </summary>
		public REQUISITION_DD1149_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// The assignments cover the text properties only. After a LoadFromStream merge, these
		/// empty values remain for any text tag the message lacks; for example, a message carrying
		/// only req_no leaves to1 through to4 empty.
		/// </summary>
		private void SetStandardDefaults()
		{
			amount = "";
			appro_sym = "";
			auth_purp = "";
			bc_act_no = "";
			bc_no = "";
			billlad_no = "";
			charg_act = "";
			contract_id = "";
			des_ref_no = "";
			exp_acct_f = "";
			exp_acct_t = "";
			from1 = "";
			from2 = "";
			mode_ship = "";
			obj_class = "";
			priority = "";
			req_no = "";
			ship_mark1 = "";
			ship_mark2 = "";
			ship_mark3 = "";
			ship_mark4 = "";
			ship_mark5 = "";
			ship_mark6 = "";
			signature = "";
			spec_handl = "";
			to1 = "";
			to2 = "";
			to3 = "";
			to4 = "";
			trans_chrg = "";
			voucher_no = "";
		}
		
		/// <summary>
		/// Produces the same bytes SaveToStream would write for this instance, with the varint
		/// length first. The array can therefore be appended to a stream of such messages or passed
		/// to a length-prefix reader.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (System.IO.MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REQUISITION_DD1149_dto>(stream, this, global::ProtoBuf.PrefixStyle.Base128);
				// The copy is taken inside the using block, so disposing the stream afterwards
				// leaves the returned array intact.
				return stream.ToArray();
			}
		}
		

		//string
		[global::ProtoBuf.ProtoMember(8750)] 
		public string amount { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8751)] 
		public string appro_sym { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8752)] 
		public string auth_purp { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8753)] 
		public string bc_act_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8754)] 
		public string bc_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8755)] 
		public string billlad_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8756)] 
		public string charg_act { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8757)] 
		public string contract_id { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8758)] 
		public string des_ref_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8759)] 
		public string exp_acct_f { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8760)] 
		public string exp_acct_t { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8761)] 
		public string from1 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8762)] 
		public string from2 { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8763)] 
		public System.DateTime? mat_req { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8764)] 
		public string mode_ship { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8765)] 
		public string obj_class { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8766)] 
		public string priority { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8769)] 
		public override byte[] rec_guid { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8770)] 
		public System.DateTime? req_date { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8771)] 
		public string req_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8773)] 
		public string ship_mark1 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8774)] 
		public string ship_mark2 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8775)] 
		public string ship_mark3 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8776)] 
		public string ship_mark4 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8777)] 
		public string ship_mark5 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8778)] 
		public string ship_mark6 { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8772)] 
		public System.DateTime? shipped { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8779)] 
		public string signature { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8780)] 
		public string spec_handl { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8782)] 
		public string to1 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8783)] 
		public string to2 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8784)] 
		public string to3 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8785)] 
		public string to4 { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8786)] 
		public string trans_chrg { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8787)] 
		public System.DateTime? trans_date { get; set; }

		//int
		[global::ProtoBuf.ProtoMember(8788)] 
		public int trans_no { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8789)] 
		public System.DateTime? voucher_dt { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8790)] 
		public string voucher_no { get; set; }
		
		/// <summary>
		/// The stream is neither rewound nor closed, so the caller controls where the message lands
		/// and what happens to the stream afterwards.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REQUISITION_DD1149_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Fields present in the message replace current values and absent ones are left alone, so
		/// load into a fresh instance when stale values must not carry over.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<REQUISITION_DD1149_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
	}
}
