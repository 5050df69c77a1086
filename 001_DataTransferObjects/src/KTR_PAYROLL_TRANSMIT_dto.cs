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
	public class KTR_PAYROLL_TRANSMIT_dto : DataTransferObject
	{
		public KTR_PAYROLL_TRANSMIT_dto()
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
			contract_id = "";
			qcs_complete = "";
		}
        
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) 
			{ 
				Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_TRANSMIT_dto>(stream, this, PrefixStyle.Base128); 
				return stream.ToArray(); 
			}
		}
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (PROPERTY DECLARATIONS)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>
		#region PROPERTY DECLARATIONS
		
		[ProtoMember(4842)]
		public string attachment_text { get; set; }
			
		[ProtoMember(4843)]
		public string contract_id { get; set; }
			
		[ProtoMember(4844)]
		public DateTime? date_received { get; set; }
			
		[ProtoMember(4845)]
		public DateTime? date_sent_to_gov { get; set; }
			
		[ProtoMember(4846)]
		public DateTime? date_submitted { get; set; }
			
		[ProtoMember(4847)]
		public int num_1413 { get; set; }
			
		[ProtoMember(4848)]
		public int num_1445 { get; set; }
			
		[ProtoMember(4849)]
		public int num_3180 { get; set; }
			
		[ProtoMember(4850)]
		public int num_payrolls { get; set; }
			
		[ProtoMember(4854)]
		public string qcs_complete { get; set; }
			
		[ProtoMember(4856)]
		public override byte[] rec_guid { get; set; }
			
		[ProtoMember(4858)]
		public int transmittal_no { get; set; }
			
		#endregion // End of PROPERTY DECLARATIONS
		/// <summary>
		/// PLEASE DO NOT EDIT THIS REGION (FILL AND LOAD METHOD)!
		/// DATA ARE CHANGED BY GENERATOR AT EACH COMPILE!
		/// IF YOU ARE NOT USING THE GENERATOR CLASS, THIS REGION CAN BE EDITED!
		/// </summary>		
		#region FILL AND LOAD METHOD
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<KTR_PAYROLL_TRANSMIT_dto>(s, this, PrefixStyle.Base128);
		}
		
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<KTR_PAYROLL_TRANSMIT_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion // End of FILL AND LOAD METHOD
	}
}
