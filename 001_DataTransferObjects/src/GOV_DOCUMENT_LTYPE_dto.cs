/*
 * Holds one document-type record as a protobuf-net contract with tags 4410 to 4423, including a
 * byte-array reference to a folder record that a read-only property exposes as a Guid. The
 * constructor sets every string field to an empty string. ToProtoBufByteArray and SaveToStream
 * write one varint-length-prefixed message, and LoadFromStream reads one such message back by
 * merging it into the current instance.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class GOV_DOCUMENT_LTYPE_dto : DataTransferObject
    {
        
        public GOV_DOCUMENT_LTYPE_dto()
        {
           
            SetStandardDefaults();
        }

        /// <summary>
        /// Byte arrays, ints and rec_guid keep their defaults, so gov_document_lfolder_gref_GUID on
        /// a fresh instance gives Guid.Empty.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.document_entry = "";
            this.document_entry_edit = "";
            this.document_required = "";
            this.document_required_edit = "";
            this.document_source = "";
            this.document_title = "";
            this.document_type_id = "";
            this.folder_id = "";
            this.pcf_folder_name = "";
            this.single_doc = "";
        }


        public override byte[] ToProtoBufByteArray()
        {
            // The result carries the same length prefix as SaveToStream, so it must be read back
            // with the prefixed reader in LoadFromStream, not a plain deserialize.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		/// <summary>
		/// Tags above 2047 need a three-byte field key: tag 4410 on a string gives key 4410 × 8 + 2
		/// = 35282, which takes three varint bytes.
		/// </summary>
		[ProtoMember(4410)]
		public string document_entry { get; set; }
		[ProtoMember(4411)]
		public string document_entry_edit { get; set; }
		[ProtoMember(4412)]
		public string document_required { get; set; }
		[ProtoMember(4413)]
		public string document_required_edit { get; set; }
		[ProtoMember(4414)]
		public string document_source { get; set; }
		[ProtoMember(4415)]
		public string document_title { get; set; }
		[ProtoMember(4416)]
		public string document_type_id { get; set; }
		[ProtoMember(4417)]
		public string folder_id { get; set; }
		[ProtoMember(4418)]
		public byte[] gov_document_lfolder_gref { get; set; }
		[ProtoMember(4419)]
		public int order_no { get; set; }
		[ProtoMember(4420)]
		public int pcf_class_id { get; set; }
		[ProtoMember(4421)]
		public string pcf_folder_name { get; set; }
		[ProtoMember(4422)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(4423)]
		public string single_doc { get; set; }
		/// <summary>
		/// Not a ProtoMember, so it is computed on each read and never serialized. A null reference
		/// maps to Guid.Empty, and any other array is handed to NormalByteArrayToGuid.
		/// </summary>
		public Guid gov_document_lfolder_gref_GUID
        {
            get
            {
                if (gov_document_lfolder_gref != null)
                {
                    return gov_document_lfolder_gref.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<GOV_DOCUMENT_LTYPE_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Leaves the stream just after the message it read, so successive calls return records in
        /// the order SaveToStream wrote them.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<GOV_DOCUMENT_LTYPE_dto>(
                s,
                this,
                PrefixStyle.Base128
            );
        }
    }
}
