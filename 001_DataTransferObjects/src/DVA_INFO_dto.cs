/*
 * Holds one DVA information record, mostly text with four decimal amounts, as a protobuf-net
 * contract serialized with a Base128 length prefix. The constructor sets all eleven string members
 * to "", and the decimals begin at zero. ToProtoBufByteArray, SaveToStream and LoadFromStream all
 * use the same prefix style, so the output of the first two can be read by the third.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class DVA_INFO_dto : DataTransferObject
        {
        public DVA_INFO_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        this.cfm_pm = "";
		this.construct_strategy = "";
		this.contract_id = "";
		this.design_strategy = "";
		this.issues = "";
		this.phase_id = "";
		this.program_year = "";
		this.status = "";
		this.tech_lead = "";
		this.va_proj_no = "";
		this.way_ahead = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            return m.ToArray();
        }
        }

        		[ProtoMember(3404)]
		public string  cfm_pm { get; set; }
		[ProtoMember(3405)]
		public string  construct_strategy { get; set; }
		[ProtoMember(3406)]
		public decimal  contingency_exp { get; set; }
		[ProtoMember(3407)]
		public string  contract_id { get; set; }
		[ProtoMember(3408)]
		public decimal  cwe { get; set; }
		[ProtoMember(3409)]
		public string  design_strategy { get; set; }
		[ProtoMember(3410)]
		public decimal  ecc { get; set; }
		[ProtoMember(3411)]
		public string  issues { get; set; }
		[ProtoMember(3412)]
		public string  phase_id { get; set; }
		[ProtoMember(3413)]
		public string  program_year { get; set; }
		[ProtoMember(3414)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(3415)]
		public string  status { get; set; }
		/// <summary>
		/// tec_number is tagged 3417 and tech_lead 3416 although they are declared in the other
		/// order; only the tag numbers decide how each value is matched on the wire.
		/// </summary>
		[ProtoMember(3417)]
		public decimal  tec_number { get; set; }
		[ProtoMember(3416)]
		public string  tech_lead { get; set; }
		[ProtoMember(3418)]
		public string  va_proj_no { get; set; }
		[ProtoMember(3419)]
		public string  way_ahead { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Because this merges, members missing from the message keep whatever the instance
            // already held, such as the constructor's empty strings.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
