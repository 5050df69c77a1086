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
	public class KTR_PAYROLL_GOV_dto : DataTransferObject
	{
		public KTR_PAYROLL_GOV_dto()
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
			gov_review_complete = "";
			gov_review_compliance = "";
			gov_review_discrepancy = "";
			ktr_code = "";
			ktr_comments = "";
			ktr_complete = "";
			payroll_no = "";
			sf1413_attached = "";
			status = "";
		}
        
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) 
			{ 
				Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_GOV_dto>(stream, this, PrefixStyle.Base128); 
				return stream.ToArray(); 
			}
		}
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (PROPERTY DECLARATIONS)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>
		#region PROPERTY DECLARATIONS
		
		[ProtoMember(4796)]
		public string attachment_text { get; set; }
			
		[ProtoMember(4797)]
		public string checked_by { get; set; }
			
		[ProtoMember(4798)]
		public string contract_id { get; set; }
			
		[ProtoMember(4799)]
		public DateTime? date_checked { get; set; }
			
		[ProtoMember(4800)]
		public DateTime? date_compared { get; set; }
			
		[ProtoMember(4801)]
		public DateTime? date_due { get; set; }
			
		[ProtoMember(4802)]
		public DateTime? date_received { get; set; }
			
		[ProtoMember(4803)]
		public DateTime? date_submitted { get; set; }
			
		[ProtoMember(4804)]
		public DateTime? date_submitted_to_district { get; set; }
			
		[ProtoMember(4805)]
		public string gov_comments { get; set; }
			
		[ProtoMember(4806)]
		public string gov_review_complete { get; set; }
			
		[ProtoMember(4807)]
		public string gov_review_compliance { get; set; }
			
		[ProtoMember(4808)]
		public string gov_review_discrepancy { get; set; }
			
		[ProtoMember(4809)]
		public int gov_transmittal_no { get; set; }
			
		[ProtoMember(4810)]
		public int hours { get; set; }
			
		[ProtoMember(4811)]
		public string ktr_code { get; set; }
			
		[ProtoMember(4812)]
		public string ktr_comments { get; set; }
			
		[ProtoMember(4813)]
		public string ktr_complete { get; set; }
			
		[ProtoMember(4814)]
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
			
		[ProtoMember(4815)]
		public int num_emp { get; set; }
			
		[ProtoMember(4816)]
		public int num_interviewed { get; set; }
			
		[ProtoMember(4817)]
		public decimal payroll_extension { get; set; }
			
		[ProtoMember(4818)]
		public string payroll_no { get; set; }
			
		[ProtoMember(4819)]
		public decimal payroll_prefix { get; set; }
			
		[ProtoMember(4824)]
		public override byte[] rec_guid { get; set; }
			
		[ProtoMember(4825)]
		public string sf1413_attached { get; set; }
			
		[ProtoMember(4826)]
		public string status { get; set; }
			
		[ProtoMember(4828)]
		public int transmittal_no { get; set; }
			
		[ProtoMember(4829)]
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
			Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_GOV_dto>(s, this, PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<KTR_PAYROLL_GOV_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion // End of FILL AND LOAD METHOD
	}
}
