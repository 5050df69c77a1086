using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	/// This class is used for transferring data between application layers.
	/// </summary>
    [ProtoContract]
	public class KTR_DESC_dto : DataTransferObject
	{
		public KTR_DESC_dto()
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
			address_city = "";
			address_country = "";
			address_state = "";
			address_street = "";
			address_zip_code = "";
			address1 = "";
			address2 = "";
			address3 = "";
			ccass_contractor_email = "";
			ccass_contractor_fax = "";
			ccass_contractor_name = "";
			ccass_contractor_phone = "";
			ccass_contractor_title = "";
			contract_id = "";
			display_name = "";
			duns4 = "";
			first_tier = "";
			first_tier_ktr_code = "";
			full_name = "";
			ins_req = "";
			ktr_code = "";
			last_day_payroll_override = "";
			naics = "";
			name = "";
			p_s = "";
			payroll_end_dow = "";
			payroll_req = "";
			poc = "";
			poc_fax = "";
			poc_phone = "";
			small = "";
			trade = "";
			uei = "";
		}
        
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) 
			{ 
				Serializer.SerializeWithLengthPrefix<KTR_DESC_dto>(stream, this, PrefixStyle.Base128); 
				return stream.ToArray(); 
			}
		}
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (PROPERTY DECLARATIONS)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>
		#region PROPERTY DECLARATIONS
		
		[ProtoMember(4715)]
		public string address_city { get; set; }
			
		[ProtoMember(4716)]
		public string address_country { get; set; }
			
		[ProtoMember(4717)]
		public string address_state { get; set; }
			
		[ProtoMember(4718)]
		public string address_street { get; set; }
			
		[ProtoMember(4719)]
		public string address_zip_code { get; set; }
			
		[ProtoMember(4712)]
		public string address1 { get; set; }
			
		[ProtoMember(4713)]
		public string address2 { get; set; }
			
		[ProtoMember(4714)]
		public string address3 { get; set; }
			
		[ProtoMember(4720)]
		public string ccass_contractor_email { get; set; }
			
		[ProtoMember(4721)]
		public string ccass_contractor_fax { get; set; }
			
		[ProtoMember(4722)]
		public string ccass_contractor_name { get; set; }
			
		[ProtoMember(4723)]
		public string ccass_contractor_phone { get; set; }
			
		[ProtoMember(4724)]
		public string ccass_contractor_title { get; set; }
			
		[ProtoMember(4725)]
		public string contract_id { get; set; }
			
		[ProtoMember(4726)]
		public string display_name { get; set; }
			
		[ProtoMember(4727)]
		public string duns4 { get; set; }
			
		[ProtoMember(4728)]
		public string first_tier { get; set; }
			
		[ProtoMember(4729)]
		public string first_tier_ktr_code { get; set; }
			
		[ProtoMember(4730)]
		public string full_name { get; set; }
			
		[ProtoMember(4731)]
		public string ins_req { get; set; }
			
		[ProtoMember(4732)]
		public decimal interviews { get; set; }
			
		[ProtoMember(4733)]
		public string ktr_code { get; set; }
			
		[ProtoMember(4734)]
		public string last_day_payroll_override { get; set; }
			
		[ProtoMember(4735)]
		public string naics { get; set; }
			
		[ProtoMember(4736)]
		public string name { get; set; }
			
		[ProtoMember(4742)]
		public string p_s { get; set; }
			
		[ProtoMember(4737)]
		public string payroll_end_dow { get; set; }
			
		[ProtoMember(4738)]
		public string payroll_req { get; set; }
			
		[ProtoMember(4739)]
		public string poc { get; set; }
			
		[ProtoMember(4740)]
		public string poc_fax { get; set; }
			
		[ProtoMember(4741)]
		public string poc_phone { get; set; }
			
		[ProtoMember(4747)]
		public override byte[] rec_guid { get; set; }
			
		[ProtoMember(4748)]
		public string small { get; set; }
			
		[ProtoMember(4750)]
		public string trade { get; set; }
			
		[ProtoMember(4751)]
		public string uei { get; set; }
			
		[ProtoMember(4752)]
		public decimal work_amt { get; set; }
			
		#endregion // End of PROPERTY DECLARATIONS
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (FILL AND LOAD METHOD)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>		
		#region FILL AND LOAD METHOD
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<KTR_DESC_dto>(s, this, PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<KTR_DESC_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion // End of FILL AND LOAD METHOD
	}
}
