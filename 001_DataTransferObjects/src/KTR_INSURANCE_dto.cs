using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	/// This class is used for transferring data between application layers.
	/// </summary>
    [ProtoContract]
	public class KTR_INSURANCE_dto : DataTransferObject
	{
		public KTR_INSURANCE_dto()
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
			contract_id = "";
			ktr_code = "";
		}
        
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) 
			{ 
				Serializer.SerializeWithLengthPrefix<KTR_INSURANCE_dto>(stream, this, PrefixStyle.Base128); 
				return stream.ToArray(); 
			}
		}
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (PROPERTY DECLARATIONS)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>
		#region PROPERTY DECLARATIONS
		
		[ProtoMember(4753)]
		public DateTime? auto_insur { get; set; }
			
		[ProtoMember(4754)]
		public string contract_id { get; set; }
			
		[ProtoMember(4755)]
		public DateTime? gen_insur { get; set; }
			
		[ProtoMember(4756)]
		public string ktr_code { get; set; }
			
		[ProtoMember(4757)]
		public byte[] ktr_desc_gref { get; set; }
			
		public Guid ktr_desc_gref_GUID
		{ 
			get
			{
				if ( ktr_desc_gref != null )
					return GuidExtensions.NormalByteArrayToGuid( ktr_desc_gref );
				
				return Guid.Empty;
			}
		}
			
		[ProtoMember(4762)]
		public override byte[] rec_guid { get; set; }
			
		[ProtoMember(4763)]
		public DateTime? sf1413 { get; set; }
			
		[ProtoMember(4765)]
		public DateTime? work_insur { get; set; }
			
		#endregion // End of PROPERTY DECLARATIONS
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (FILL AND LOAD METHOD)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>		
		#region FILL AND LOAD METHOD
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<KTR_INSURANCE_dto>(s, this, PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<KTR_INSURANCE_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion // End of FILL AND LOAD METHOD
	}
}
