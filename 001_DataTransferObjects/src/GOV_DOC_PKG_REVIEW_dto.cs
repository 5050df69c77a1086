/*
 * Holds one document-package review record as a protobuf-net contract. Its members match
 * GOV_DOC_PKG_REVIEW_DISTRICT_dto except that its package reference is gov_doc_pkg_gref. It uses
 * tags 4514 to 4524, so bytes from one class do not load into the other's fields. The constructor
 * blanks the strings. Serialization writes a Base128 length-prefixed message, and loading merges
 * one such message into the existing instance.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class GOV_DOC_PKG_REVIEW_dto:DataTransferObject
    {
		public GOV_DOC_PKG_REVIEW_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// Each of the four string members starts as an empty string, while dates and byte arrays
		/// start as null.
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
                // The varint length prefix lets several records share one stream. A body under 128
                // bytes costs a one-byte prefix.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_REVIEW_dto>(ms, this, PrefixStyle.Base128);
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// Each tag from 4514 upward shifted left by three exceeds 16383, so each field key costs
        /// three bytes on the wire. Changing a tag makes bytes written earlier unreadable for that
        /// field.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4514)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4515)]
        public byte[]  gov_doc_pkg_gref { get; set; }
        /// <summary>
        /// The value is computed on read and is not serialized. A null gov_doc_pkg_gref returns
        /// Guid.Empty; otherwise it is converted with NormalByteArrayToGuid.
        /// </summary>
        public Guid gov_doc_pkg_gref_GUID
        {
            get
            {
                if(gov_doc_pkg_gref != null)
                {
                    return gov_doc_pkg_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4516)]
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
		
        [ProtoBuf.ProtoMemberAttribute(4517)]
        public System.Nullable<DateTime>  gov_review_date { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4518)]
        public string  gov_review_note { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4519)]
        public string  ktr_note { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4520)]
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
		
        [ProtoBuf.ProtoMemberAttribute(4521)]
        public System.Nullable<DateTime>  ktr_submit_date { get; set; }
		
        /// <summary>
        /// This is the base class member overridden here and given tag 4522.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4522)]
        public override byte[]  rec_guid { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4523)]
        public string  status_code { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4524)]
        public System.Nullable<DateTime>  status_date { get; set; }
        #endregion
		
		/// <summary>
		/// Writes at the current position of s in the same format as ToProtoBufByteArray.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_REVIEW_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Merges exactly one length-prefixed message into this instance. Fields missing from the
		/// message keep their current values.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<GOV_DOC_PKG_REVIEW_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
