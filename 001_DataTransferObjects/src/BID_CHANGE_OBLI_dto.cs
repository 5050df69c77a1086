using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SOLRITRA.SimpleLib;
using ProtoBuf;



namespace DataTransferObjects
{
	/// <summary>
	/// Obligation record tied to a bid change. Tag numbers are the field identities on the wire and
	/// must not change once data exists.
	/// </summary>
	[ProtoContract()]
	public class BID_CHANGE_OBLI_dto : DataTransferObject
	{ 
		public BID_CHANGE_OBLI_dto()
		{
			this.SetStandardDefaults();
		}


		void SetStandardDefaults()
		{
			this.bid_no = "";
			this.contract_delivery = "";
			this.contract_id = "";
			this.entry_sequence = "";
			this.include_current = "";
			this.line_item = "";
			this.mod_no = "";
		}


		#region Public serialization/deserialization methods - ProtoBuf
		/// <summary>
		/// Converts this object to a ProtoBuf byte array.  ProtoBuf is a high-performance serialization format created by
		/// Google that uses very compact serialization.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_CHANGE_OBLI_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				// ToArray copies the full contents whatever the position, so the returned bytes
				// include the length prefix and match what SaveToStream writes.
				return ms.ToArray();
			}
		} 


		#endregion

		#region Public properties - ProtoBuf


		[ProtoMember(1381)]
		public decimal amount {get;set;}
 

		[ProtoMember(1382)]
		public string bid_no {get;set;}
 

		[ProtoMember(1383)]
		public string contract_delivery {get;set;}
 

		[ProtoMember(1384)]
		public string contract_id {get;set;}
 

		[ProtoMember(1385)]
		public decimal current_amt {get;set;}
 

		[ProtoMember(1386)]
		public string entry_sequence {get;set;}
 

		[ProtoMember(1387)]
		public string include_current {get;set;}
 

		[ProtoMember(1388)]
		public string line_item {get;set;}
 

		[ProtoMember(1389)]
		public string mod_no {get;set;}
 

		/// <summary>
		/// Overrides the base record identifier; this tag is the number it is written under for
		/// this class.
		/// </summary>
		[ProtoMember(1392)]
		public override byte[] rec_guid {get;set;}
 

		[ProtoMember(1393)]
		public decimal revised_amt {get;set;}
 
		#endregion

		#region Public serialization/deserialization helpers
		/// <summary>
		/// Serializes this object as a ProtoBuf byte array, with a 128 length prefix for nested serialization.
		/// </summary>
		/// <param name="s"></param>
		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_CHANGE_OBLI_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		/// <summary>
		/// Deserializes a ProtoBuf byte array, using a 128 length prefix for nested deserialization.
		/// </summary>
		/// <param name="s"></param>
		public void LoadFromStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<BID_CHANGE_OBLI_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion
	}
}
