/*
 * Carries one bid-change payment history record as a flat set of properties that protobuf-net
 * serializes by their ProtoMember numbers. The constructor sets every string property to an empty
 * string; decimals and ints start at zero, and include_date and rec_guid start null.
 * ToProtoBufByteArray and SaveToStream write the same length-prefixed message, one into a new
 * array and one into a caller's stream. LoadFromStream reads that format back into the existing
 * instance.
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
	public class BID_CHANGE_PAY_HISTORY_dto : DataTransferObject
	{ 
		public BID_CHANGE_PAY_HISTORY_dto()
		{
			this.SetStandardDefaults();
		}


		/// <summary>
		/// Runs only from the constructor, before any LoadFromStream call, so a string that an
		/// incoming message does not carry keeps this empty value instead of null.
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
				// Base128 writes a varint byte count before the message, so the result has to be
				// read with a length-prefix reader such as LoadFromStream.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_CHANGE_PAY_HISTORY_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				// ToArray copies the whole buffer whatever the stream position is, so the returned
				// array stays valid after the using block disposes the stream.
				return ms.ToArray();
			}
		} 


		#endregion

		#region Public properties - ProtoBuf


		/// <summary>
		/// Each ProtoMember number identifies its field on the wire; changing a number makes bytes
		/// written earlier land in a different field or be skipped.
		/// </summary>
		[ProtoMember(1395)]
		public decimal amount {get;set;}
 

		[ProtoMember(1396)]
		public string bid_no {get;set;}
 

		[ProtoMember(1397)]
		public string change_no {get;set;}
 

		[ProtoMember(1398)]
		public string change_type {get;set;}
 

		[ProtoMember(1399)]
		public string contract_id {get;set;}
 

		[ProtoMember(1400)]
		public string fund_acct_no {get;set;}
 

		[ProtoMember(1401)]
		public string include_current {get;set;}
 

		[ProtoMember(1402)]
		public DateTime? include_date {get;set;}
 

		[ProtoMember(1403)]
		public int inv_no {get;set;}
 

		[ProtoMember(1404)]
		public decimal mod_clin_tot {get;set;}
 

		[ProtoMember(1405)]
		public string mod_no {get;set;}
 

		[ProtoMember(1406)]
		public decimal obli_amount {get;set;}
 

		[ProtoMember(1407)]
		public string obli_funding_complete {get;set;}
 

		[ProtoMember(1408)]
		public decimal obli_tot {get;set;}
 

		[ProtoMember(1409)]
		public decimal obli_variance {get;set;}
 

		[ProtoMember(1410)]
		public string parent_clin {get;set;}
 

		[ProtoMember(1411)]
		public string pc_no {get;set;}
 

		[ProtoMember(1412)]
		public decimal prac_tot {get;set;}
 

		[ProtoMember(1413)]
		public decimal prac_variance {get;set;}
 

		[ProtoMember(1414)]
		public decimal prev_amt {get;set;}
 

		[ProtoMember(1415)]
		public decimal prev_tot {get;set;}
 

		[ProtoMember(1420)]
		public decimal qty {get;set;}
 

		/// <summary>
		/// Overrides the base class member so that this type serializes the record identifier under
		/// its own tag.
		/// </summary>
		[ProtoMember(1421)]
		public override byte[] rec_guid {get;set;}
 

		[ProtoMember(1423)]
		public decimal unit_price {get;set;}
 
		#endregion

		#region Public serialization/deserialization helpers
		/// <summary>
		/// Serializes this object as a ProtoBuf byte array, with a 128 length prefix for nested serialization.
		/// </summary>
		/// <param name="s"></param>
		public void SaveToStream(System.IO.Stream s)
		{
			// Writes at the stream's current position and leaves the position after the message,
			// so several records can be appended in sequence and read back in the same order.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<BID_CHANGE_PAY_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		/// <summary>
		/// Deserializes a ProtoBuf byte array, using a 128 length prefix for nested deserialization.
		/// </summary>
		/// <param name="s"></param>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Merges instead of replacing: fields present in the message overwrite current values,
			// and fields absent from it keep what the object already holds.
			ProtoBuf.Serializer.MergeWithLengthPrefix<BID_CHANGE_PAY_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion
	}
}
