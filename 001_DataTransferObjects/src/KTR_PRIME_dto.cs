/*
 * Holds one flat record of string, decimal and byte-array fields as a protobuf-net contract and
 * converts it to and from a length-prefixed binary message. The constructor sets every string
 * property to an empty string, so a new instance starts with no null strings; the decimal and
 * byte-array members keep their type defaults. ToProtoBufByteArray and SaveToStream write the same
 * framing, a base-128 varint length followed by the message, and LoadFromStream reads that framing
 * back, so output from either writer can be read by it.
 */
namespace DataTransferObjects
{
    using System;
    using System.Linq;
    using System.IO;

    using SOLRITRA.SimpleLib;
    using DataTransferObjects;
    using ProtoBuf;
    using ProtoBuf.Meta;

    [ProtoContract]
    public class KTR_PRIME_dto : DataTransferObject
    {
        public KTR_PRIME_dto()
        {
            // protobuf-net also runs this parameterless constructor when it builds an instance
            // during deserialization, so string fields absent from a message stay empty rather
            // than null.
            SetStandardDefaults();
        }

        /// <summary>
        /// Sets only the string properties: interviews stays 0, and ktr_desc_gref and rec_guid stay
        /// null. A new string property needs its own line here to start empty like the others.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.admin_name = "";
            this.admin_title = "";
            this.assist_ssho_name = "";
            this.assist_sup = "";
            this.assistqc_man = "";
            this.bond = "";
            this.bond_addr1 = "";
            this.bond_addr2 = "";
            this.bond_fax = "";
            this.bond_name = "";
            this.bond_phone = "";
            this.cage_no = "";
            this.contract_id = "";
            this.duns_no = "";
            this.duns4 = "";
            this.ktr_alias = "";
            this.ktr_code = "";
            this.mail_addr = "";
            this.man_beeper = "";
            this.man_cell = "";
            this.man_email = "";
            this.man_phone = "";
            this.manager = "";
            this.naics = "";
            this.payee = "";
            this.qc_man = "";
            this.sba_addr = "";
            this.sba_admin = "";
            this.sba_name = "";
            this.site_addr1 = "";
            this.site_addr2 = "";
            this.site_address_city = "";
            this.site_address_country = "";
            this.site_address_county = "";
            this.site_address_state = "";
            this.site_address_street = "";
            this.site_address_zip_code = "";
            this.site_fax = "";
            this.site_phone = "";
            this.ssho_name = "";
            this.sup_beeper = "";
            this.sup_cell = "";
            this.sup_phone = "";
            this.super = "";
            this.super_email = "";
            this.uei = "";
            this.uei_no = "";
            this.work_fri = "";
            this.work_mon = "";
            this.work_sat = "";
            this.work_sun = "";
            this.work_thu = "";
            this.work_tue = "";
            this.work_wed = "";

        }

        /// <summary>
        /// ToArray copies the whole stream content into a separate array, and the copy is taken
        /// inside the using block before the stream is disposed. The bytes match what SaveToStream
        /// writes for the same instance.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        #region Public Properties

