/*
 * Holds one real_pro row as a protocol buffer message. The constructor gives every string property
 * an empty value, but the decimals start at 0 and the byte-array uuid columns start as null. Each
 * uuid column is stored as raw bytes, and a matching read-only _GUID property turns it into a Guid
 * on demand. All three serialization methods use one varint length-prefixed framing, so bytes
 * written by ToProtoBufByteArray or SaveToStream can be merged back with LoadFromStream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class REAL_PRO_dto : DataTransferObject
	{
		/// <summary>
		/// The byte-array uuid properties are not defaulted here, so they stay null until set or
		/// loaded; the _GUID properties handle that null case.
		/// </summary>
		public REAL_PRO_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			cat_code = "";
			contract_id = "";
			draw_no = "";
			facility = "";
			fund_org = "";
			fund_org_fy = "";
			fund_source1 = "";
			fund_source2 = "";
			fund_source3 = "";
			gov_approved = "";
			include_ddc = "";
			interest_code = "";
			iteminfo = "";
			ktr_approved = "";
			realpro_id = "";
			remarks = "";
			rpuid = "";
			sust_code = "";
			type_value = "";
			type1 = "";
			unit = "";
			unit2 = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The returned array begins with the length prefix, so it must be read with the
                // length-prefixed API and not as a bare message.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

        [ProtoMember(8316)]
		public string cat_code { get; set; } //real_pro.cat_code [varchar(25)]     
		
        [ProtoMember(8317)]
		public string contract_id { get; set; } //real_pro.contract_id [varchar(100)]     
		
        [ProtoMember(8318)]
		public decimal cost { get; set; } //real_pro.cost [numeric]     
		
        [ProtoMember(8319)]
		public string draw_no { get; set; } //real_pro.draw_no [varchar(40)]     
		
        [ProtoMember(8320)]
		public string facility { get; set; } //real_pro.facility [varchar(25)]     
		
        /// <summary>
        /// The uuid travels as a byte array because that is the form serialized here; the Guid form
        /// below is computed from it.
        /// </summary>
        [ProtoMember(8321)]
		public byte[] fsource1_rp_fund_source_gref { get; set; } //real_pro.fsource1_rp_fund_source_gref [uuid]   
		
		/// <summary>
		/// This property has no ProtoMember attribute, so it is never written to the message; it is
		/// recomputed from the stored bytes on every read.
		/// </summary>
		public Guid fsource1_rp_fund_source_gref_GUID
		{
			// A null array yields Guid.Empty instead of throwing. For example, a freshly
			// constructed object returns Guid.Empty here until fsource1_rp_fund_source_gref is
			// assigned.
			get { return fsource1_rp_fund_source_gref == null ? Guid.Empty : fsource1_rp_fund_source_gref.NormalByteArrayToGuid();}
		}
		
		[ProtoMember(8322)]
		public byte[] fsource2_rp_fund_source_gref { get; set; } //real_pro.fsource2_rp_fund_source_gref [uuid]   
		
		/// <summary>
		/// Works like fsource1_rp_fund_source_gref_GUID: computed on each read, not serialized, and
		/// Guid.Empty when the bytes are null.
		/// </summary>
		public Guid fsource2_rp_fund_source_gref_GUID
		{
			get { return fsource2_rp_fund_source_gref == null ? Guid.Empty : fsource2_rp_fund_source_gref.NormalByteArrayToGuid();}
		}
		
		[ProtoMember(8323)]
		public byte[] fsource3_rp_fund_source_gref { get; set; } //real_pro.fsource3_rp_fund_source_gref [uuid]   
		
		/// <summary>
		/// Same null-to-Guid.Empty rule as the two fund-source Guid properties above.
		/// </summary>
		public Guid fsource3_rp_fund_source_gref_GUID
		{
			get { return fsource3_rp_fund_source_gref == null ? Guid.Empty : fsource3_rp_fund_source_gref.NormalByteArrayToGuid();}
		}
		
		[ProtoMember(8324)]
		public string fund_org { get; set; } //real_pro.fund_org [varchar(15)]     
		
		[ProtoMember(8325)]
		public string fund_org_fy { get; set; } //real_pro.fund_org_fy [varchar(4)]     
		
		[ProtoMember(8326)]
		public string fund_source1 { get; set; } //real_pro.fund_source1 [varchar(15)]     
		
		[ProtoMember(8327)]
		public string fund_source2 { get; set; } //real_pro.fund_source2 [varchar(15)]     
		
		[ProtoMember(8328)]
		public string fund_source3 { get; set; } //real_pro.fund_source3 [varchar(15)]     
		
		[ProtoMember(8329)]
		public string gov_approved { get; set; } //real_pro.gov_approved [char(1)]     
		
		[ProtoMember(8330)]
		public string include_ddc { get; set; } //real_pro.include_ddc [char(1)]     
		
        [ProtoMember(8331)]
		public string interest_code { get; set; } //real_pro.interest_code [char(1)]     
		
        /// <summary>
        /// Tag 8333 is declared before iteminfo's 8332; declaration order does not matter on the
        /// wire, only the tag numbers do.
        /// </summary>
        [ProtoMember(8333)]
		public decimal item_id { get; set; } //real_pro.item_id [numeric]     
		
        [ProtoMember(8332)]
		public string iteminfo { get; set; } //real_pro.iteminfo [varchar(200)]     
		
        [ProtoMember(8334)]
		public string ktr_approved { get; set; } //real_pro.ktr_approved [char(1)]     
		
        [ProtoMember(8335)]
		public decimal no_units { get; set; } //real_pro.no_units [numeric]     
		
        [ProtoMember(8336)]
		public decimal order_no { get; set; } //real_pro.order_no [numeric]     
		
		[ProtoMember(8339)]
		public string realpro_id { get; set; } //real_pro.realpro_id [varchar(25)]     
		
		/// <summary>
		/// Overrides the base class's rec_guid so that, in this class, the key travels under tag
		/// 8340.
		/// </summary>
		[ProtoMember(8340)]
		public override byte[] rec_guid { get; set; } //real_pro.rec_guid [uuid] PK   
		
		[ProtoMember(8341)]
		public string remarks { get; set; } //real_pro.remarks [text(65535)]     
		
		[ProtoMember(8343)]
		public byte[] rp_fund_org_gref { get; set; } //real_pro.rp_fund_org_gref [uuid]   
		
		/// <summary>
		/// Returns Guid.Empty while rp_fund_org_gref is null; otherwise it converts the stored
		/// bytes with NormalByteArrayToGuid.
		/// </summary>
		public Guid rp_fund_org_gref_GUID
		{
			get { return rp_fund_org_gref == null ? Guid.Empty : rp_fund_org_gref.NormalByteArrayToGuid();}
		}
		
		[ProtoMember(8344)]
		public byte[] rp_interest_codes_gref { get; set; } //real_pro.rp_interest_codes_gref [uuid]   
		
		/// <summary>
		/// Computed on each read from rp_interest_codes_gref and never serialized itself.
		/// </summary>
		public Guid rp_interest_codes_gref_GUID
		{
			get { return rp_interest_codes_gref == null ? Guid.Empty : rp_interest_codes_gref.NormalByteArrayToGuid();}
		}
		
		[ProtoMember(8342)]
		public string rpuid { get; set; } //real_pro.rpuid [varchar(50)]     
		
		[ProtoMember(8345)]
		public decimal source_per1 { get; set; } //real_pro.source_per1 [numeric]     
		
		[ProtoMember(8346)]
		public decimal source_per2 { get; set; } //real_pro.source_per2 [numeric]     
		
		[ProtoMember(8347)]
		public decimal source_per3 { get; set; } //real_pro.source_per3 [numeric]     
		
        [ProtoMember(8348)]
		public string sust_code { get; set; } //real_pro.sust_code [varchar(25)]     
		
        /// <summary>
        /// Decimals left unset stay 0, so a loaded 0 cannot be told apart from an absent value.
        /// </summary>
        [ProtoMember(8350)]
		public decimal total_qty { get; set; } //real_pro.total_qty [numeric]     
		
        [ProtoMember(8351)]
		public decimal total_qty2 { get; set; } //real_pro.total_qty2 [numeric]     
		
        [ProtoMember(8352)]
		public decimal trans_no { get; set; } //real_pro.trans_no [numeric]     
		
        /// <summary>
        /// type_value carries tag 8354 while type1 below carries 8353; keep each number tied to its
        /// property when reordering.
        /// </summary>
        [ProtoMember(8354)]
		public string type_value { get; set; } //real_pro.type_value [char(1)]     
		
        [ProtoMember(8353)]
		public string type1 { get; set; } //real_pro.type1 [varchar(4)]     
		
		[ProtoMember(8355)]
		public string unit { get; set; } //real_pro.unit [varchar(25)]     
		
        /// <summary>
        /// Tag 8358 is declared ahead of unit2's 8356 and 8357; as elsewhere, only the numbers fix
        /// the wire layout.
        /// </summary>
        [ProtoMember(8358)]
		public byte[] unit_form1354_units_gref { get; set; } //real_pro.unit_form1354_units_gref [uuid]   
		
		/// <summary>
		/// Gives Guid.Empty for a null array, otherwise the converted Guid; it is not part of the
		/// serialized message.
		/// </summary>
		public Guid unit_form1354_units_gref_GUID
		{
			get { return unit_form1354_units_gref == null ? Guid.Empty : unit_form1354_units_gref.NormalByteArrayToGuid();}
		}
		
		[ProtoMember(8356)]
		public string unit2 { get; set; } //real_pro.unit2 [varchar(25)]     
		
		[ProtoMember(8357)]
		public byte[] unit2_form1354_units_gref { get; set; } //real_pro.unit2_form1354_units_gref [uuid]   
		
		/// <summary>
		/// Same pattern as unit_form1354_units_gref_GUID: derived on each read and not serialized.
		/// </summary>
		public Guid unit2_form1354_units_gref_GUID
		{
			get { return unit2_form1354_units_gref == null ? Guid.Empty : unit2_form1354_units_gref.NormalByteArrayToGuid();}
		}
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merging overwrites only the properties present in the message, so properties absent
            // from it keep their prior values, including any uuid byte arrays already set.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
