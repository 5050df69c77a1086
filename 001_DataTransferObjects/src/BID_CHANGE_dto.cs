/*
 * Holds one bid change record for protobuf-net, with most properties tagged by ProtoMember number.
 * Four read-only _GUID helpers carry no tag, so they are left out of serialization. Each helper
 * turns its paired byte[] reference into a Guid through NormalByteArrayToGuid and gives Guid.Empty
 * while the array is null. The constructor sets all string properties to empty strings, and
 * SaveToStream, ToProtoBufByteArray and LoadFromStream all use the same Base128 length-prefixed
 * format.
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
	public class BID_CHANGE_dto : DataTransferObject
	{ 
		public BID_CHANGE_dto()
		{
			this.SetStandardDefaults();
		}


		/// <summary>
		/// Only strings get defaults here; byte[] references such as mod_log_gref stay null, and
		/// the _GUID getters map that null to Guid.Empty.
		/// </summary>
		void SetStandardDefaults()
		{
			this.bid_no = "";
			this.change_no = "";
			this.change_type = "";
			this.contract_id = "";
			this.fund_acct_no = "";
			this.include_current = "";
			this.mod_no = "";
			this.obli_funding_complete = "";
			this.parent_clin = "";
			this.pc_no = "";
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
				// The Base128 prefix puts the message length ahead of the body, so a reader knows
				// where this record ends within a longer stream.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_CHANGE_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				// ToArray returns a copy of the buffer, so the bytes outlive the pooled stream
				// that the using block disposes.
				return ms.ToArray();
			}
		} 


		#endregion

		#region Public properties - ProtoBuf


		[ProtoMember(1351)]
		public decimal amount {get;set;}
 

		[ProtoMember(1352)]
		public string bid_no {get;set;}
 

		/// <summary>
		/// Stored as raw bytes for serialization; callers that need a Guid read
		/// bid_no_bid_gref_GUID below.
		/// </summary>
		[ProtoMember(1353)]
		public byte[] bid_no_bid_gref {get;set;}


		/// <summary>
		/// Has only a getter and no tag, so it is computed on every read and never written to the
		/// stream; assigning bid_no_bid_gref changes its result.
		/// </summary>
		public Guid bid_no_bid_gref_GUID
		{
			get
			{
				// A null array, as after construction or when a loaded message lacks the field,
				// yields Guid.Empty without calling the conversion.
				if (this.bid_no_bid_gref != null)
				{
					return this.bid_no_bid_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1354)]
		public string change_no {get;set;}
 

		[ProtoMember(1355)]
		public string change_type {get;set;}
 

		[ProtoMember(1356)]
		public string contract_id {get;set;}
 

		[ProtoMember(1357)]
		public string fund_acct_no {get;set;}
 

		[ProtoMember(1358)]
		public string include_current {get;set;}
 

		[ProtoMember(1359)]
		public DateTime? include_date {get;set;}
 

		[ProtoMember(1360)]
		public decimal mod_clin_tot {get;set;}
 

		[ProtoMember(1361)]
		public byte[] mod_log_gref {get;set;}


		/// <summary>
		/// Follows the same null-to-Guid.Empty rule as bid_no_bid_gref_GUID, here for mod_log_gref.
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
 

		[ProtoMember(1362)]
		public string mod_no {get;set;}
 

		[ProtoMember(1363)]
		public decimal obli_amount {get;set;}
 

		[ProtoMember(1364)]
		public string obli_funding_complete {get;set;}
 

		[ProtoMember(1365)]
		public decimal obli_tot {get;set;}
 

		[ProtoMember(1366)]
		public decimal obli_variance {get;set;}
 

		[ProtoMember(1367)]
		public string parent_clin {get;set;}
 

		[ProtoMember(1368)]
		public byte[] parent_clin_bid_gref {get;set;}


		/// <summary>
		/// Reads parent_clin_bid_gref at call time, so it reflects the latest value assigned or
		/// merged into that array.
		/// </summary>
		public Guid parent_clin_bid_gref_GUID
		{
			get
			{
				if (this.parent_clin_bid_gref != null)
				{
					return this.parent_clin_bid_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1369)]
		public byte[] pc_log_gref {get;set;}


		public Guid pc_log_gref_GUID
		{
			get
			{
				if (this.pc_log_gref != null)
				{
					return this.pc_log_gref.NormalByteArrayToGuid();
				}

				return Guid.Empty;
			}
		}
 

		[ProtoMember(1370)]
		public string pc_no {get;set;}
 

		[ProtoMember(1371)]
		public decimal prac_tot {get;set;}
 

		[ProtoMember(1372)]
		public decimal prac_variance {get;set;}
 

		[ProtoMember(1373)]
		public decimal prev_amt {get;set;}
 

		[ProtoMember(1374)]
		public decimal prev_tot {get;set;}
 

		[ProtoMember(1377)]
		public decimal qty {get;set;}
 

		/// <summary>
		/// Overrides the base class member and serializes the record identifier under tag 1378.
		/// </summary>
		[ProtoMember(1378)]
		public override byte[] rec_guid {get;set;}
 

		[ProtoMember(1380)]
		public decimal unit_price {get;set;}
 
		#endregion

		#region Public serialization/deserialization helpers
		/// <summary>
		/// Serializes this object as a ProtoBuf byte array, with a 128 length prefix for nested serialization.
		/// </summary>
		/// <param name="s"></param>
		public void SaveToStream(System.IO.Stream s)
		{
			// Appends at the stream's current position, so records written in sequence can be read
			// back one by one with LoadFromStream.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_CHANGE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		/// <summary>
		/// Deserializes a ProtoBuf byte array, using a 128 length prefix for nested deserialization.
		/// </summary>
		/// <param name="s"></param>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Merges into this instance: fields in the message overwrite current values, and
			// absent fields keep their constructor defaults or earlier values.
			ProtoBuf.Serializer.MergeWithLengthPrefix<BID_CHANGE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion
	}
}