        /// <summary>
        /// The tag numbers identify fields on the wire, not the property names or their order, and
        /// they do not follow name order (assistqc_man is 4876, ahead of assist_ssho_name at 4877).
        /// Changing a number means data written earlier no longer matches this field.
        /// </summary>
        [ProtoMember(4874)]
		public System.String admin_name { get; set; }
		[ProtoMember(4875)]
		public System.String admin_title { get; set; }
		[ProtoMember(4877)]
		public System.String assist_ssho_name { get; set; }
		[ProtoMember(4878)]
		public System.String assist_sup { get; set; }
		[ProtoMember(4876)]
		public System.String assistqc_man { get; set; }
		[ProtoMember(4879)]
		public System.String bond { get; set; }
		[ProtoMember(4880)]
		public System.String bond_addr1 { get; set; }
		[ProtoMember(4881)]
		public System.String bond_addr2 { get; set; }
		[ProtoMember(4882)]
		public System.String bond_fax { get; set; }
		[ProtoMember(4883)]
		public System.String bond_name { get; set; }
		[ProtoMember(4884)]
		public System.String bond_phone { get; set; }
		[ProtoMember(4885)]
		public System.String cage_no { get; set; }
		[ProtoMember(4886)]
		public System.String contract_id { get; set; }
		[ProtoMember(4888)]
		public System.String duns_no { get; set; }
		[ProtoMember(4887)]
		public System.String duns4 { get; set; }
		/// <summary>
		/// A non-nullable decimal, so it reads 0 until it is set or read from a message.
		/// </summary>
		[ProtoMember(4889)]
		public System.Decimal interviews { get; set; }
		[ProtoMember(4890)]
		public System.String ktr_alias { get; set; }
		[ProtoMember(4891)]
		public System.String ktr_code { get; set; }
		[ProtoMember(4892)]
		public System.Byte[] ktr_desc_gref { get; set; }
		/// <summary>
		/// Has no ProtoMember attribute, so it is not serialized. It is computed from ktr_desc_gref
		/// on each read and returns Guid.Empty when the bytes are null, so callers can compare
		/// against Guid.Empty instead of checking for null.
		/// </summary>
		public System.Guid ktr_desc_gref_GUID { get { return ktr_desc_gref != null?ktr_desc_gref.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4893)]
		public System.String mail_addr { get; set; }
		[ProtoMember(4895)]
		public System.String man_beeper { get; set; }
		[ProtoMember(4896)]
		public System.String man_cell { get; set; }
		[ProtoMember(4897)]
		public System.String man_email { get; set; }
		[ProtoMember(4898)]
		public System.String man_phone { get; set; }
		[ProtoMember(4894)]
		public System.String manager { get; set; }
		[ProtoMember(4899)]
		public System.String naics { get; set; }
		[ProtoMember(4900)]
		public System.String payee { get; set; }
		[ProtoMember(4905)]
		public System.String qc_man { get; set; }
		/// <summary>
		/// Overrides the base class member so the value is serialized under this class's own tag.
		/// It is null after construction.
		/// </summary>
		[ProtoMember(4906)]
		public override System.Byte[] rec_guid { get; set; }
		[ProtoMember(4907)]
		public System.String sba_addr { get; set; }
		[ProtoMember(4908)]
		public System.String sba_admin { get; set; }
		[ProtoMember(4909)]
		public System.String sba_name { get; set; }
		[ProtoMember(4910)]
		public System.String site_addr1 { get; set; }
		[ProtoMember(4911)]
		public System.String site_addr2 { get; set; }
		[ProtoMember(4912)]
		public System.String site_address_city { get; set; }
		[ProtoMember(4913)]
		public System.String site_address_country { get; set; }
		[ProtoMember(4914)]
		public System.String site_address_county { get; set; }
		[ProtoMember(4915)]
		public System.String site_address_state { get; set; }
		[ProtoMember(4916)]
		public System.String site_address_street { get; set; }
		[ProtoMember(4917)]
		public System.String site_address_zip_code { get; set; }
		[ProtoMember(4918)]
		public System.String site_fax { get; set; }
		[ProtoMember(4919)]
		public System.String site_phone { get; set; }
		[ProtoMember(4920)]
		public System.String ssho_name { get; set; }
		[ProtoMember(4923)]
		public System.String sup_beeper { get; set; }
		[ProtoMember(4924)]
		public System.String sup_cell { get; set; }
		[ProtoMember(4925)]
		public System.String sup_phone { get; set; }
		[ProtoMember(4921)]
		public System.String super { get; set; }
		[ProtoMember(4922)]
		public System.String super_email { get; set; }
		[ProtoMember(4927)]
		public System.String uei { get; set; }
		[ProtoMember(4928)]
		public System.String uei_no { get; set; }
		[ProtoMember(4929)]
		public System.String work_fri { get; set; }
		[ProtoMember(4930)]
		public System.String work_mon { get; set; }
		[ProtoMember(4931)]
		public System.String work_sat { get; set; }
		[ProtoMember(4932)]
		public System.String work_sun { get; set; }
		[ProtoMember(4933)]
		public System.String work_thu { get; set; }
		[ProtoMember(4934)]
		public System.String work_tue { get; set; }
		[ProtoMember(4935)]
		public System.String work_wed { get; set; }
 #endregion

        /// <summary>
        /// Writes the same framed message as ToProtoBufByteArray straight into s at its current
        /// position. Records written one after another can then be read back in sequence with
        /// LoadFromStream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one length-prefixed message from the current position of s and merges it into this
        /// instance. Fields present in the message replace current values and absent fields keep
        /// theirs, so on a fresh instance any unsent string stays empty.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
