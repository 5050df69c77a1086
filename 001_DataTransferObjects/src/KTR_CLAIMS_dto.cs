using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity KTR_CLAIMS. Contains all public properties.
    /// Sync w/ v4.0 on 12/31/2013 3:12:13 PM </summary>
    [ProtoContract]
    public class KTR_CLAIMS_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public KTR_CLAIMS_dto()
        {
            // Runs before any load, so string members of a fresh instance are never null, even
            // when the message omits them.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // Every String member gets a default here; a new text member needs its own line or it
            // starts null. Non-text members are left alone: claim_dt and the eight byte arrays
            // stay null, amounts and times 0.
            claim_id = @"";
            claim_no = @"";
            claim_reason = @"";
            claim_status = @"";
            claim_title = @"";
            claim_type = @"";
            contract_id = @"";
            // contracting_officer_id, counsel_id, office_id and proj_mgr_id are text codes held
            // apart from their gref byte arrays; setting one does not set the other.
            contracting_officer_id = @"";
            contractor = @"";
            counsel_id = @"";
            customer = @"";
            description = @"";
            docket_no = @"";
            emp_id_no = @"";
            eval_poc_id = @"";
            // The same holds for ktr_code and ktr_desc_gref, mod_no and mod_log_gref, pc_no and
            // pc_log_gref.
            ktr_code = @"";
            mod_no = @"";
            // na_dates is plain text with a 0-30 Range note, not a DateTime, so no date handling
            // applies to it.
            na_dates = @"";
            office_id = @"";
            pc_no = @"";
            proj_mgr_id = @"";
            remarks = @"";
            // settle_final's Range note allows 0-1 characters; the empty default fits, and no
            // length is checked when it is set.
            settle_final = @"";
        }
		/// <summary> Gets cont_officer_id_staff_gref as Guid. </summary>
        public Guid cont_officer_id_staff_gref_GUID { get { if (this.cont_officer_id_staff_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.cont_officer_id_staff_gref); return Guid.Empty; } }

		/// <summary> Gets counsel_id_staff_gref as Guid. </summary>
        public Guid counsel_id_staff_gref_GUID { get { if (this.counsel_id_staff_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.counsel_id_staff_gref); return Guid.Empty; } }

		/// <summary> Gets ktr_desc_gref as Guid. </summary>
        public Guid ktr_desc_gref_GUID { get { if (this.ktr_desc_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.ktr_desc_gref); return Guid.Empty; } }

		/// <summary> Gets mod_log_gref as Guid. </summary>
        public Guid mod_log_gref_GUID { get { if (this.mod_log_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.mod_log_gref); return Guid.Empty; } }

		/// <summary> Gets offices_gref as Guid. </summary>
        public Guid offices_gref_GUID { get { if (this.offices_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.offices_gref); return Guid.Empty; } }

		/// <summary> Gets pc_log_gref as Guid. </summary>
        public Guid pc_log_gref_GUID { get { if (this.pc_log_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.pc_log_gref); return Guid.Empty; } }

		/// <summary> Gets proj_mgr_id_staff_gref as Guid. </summary>
        public Guid proj_mgr_id_staff_gref_GUID { get { if (this.proj_mgr_id_staff_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.proj_mgr_id_staff_gref); return Guid.Empty; } }

        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Tags run 4657-4692 but the properties are declared alphabetically, e.g.
                // contract_id 4668 sits before contracting_officer_id 4666; only the numbers
                // matter on the wire, so keep each fixed.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                // ToArray copies the bytes, prefix included, so the array outlives the disposed
                // stream.
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: MONEY; Column: CLAIM_AMT; </summary> 
        [ProtoMember(4657)]
        public Decimal claim_amt { get; set; }

        /// <summary> Null values allowed; Range: 8-8; Datatype: DATE; Column: CLAIM_DT; </summary> 
        [ProtoMember(4658)]
        public DateTime? claim_dt { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CLAIM_ID; </summary> 
        [ProtoMember(4659)]
        public String claim_id { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: CLAIM_NO; </summary> 
        [ProtoMember(4660)]
        public String claim_no { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: CLAIM_REASON; </summary> 
        [ProtoMember(4661)]
        public String claim_reason { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: CLAIM_STATUS; </summary> 
        [ProtoMember(4662)]
        public String claim_status { get; set; }

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: INTEGER; Column: CLAIM_TIME; </summary> 
        [ProtoMember(4663)]
        public Int32 claim_time { get; set; }

        /// <summary> Range: 0-255; Datatype: MEMO; Column: CLAIM_TITLE; </summary> 
        [ProtoMember(4664)]
        public String claim_title { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: CLAIM_TYPE; </summary> 
        [ProtoMember(4665)]
        public String claim_type { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: CONT_OFFICER_ID_STAFF_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4669)]
        public Byte[] cont_officer_id_staff_gref { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_ID; </summary> 
        [ProtoMember(4668)]
        public String contract_id { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACTING_OFFICER_ID; </summary> 
        [ProtoMember(4666)]
        public String contracting_officer_id { get; set; }

        /// <summary> Range: 0-255; Datatype: MEMO; Column: CONTRACTOR; </summary> 
        [ProtoMember(4667)]
        public String contractor { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: COUNSEL_ID; </summary> 
        [ProtoMember(4670)]
        public String counsel_id { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: COUNSEL_ID_STAFF_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4671)]
        public Byte[] counsel_id_staff_gref { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: CUSTOMER; </summary> 
        [ProtoMember(4672)]
        public String customer { get; set; }

        /// <summary> Range: 0-255; Datatype: MEMO; Column: DESCRIPTION; </summary> 
        [ProtoMember(4673)]
        public String description { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: DOCKET_NO; </summary> 
        [ProtoMember(4674)]
        public String docket_no { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: EMP_ID_NO; </summary> 
        [ProtoMember(4675)]
        public String emp_id_no { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: EVAL_POC_ID; </summary> 
        [ProtoMember(4676)]
        public String eval_poc_id { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: KTR_CODE; </summary> 
        [ProtoMember(4677)]
        public String ktr_code { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_DESC_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4678)]
        public Byte[] ktr_desc_gref { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: MOD_LOG_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4679)]
        public Byte[] mod_log_gref { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: MOD_NO; </summary> 
        [ProtoMember(4680)]
        public String mod_no { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: NA_DATES; </summary> 
        [ProtoMember(4681)]
        public String na_dates { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: OFFICE_ID; </summary> 
        [ProtoMember(4683)]
        public String office_id { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: OFFICES_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4682)]
        public Byte[] offices_gref { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: PC_LOG_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4684)]
        public Byte[] pc_log_gref { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: PC_NO; </summary> 
        [ProtoMember(4685)]
        public String pc_no { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: PROJ_MGR_ID; </summary> 
        [ProtoMember(4686)]
        public String proj_mgr_id { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: PROJ_MGR_ID_STAFF_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4687)]
        public Byte[] proj_mgr_id_staff_gref { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4688)]
		public override byte[] rec_guid { get; set; }

        /// <summary> Range: 0-255; Datatype: MEMO; Column: REMARKS; </summary> 
        [ProtoMember(4689)]
        public String remarks { get; set; }

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: MONEY; Column: SETTLE_AMT; </summary> 
        [ProtoMember(4690)]
        public Decimal settle_amt { get; set; }

        /// <summary> Range: 0-1; Datatype: MEMO; Column: SETTLE_FINAL; </summary> 
        [ProtoMember(4691)]
        public String settle_final { get; set; }

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: INTEGER; Column: SETTLE_TIME; </summary> 
        [ProtoMember(4692)]
        public Int32 settle_time { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			// Base128 framing writes the byte count first at the stream's current position, e.g. a
			// 500-byte body gets the prefix F4 03, so records can be read back one at a time.
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// Merge only touches members present in the message and must use the writer's Base128
			// style. The two decimals use protobuf-net's own layout, and zero numbers are not
			// written by default, so load into a fresh instance or stale amounts and times
			// survive.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
