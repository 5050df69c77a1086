/*
 * Holds text fields, an int revision_no, a nullable status_date and three byte-array fields,
 * serialized with the same length-prefixed protobuf-net framing as the other transfer objects.
 * parent_guid and user_guid each get a read-only Guid view. These views are not tagged, so they
 * are never written to the stream.
 */
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	//REVISION_HISTORY_dto
	[global::ProtoBuf.ProtoContractAttribute()]
	public class REVISION_HISTORY_dto : DataTransferObject
	{
		public REVISION_HISTORY_dto()
		{
			SetStandardDefaults();
		}
		
		private void SetStandardDefaults()
		{
			comments = "";
			contract_id = "";
			parent_table = "";
			status = "";
		}
		
		public override byte[] ToProtoBufByteArray()
		{
			using (System.IO.MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REVISION_HISTORY_dto>(stream, this, global::ProtoBuf.PrefixStyle.Base128);
				return stream.ToArray();
			}
		}
		

		//string
		[global::ProtoBuf.ProtoMember(8804)] 
		public string comments { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8805)] 
		public string contract_id { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8806)] 
		public byte[] parent_guid { get; set; }
		
		/// <summary>
		/// Returns Guid.Empty while parent_guid is null, and otherwise converts the stored bytes
		/// with NormalByteArrayToGuid each time it is read.
		/// </summary>
		public System.Guid parent_guid_GUID { 
			get {
				if (parent_guid != null) {
					return parent_guid.NormalByteArrayToGuid();
				}else{
					return System.Guid.Empty;
				}
			}
		}
		

		//string
		[global::ProtoBuf.ProtoMember(8807)] 
		public string parent_table { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8808)] 
		public override byte[] rec_guid { get; set; }

		//int
		[global::ProtoBuf.ProtoMember(8809)] 
		public int revision_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8810)] 
		public string status { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8811)] 
		public System.DateTime? status_date { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8812)] 
		public byte[] user_guid { get; set; }
		
		/// <summary>
		/// user_guid follows the same pattern, while rec_guid, also a byte array, gets no such view
		/// in this class.
		/// </summary>
		public System.Guid user_guid_GUID { 
			get {
				if (user_guid != null) {
					return user_guid.NormalByteArrayToGuid();
				}else{
					return System.Guid.Empty;
				}
			}
		}
		
		public void SaveToStream(System.IO.Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REVISION_HISTORY_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
		
		public void LoadFromStream(System.IO.Stream s)
		{
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<REVISION_HISTORY_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
	}
}
