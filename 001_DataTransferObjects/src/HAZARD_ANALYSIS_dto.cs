/*
 * Holds one hazard-analysis record as a protobuf-net contract under tags 4530 to 4551. It stores
 * status, notes, dates and references to related records as byte arrays. The constructor sets all
 * thirteen strings to empty strings. Each of the five byte-array references has a read-only _GUID
 * view that returns Guid.Empty for null. ToProtoBufByteArray and SaveToStream write the same
 * Base128 length-prefixed message. LoadFromStream merges one such message into an existing
 * instance, keeping current values for fields the message lacks.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class HAZARD_ANALYSIS_dto:DataTransferObject
    {
		public HAZARD_ANALYSIS_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// Only strings are defaulted. The three nullable dates and the six byte arrays, rec_guid
		/// included, stay null until set or loaded.
		/// </summary>
		private void SetStandardDefaults()
		{
			aha_id = "";
			aha_notes = "";
			aha_status = "";
			aha_title = "";
			contract_id = "";
			ds = "";
			gc_source = "";
			gov_remarks = "";
			hazard_version = "";
			location = "";
			manual_upload_form = "";
			ppe_required = "";
			risk_assessment_code = "";
		}
		
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The message is written behind a varint length prefix, so a 500-byte body gets a
                // two-byte prefix, and LoadFromStream must read it with the same Base128 style.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_dto>(ms, this, PrefixStyle.Base128);
                // ToArray copies the contents out, so the returned array outlives the stream
                // disposed at the end of the using block.
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// The tags run 4530 to 4551 in declaration order. Each key is a three-byte varint because
        /// the tag shifted left by three exceeds 16383, and changing a tag breaks the reading of
        /// bytes already stored.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4530)]
        public byte[]  activity_desc_gref { get; set; }
        /// <summary>
        /// This property is not serialized, having no tag or setter. It returns Guid.Empty when
        /// activity_desc_gref is null and otherwise NormalByteArrayToGuid of the stored bytes.
        /// </summary>
        public Guid activity_desc_gref_GUID
        {
            get
            {
                if(activity_desc_gref != null)
                {
                    return activity_desc_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4531)]
        public string  aha_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4532)]
        public string  aha_notes { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4533)]
        public string  aha_status { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4534)]
        public System.Nullable<DateTime>  aha_status_date { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4535)]
        public string  aha_title { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4536)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4537)]
        public System.Nullable<DateTime>  date_prepared { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4538)]
        public System.Nullable<DateTime>  date_reviewed { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4539)]
        public string  ds { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4540)]
        public byte[]  feature_gref { get; set; }
        public Guid feature_gref_GUID
        {
            get
            {
                if(feature_gref != null)
                {
                    return feature_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4541)]
        public string  gc_source { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4542)]
        public string  gov_remarks { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4543)]
        public string  hazard_version { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4544)]
        public string  location { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4545)]
        public string  manual_upload_form { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4546)]
        public string  ppe_required { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4547)]
        public byte[]  prepared_by_ktr_staff_gref { get; set; }
        /// <summary>
        /// It is computed from prepared_by_ktr_staff_gref on every read. A null array gives
        /// Guid.Empty, the same as the other four views in this class.
        /// </summary>
        public Guid prepared_by_ktr_staff_gref_GUID
        {
            get
            {
                if(prepared_by_ktr_staff_gref != null)
                {
                    return prepared_by_ktr_staff_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4548)]
        public byte[]  prepared_by_staff_gref { get; set; }
        public Guid prepared_by_staff_gref_GUID
        {
            get
            {
                if(prepared_by_staff_gref != null)
                {
                    return prepared_by_staff_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        /// <summary>
        /// This is the base class member overridden here with tag 4549. Unlike the other byte-array
        /// ids, it has no _GUID view in this class.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4549)]
        public override byte[]  rec_guid { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4550)]
        public byte[]  reviewed_by_staff_gref { get; set; }
        public Guid reviewed_by_staff_gref_GUID
        {
            get
            {
                if(reviewed_by_staff_gref != null)
                {
                    return reviewed_by_staff_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4551)]
        public string  risk_assessment_code { get; set; }
        #endregion
		
		/// <summary>
		/// Writes at the current position of s in the same layout as ToProtoBufByteArray, so
		/// records can follow one another in a stream.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Reads one length-prefixed message from s and merges it into this record. On a new
		/// instance, any string the message lacks stays an empty string.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<HAZARD_ANALYSIS_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
