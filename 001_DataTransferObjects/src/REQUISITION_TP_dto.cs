/*
 * Holds a few text fields, a decimal quantity, an int and two references kept as raw byte arrays,
 * with protobuf-net serialization framed like the other transfer objects. Each byte-array
 * reference has a companion read-only Guid property. That property has no ProtoMember tag, so it
 * is computed on every read and never serialized.
 */
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	//REQUISITION_TP_dto
	[global::ProtoBuf.ProtoContractAttribute()]
	public class REQUISITION_TP_dto : DataTransferObject
	{
		public REQUISITION_TP_dto()
		{
			SetStandardDefaults();
		}
		
		private void SetStandardDefaults()
		{
			container_no = "";
			container_type = "";
			contract_id = "";
			qcqa_no = "";
			supply_action = "";
		}
		
		public override byte[] ToProtoBufByteArray()
		{
			using (System.IO.MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REQUISITION_TP_dto>(stream, this, global::ProtoBuf.PrefixStyle.Base128);
				return stream.ToArray();
			}
		}
		

		//string
		[global::ProtoBuf.ProtoMember(8791)] 
		public string container_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8792)] 
		public string container_type { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8793)] 
		public string contract_id { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8797)] 
		public byte[] qc_requirements_gref { get; set; }
		
		/// <summary>
		/// A null array gives Guid.Empty instead of an exception, and any non-null array is handed
		/// to the NormalByteArrayToGuid extension from the imported library.
		/// </summary>
		public System.Guid qc_requirements_gref_GUID { 
			get {
				if (qc_requirements_gref != null) {
					return qc_requirements_gref.NormalByteArrayToGuid();
				}else{
					return System.Guid.Empty;
				}
			}
		}
		

		//string
		[global::ProtoBuf.ProtoMember(8796)] 
		public string qcqa_no { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8798)] 
		public decimal quantity_requested { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8799)] 
		public override byte[] rec_guid { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8800)] 
		public byte[] requisition_dd1149_gref { get; set; }
		
		/// <summary>
		/// Uses the same null handling as qc_requirements_gref_GUID. The value is recomputed from
		/// the byte array on every read, so it follows later changes to requisition_dd1149_gref.
		/// </summary>
		public System.Guid requisition_dd1149_gref_GUID { 
			get {
				if (requisition_dd1149_gref != null) {
					return requisition_dd1149_gref.NormalByteArrayToGuid();
				}else{
					return System.Guid.Empty;
				}
			}
		}
		

		//string
		[global::ProtoBuf.ProtoMember(8801)] 
		public string supply_action { get; set; }

		//int
		[global::ProtoBuf.ProtoMember(8803)] 
		public int trans_no { get; set; }
		
		public void SaveToStream(System.IO.Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REQUISITION_TP_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
		
		public void LoadFromStream(System.IO.Stream s)
		{
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<REQUISITION_TP_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
	}
}
