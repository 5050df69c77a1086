using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SOLRITRA.SimpleLib;
using ProtoBuf;



namespace DataTransferObjects
{
	/// <summary>
	/// Status record for a batch service. Tag numbers, not property names, identify fields on the
	/// wire, so renumbering breaks data already written.
	/// </summary>
	[ProtoContract()]
	public class BATCH_SERVICE_STATUS_dto : DataTransferObject
	{ 
		public BATCH_SERVICE_STATUS_dto()
		{
			this.SetStandardDefaults();
		}


		/// <summary>
		/// Runs before deserialization fills the object, so string fields missing from a message
		/// read back as empty text rather than null.
		/// </summary>
		void SetStandardDefaults()
		{
			this.contract_id = "";
			this.failure_text = "";
			this.process_id = "";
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
				ProtoBuf.Serializer.SerializeWithLengthPrefix<BATCH_SERVICE_STATUS_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
				return ms.ToArray();
			}
		} 


		#endregion

		#region Public properties - ProtoBuf


		[ProtoMember(1275)]
		public string contract_id {get;set;}
 

		[ProtoMember(1276)]
		public int failure_count {get;set;}
 

		[ProtoMember(1277)]
		public DateTime? failure_date {get;set;}
 

		[ProtoMember(1278)]
		public string failure_text {get;set;}
 

		[ProtoMember(1279)]
		public string process_id {get;set;}
 

		[ProtoMember(1280)]
		public DateTime? success_date {get;set;}
 
		#endregion

		#region Public serialization/deserialization helpers
		/// <summary>
		/// Serializes this object as a ProtoBuf byte array, with a 128 length prefix for nested serialization.
		/// </summary>
		/// <param name="s"></param>
		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<BATCH_SERVICE_STATUS_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		/// <summary>
		/// Deserializes a ProtoBuf byte array, using a 128 length prefix for nested deserialization.
		/// </summary>
		/// <param name="s"></param>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Merges into this instance, so fields missing from the message keep their current
			// values; load into a freshly constructed object.
			ProtoBuf.Serializer.MergeWithLengthPrefix<BATCH_SERVICE_STATUS_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion
	}
}
