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
	public class KTR_PAYROLL_dto : DataTransferObject
	{
		public KTR_PAYROLL_dto()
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
			attachment_text = "";
			checked_by = "";
			contract_id = "";
			gov_comments = "";
			ktr_code = "";
			ktr_comments = "";
			ktr_complete = "";
			non_work_week = "";
			payroll_no = "";
			reference_no = "";
			sf1413_attached = "";
			status = "";
		}
        
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) 
			{ 
				Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_dto>(stream, this, PrefixStyle.Base128); 
				return stream.ToArray(); 
			}
		}
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (PROPERTY DECLARATIONS)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>
		#region PROPERTY DECLARATIONS
		
		[ProtoMember(4766)]
		public string attachment_text { get; set; }
			
		[ProtoMember(4767)]
		public string checked_by { get; set; }
			
		[ProtoMember(4768)]
		public string contract_id { get; set; }
			
		[ProtoMember(4769)]
		public DateTime? date_checked { get; set; }
			
		[ProtoMember(4770)]
		public DateTime? date_due { get; set; }
			
		[ProtoMember(4771)]
		public DateTime? date_submitted { get; set; }
			
		[ProtoMember(4772)]
		public string gov_comments { get; set; }
			
		[ProtoMember(4773)]
		public decimal hours { get; set; }
			
		[ProtoMember(4774)]
		public string ktr_code { get; set; }
			
		[ProtoMember(4775)]
		public string ktr_comments { get; set; }
			
		[ProtoMember(4776)]
		public string ktr_complete { get; set; }
			
		[ProtoMember(4777)]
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
			
		[ProtoMember(4778)]
		public byte[] ktr_payroll_transmit_gov_gref { get; set; }
			
		public Guid ktr_payroll_transmit_gov_gref_GUID
		{ 
			get
			{
				if ( ktr_payroll_transmit_gov_gref != null )
					return GuidExtensions.NormalByteArrayToGuid( ktr_payroll_transmit_gov_gref );
				
				return Guid.Empty;
			}
		}
			
		[ProtoMember(4779)]
		public byte[] ktr_payroll_transmit_gref { get; set; }
			
		public Guid ktr_payroll_transmit_gref_GUID
		{ 
			get
			{
				if ( ktr_payroll_transmit_gref != null )
					return GuidExtensions.NormalByteArrayToGuid( ktr_payroll_transmit_gref );
				
				return Guid.Empty;
			}
		}
			
		[ProtoMember(4780)]
		public string non_work_week { get; set; }
			
		[ProtoMember(4781)]
		public int num_emp { get; set; }
			
		[ProtoMember(4782)]
		public decimal payroll_extension { get; set; }
			
		[ProtoMember(4783)]
		public string payroll_no { get; set; }
			
		[ProtoMember(4784)]
		public decimal payroll_prefix { get; set; }
			
		[ProtoMember(4789)]
		public override byte[] rec_guid { get; set; }
			
		[ProtoMember(4790)]
		public string reference_no { get; set; }
			
		[ProtoMember(4791)]
		public string sf1413_attached { get; set; }
			
		[ProtoMember(4792)]
		public string status { get; set; }
			
		[ProtoMember(4794)]
		public int transmittal_no { get; set; }
			
		[ProtoMember(4795)]
		public DateTime? week { get; set; }
			
		#endregion // End of PROPERTY DECLARATIONS
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (FILL AND LOAD METHOD)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>		
		#region FILL AND LOAD METHOD
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_dto>(s, this, PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<KTR_PAYROLL_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion // End of FILL AND LOAD METHOD
	}
}
