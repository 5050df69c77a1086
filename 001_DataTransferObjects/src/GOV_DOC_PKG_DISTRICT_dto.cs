/*
 * Holds one document-package record as a protobuf-net contract and moves it between objects and
 * bytes. The constructor sets every string member to an empty string, so a new instance has no
 * null strings. ToProtoBufByteArray and SaveToStream write the same length-prefixed message, to a
 * new array or to a caller's stream. LoadFromStream reads one such message back by merging it into
 * the current instance. The three byte-array ids have read-only _GUID companions that turn null
 * into Guid.Empty.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class GOV_DOC_PKG_DISTRICT_dto:DataTransferObject
    {
		public GOV_DOC_PKG_DISTRICT_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// Only string members get defaults. The nullable dates stay null, the byte arrays stay
		/// null (so their _GUID companions return Guid.Empty), and package_no starts at 0.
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
                // Base128 puts the body length in front as a varint, so a 100-byte body gets a
                // one-byte prefix and a 200-byte body a two-byte prefix. A reader must use the
                // same prefix style, as LoadFromStream does, to know where this record ends.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_DISTRICT_dto>(ms, this, PrefixStyle.Base128);
                // ToArray copies the stream contents into a new array, so the returned bytes stay
                // usable after the using block disposes the stream.
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// The tag number, not the property name, identifies each field on the wire. Changing a tag
        /// makes bytes already written land in another member or be skipped. Tags here run 1 to 21,
        /// so a field key takes one byte up to tag 15 and two bytes from tag 16 on.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1)]
        public System.Nullable<DateTime>  alert_after_date { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(2)]
        public string  alert_handled { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(3)]
        public byte[]  alert_handled_by_guid { get; set; }
        /// <summary>
        /// This property is not serialized: it has no ProtoMember tag and no setter. It returns
        /// Guid.Empty while alert_handled_by_guid is null and otherwise converts the stored bytes
        /// with NormalByteArrayToGuid.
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
		
        [ProtoBuf.ProtoMemberAttribute(4)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(5)]
        public System.Nullable<DateTime>  created_date { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(6)]
        public string  document_title_prefix { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(7)]
        public string  document_type_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(8)]
        public string  gmodule_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(9)]
        public string  gmodule_ref { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(10)]
        public string  instructions { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(11)]
        public string  module_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(12)]
        public string  module_ref { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(13)]
        public string  package_name { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(14)]
        public Int32  package_no { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(15)]
        public string  package_title { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(16)]
        public byte[]  parent_guid { get; set; }
        /// <summary>
        /// Like the other _GUID properties, this one is derived on every read and is never written
        /// to the message; set parent_guid to change it.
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
		
        [ProtoBuf.ProtoMemberAttribute(17)]
        public string  parent_table { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(18)]
        public string  prep_by { get; set; }
		
        /// <summary>
        /// This overrides the base class member and gives it tag 19 in this contract. Unlike the
        /// other byte-array ids, it has no _GUID companion here.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(19)]
        public override byte[]  rec_guid { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(20)]
        public string  status_code { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(21)]
        public System.Nullable<DateTime>  status_date { get; set; }
        #endregion
		
		/// <summary>
		/// Writes the same length-prefixed message as ToProtoBufByteArray into s at its current
		/// position. Records written one after another can therefore be read back one at a time.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<GOV_DOC_PKG_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Reads one length-prefixed message from the current position of s and merges it into this
		/// instance. Fields in the message overwrite current values, and absent fields keep theirs,
		/// so on a new instance an absent string stays the constructor's empty string.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<GOV_DOC_PKG_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
