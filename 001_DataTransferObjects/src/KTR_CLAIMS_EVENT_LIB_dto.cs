using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	/// This class is used for transferring data between application layers.
	/// </summary>
    [ProtoContract]
	public class KTR_CLAIMS_EVENT_LIB_dto : DataTransferObject
	{
		public KTR_CLAIMS_EVENT_LIB_dto()
		{
			SetStandardDefaults();
		}
		/// <summary>
		/// Use DataTransferObject.htm at callee side to set StandardDefaults.
		/// Attention: There exist issues with Cloud/ SVC endpoints which wrap only
		/// DataTransferObject.htm so that subclass fields are empty after
		/// deserialization as subclass StandardDefaults cannot be set.
		/// </summary>
		private void SetStandardDefaults()
		{
			add_to_new = "";
			eroc_code = "";
			event_code = "";
			event_ds = "";
			link_event_code = "";
			link_type = "";
		}
        
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) 
			{ 
				Serializer.SerializeWithLengthPrefix<KTR_CLAIMS_EVENT_LIB_dto>(stream, this, PrefixStyle.Base128); 
				return stream.ToArray(); 
			}
		}
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (PROPERTY DECLARATIONS)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>
		#region PROPERTY DECLARATIONS
		
		[ProtoMember(4702)]
		public string add_to_new { get; set; }
			
		[ProtoMember(4703)]
		public string eroc_code { get; set; }
			
		[ProtoMember(4704)]
		public string event_code { get; set; }
			
		[ProtoMember(4705)]
		public string event_ds { get; set; }
			
		[ProtoMember(4706)]
		public int lag_lead { get; set; }
			
		[ProtoMember(4707)]
		public string link_event_code { get; set; }
			
		[ProtoMember(4708)]
		public string link_type { get; set; }
			
		[ProtoMember(4709)]
		public int order_no { get; set; }
			
		[ProtoMember(4710)]
		public override byte[] rec_guid { get; set; }
			
		#endregion // End of PROPERTY DECLARATIONS
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (FILL AND LOAD METHOD)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>		
		#region FILL AND LOAD METHOD
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<KTR_CLAIMS_EVENT_LIB_dto>(s, this, PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<KTR_CLAIMS_EVENT_LIB_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion // End of FILL AND LOAD METHOD
	}
}
