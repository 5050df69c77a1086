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
	public class KTR_PAYROLL_SUMMARY_dto : DataTransferObject
	{
		public KTR_PAYROLL_SUMMARY_dto()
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
				Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_SUMMARY_dto>(stream, this, PrefixStyle.Base128); 
				return stream.ToArray(); 
			}
		}
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (PROPERTY DECLARATIONS)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>
		#region PROPERTY DECLARATIONS
		
		[ProtoMember(4830)]
		public DateTime? all_with_final_received { get; set; }
			
		[ProtoMember(4831)]
		public DateTime? all_with_final_submitted { get; set; }
			
		[ProtoMember(4832)]
		public string contract_id { get; set; }
			
		[ProtoMember(4833)]
		public DateTime? eng3180_to_district { get; set; }
			
		[ProtoMember(4834)]
		public string ktr_code { get; set; }
			
		[ProtoMember(4835)]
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
			
		[ProtoMember(4836)]
		public int payrolls_outstanding { get; set; }
			
		[ProtoMember(4837)]
		public int payrolls_req_to_date { get; set; }
			
		[ProtoMember(4838)]
		public int payrolls_submitted { get; set; }
			
		[ProtoMember(4839)]
		public override byte[] rec_guid { get; set; }
			
		[ProtoMember(4840)]
		public DateTime? sf1413_to_district { get; set; }
			
		#endregion // End of PROPERTY DECLARATIONS
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (FILL AND LOAD METHOD)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>		
		#region FILL AND LOAD METHOD
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_SUMMARY_dto>(s, this, PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<KTR_PAYROLL_SUMMARY_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion // End of FILL AND LOAD METHOD
	}
}
