using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity KEY_DOCUMENT_LINK. Contains all public properties.
    /// Sync w/ v3.9001 on 4/12/2013 2:09:00 PM </summary>
    [ProtoContract]
    public class KEY_DOCUMENT_LINK_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public KEY_DOCUMENT_LINK_dto()
        {
            // Text members start empty; document_guid, parent_guid and rec_guid stay null until
            // set or loaded.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            contract_id = @"";
            custom_string_01 = @"";
            // With both gref arrays null, document_guid_GUID and parent_guid_GUID return
            // Guid.Empty; a non-null array of any length goes straight to the converter.
            key_document_id = @"";
        }

		/// <summary> Gets document_guid as Guid. </summary>
        public Guid document_guid_GUID { get { if (this.document_guid != null) return GuidExtensions.NormalByteArrayToGuid(this.document_guid); return Guid.Empty; } }

		/// <summary> Gets parent_guid as Guid. </summary>
        public Guid parent_guid_GUID { get { if (this.parent_guid != null) return GuidExtensions.NormalByteArrayToGuid(this.parent_guid); return Guid.Empty; } }

        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The result holds a varint byte count followed by the message, e.g. 1 prefix byte
                // for bodies up to 127 bytes, 2 up to 16383.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_ID; </summary> 
        [ProtoMember(4620)]
        public String contract_id { get; set; }

        /// <summary> Range: 0-50; Datatype: MEMO; Column: CUSTOM_STRING_01; </summary> 
        [ProtoMember(4621)]
        public String custom_string_01 { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: DOCUMENT_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4622)]
        public Byte[] document_guid { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: KEY_DOCUMENT_ID; </summary> 
        [ProtoMember(4623)]
        public String key_document_id { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: PARENT_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4624)]
        public Byte[] parent_guid { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4625)]
		public override byte[] rec_guid { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			// Same framing as ToProtoBufByteArray, so either output reads back through
			// LoadFromStream.
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// Present members overwrite, absent ones stay as they are; a reused instance can end
			// up mixing values from two records.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
