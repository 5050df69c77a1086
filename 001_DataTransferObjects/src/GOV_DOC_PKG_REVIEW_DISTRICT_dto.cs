/*
 * Holds one review record for a district document package as a protobuf-net contract, with tags 1
 * to 11. The constructor blanks its four strings to empty strings. Its three byte-array references
 * expose read-only Guid views that map null to Guid.Empty. The instance can be turned into a
 * length-prefixed byte array or written to a stream. It can be read back by merging one
 * length-prefixed message from a stream into itself.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class GOV_DOC_PKG_REVIEW_DISTRICT_dto:DataTransferObject
    {
		public GOV_DOC_PKG_REVIEW_DISTRICT_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// The review and submit dates stay null and the byte-array references stay null until they
		/// are set or loaded.
		/// </summary>
		private void SetStandardDefaults()
		{
			contract_id = "";
			gov_review_note = "";
			ktr_note = "";
			status_code = "";
		}
		
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // This writes the body length as a Base128 varint ahead of the body. The array
                // therefore holds the prefix followed by the message, matching the format that
                // LoadFromStream expects.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_REVIEW_DISTRICT_dto>(ms, this, PrefixStyle.Base128);
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// Tags 1 to 11 are this class's wire identity. Renumbering or reusing one breaks the
        /// reading of bytes written earlier. Each key here fits in one byte.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(2)]
        public byte[]  gov_doc_pkg_district_gref { get; set; }
        /// <summary>
        /// This property has no tag and no setter, so protobuf-net skips it. A null
        /// gov_doc_pkg_district_gref gives Guid.Empty; otherwise the value comes from
        /// NormalByteArrayToGuid.
        /// </summary>
        public Guid gov_doc_pkg_district_gref_GUID
        {
            get
            {
                if(gov_doc_pkg_district_gref != null)
                {
                    return gov_doc_pkg_district_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(3)]
        public byte[]  gov_review_by { get; set; }
        public Guid gov_review_by_GUID
        {
            get
            {
                if(gov_review_by != null)
                {
                    return gov_review_by.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4)]
        public System.Nullable<DateTime>  gov_review_date { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(5)]
        public string  gov_review_note { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(6)]
        public string  ktr_note { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(7)]
        public byte[]  ktr_submit_by { get; set; }
        public Guid ktr_submit_by_GUID
        {
            get
            {
                if(ktr_submit_by != null)
                {
                    return ktr_submit_by.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(8)]
        public System.Nullable<DateTime>  ktr_submit_date { get; set; }
		
        /// <summary>
        /// This is the base class member overridden so that it carries tag 9 in this contract.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(9)]
        public override byte[]  rec_guid { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(10)]
        public string  status_code { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(11)]
        public System.Nullable<DateTime>  status_date { get; set; }
        #endregion
		
		/// <summary>
		/// The output has the same layout as ToProtoBufByteArray, written at the current position
		/// of s.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_REVIEW_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Consumes one length-prefixed message and overwrites only the fields it contains. Members
		/// not in the message keep their current values, which on a new instance are the
		/// constructor defaults.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<GOV_DOC_PKG_REVIEW_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
