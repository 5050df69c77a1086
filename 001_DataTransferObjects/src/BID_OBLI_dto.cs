using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SOLRITRA.SimpleLib;
using ProtoBuf;



namespace DataTransferObjects
{
	/// <summary>
	/// Obligation record for a bid item, carrying two references as byte arrays with derived GUID
	/// views.
	/// </summary>
	[ProtoContract()]
	public class BID_OBLI_dto : DataTransferObject
	{ 
		public BID_OBLI_dto()
		{
			this.SetStandardDefaults();
		}


		void SetStandardDefaults()
		{
			this.bid_no = "";
			this.contract_delivery = "";
			this.contract_id = "";
			this.line_item = "";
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
				ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_OBLI_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				return ms.ToArray();
			}
		} 


		#endregion

		#region Public properties - ProtoBuf


		[ProtoMember(1424)]
		public decimal amount {get;set;}
 

		[ProtoMember(1425)]
		public byte[] bid_gref {get;set;}


		/// <summary>
		/// Computed on each read and never serialized; a null bid_gref yields Guid.Empty.
		/// </summary>
		public Guid bid_gref_GUID
		{
			get
			{
				if (this.bid_gref != null)
				{
					return this.bid_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1426)]
		public string bid_no {get;set;}
 

		[ProtoMember(1427)]
		public string contract_delivery {get;set;}
 

		[ProtoMember(1428)]
		public string contract_id {get;set;}
 

		[ProtoMember(1429)]
		public string line_item {get;set;}
 

		[ProtoMember(1430)]
		public byte[] obli_li_gref {get;set;}


		/// <summary>
		/// Same rule as bid_gref_GUID: a null obli_li_gref returns Guid.Empty, so compare against
		/// Guid.Empty before any lookup.
		/// </summary>
		public Guid obli_li_gref_GUID
		{
			get
			{
				if (this.obli_li_gref != null)
				{
					return this.obli_li_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1431)]
		public override byte[] rec_guid {get;set;}
 
		#endregion

		#region Public serialization/deserialization helpers
		/// <summary>
		/// Serializes this object as a ProtoBuf byte array, with a 128 length prefix for nested serialization.
		/// </summary>
		/// <param name="s"></param>
		public void SaveToStream(System.IO.Stream s)
		{
			// Writes a varint length before the body, e.g. one byte for a body under 128 bytes, so
			// several records can share one stream and be read back in order.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_OBLI_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		/// <summary>
		/// Deserializes a ProtoBuf byte array, using a 128 length prefix for nested deserialization.
		/// </summary>
		/// <param name="s"></param>
		public void LoadFromStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<BID_OBLI_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion
	}
}
