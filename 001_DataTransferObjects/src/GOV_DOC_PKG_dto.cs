/*
 * Holds one document-package record as a protobuf-net contract. It has the same members as
 * GOV_DOC_PKG_DISTRICT_dto but uses tags 4492 to 4512, so the byte forms of the two classes are
 * not interchangeable. The constructor sets every string member to an empty string.
 * ToProtoBufByteArray and SaveToStream produce the same Base128 length-prefixed message.
 * LoadFromStream merges one such message back into an existing instance. Byte-array ids get
 * read-only _GUID views that return Guid.Empty for null.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class GOV_DOC_PKG_dto:DataTransferObject
    {
		public GOV_DOC_PKG_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// Only strings are defaulted. The nullable dates and byte arrays remain null and
		/// package_no remains 0.
		/// </summary>
		private void SetStandardDefaults()
		{
			alert_handled = "";
			contract_id = "";
			document_title_prefix = "";
			document_type_id = "";
			gmodule_id = "";
			gmodule_ref = "";
			instructions = "";
			module_id = "";
			module_ref = "";
			package_name = "";
			package_title = "";
			parent_table = "";
			prep_by = "";
			status_code = "";
		}
		
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The message goes behind a varint length prefix. A 300-byte body, for example,
                // gets a two-byte prefix.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_dto>(ms, this, PrefixStyle.Base128);
                // ToArray returns a fresh copy, so the result does not depend on the stream once
                // the using block disposes it.
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// Tags identify fields on the wire. Because 4492 shifted left by three is above 16383,
        /// each key here needs a three-byte varint, against one byte for tags 1 to 15. Renumbering
        /// a member breaks the reading of stored bytes.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4492)]
        public System.Nullable<DateTime>  alert_after_date { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4493)]
        public string  alert_handled { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4494)]
        public byte[]  alert_handled_by_guid { get; set; }
        /// <summary>
        /// This property has no tag or setter, so it is never serialized. It returns Guid.Empty for
        /// a null alert_handled_by_guid and otherwise the result of NormalByteArrayToGuid.
        /// </summary>
        public Guid alert_handled_by_guid_GUID
        {
            get
            {
                if(alert_handled_by_guid != null)
                {
                    return alert_handled_by_guid.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4495)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4496)]
        public System.Nullable<DateTime>  created_date { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4497)]
        public string  document_title_prefix { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4498)]
        public string  document_type_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4499)]
        public string  gmodule_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4500)]
        public string  gmodule_ref { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4501)]
        public string  instructions { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4502)]
        public string  module_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4503)]
        public string  module_ref { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4504)]
        public string  package_name { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4505)]
        public Int32  package_no { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4506)]
        public string  package_title { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4507)]
        public byte[]  parent_guid { get; set; }
        /// <summary>
        /// Like alert_handled_by_guid_GUID, it is derived on each read from parent_guid.
        /// </summary>
        public Guid parent_guid_GUID
        {
            get
            {
                if(parent_guid != null)
                {
                    return parent_guid.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4508)]
        public string  parent_table { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4509)]
        public string  prep_by { get; set; }
		
        /// <summary>
        /// This overrides the base class member and assigns it tag 4510 in this contract.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4510)]
        public override byte[]  rec_guid { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4511)]
        public string  status_code { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4512)]
        public System.Nullable<DateTime>  status_date { get; set; }
        #endregion
		
		/// <summary>
		/// Writes the length-prefixed message at the current position of s, so records can be
		/// appended one after another.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Reads one length-prefixed message and merges it into this instance. Values in the
		/// message replace current ones, and absent fields keep what they had.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<GOV_DOC_PKG_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
