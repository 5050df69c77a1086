/*
 * Holds one district document record as a protobuf-net contract with tags 1 to 44. It carries
 * strings for titles, identifiers and status text, plus nullable dates, ints, and byte-array
 * fields. Four of those arrays are references mirrored as read-only Guid properties, alongside
 * document_data_h. The constructor sets all 28 string fields to empty strings. ToProtoBufByteArray
 * and SaveToStream write one varint-length-prefixed message, and LoadFromStream merges one such
 * message into an existing instance. The field names match GOV_DOCUMENT_STORE_dto, but this class
 * numbers its tags from 1, so bytes from one class do not load into the other.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class GOV_DOCUMENT_STORE_DISTRICT_dto : DataTransferObject
    {
        
        public GOV_DOCUMENT_STORE_DISTRICT_dto()
        {
           
            SetStandardDefaults();
        }

        /// <summary>
        /// The three ints start at 0, while the nullable dates, every byte array and rec_guid start
        /// null; only strings are given a value.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.attachment_group = "";
            this.category_id = "";
            this.contract_id = "";
            this.doc_type = "";
            this.document_autoenter = "";
            this.document_class = "";
            this.document_id = "";
            this.document_signed = "";
            this.document_signed_ktr = "";
            this.document_title = "";
            this.document_title_prefix = "";
            this.document_title_suffix = "";
            this.document_type_id = "";
            this.file_name = "";
            this.gc_source = "";
            this.gmodule_id = "";
            this.gmodule_ref = "";
            this.ktr_share = "";
            this.module_id = "";
            this.module_ref = "";
            this.parent_table = "";
            this.pcf_exception_desc = "";
            this.pcf_status = "";
            this.poc_name = "";
            this.report_version = "";
            this.rms_doc_desc = "";
            this.rms_exception_desc = "";
            this.sps_no = "";
        }


        public override byte[] ToProtoBufByteArray()
        {
            // The array is taken inside the using block, before the stream is disposed, and it
            // includes the length prefix.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		/// <summary>
		/// Tags 1 to 15 take a one-byte key and 16 to 44 a two-byte key. For example,
		/// document_title at 16 is written with key 16 × 8 + 2 = 130, encoded as 0x82 0x01.
		/// </summary>
		[ProtoMember(1)]
		public string attachment_group { get; set; }
		[ProtoMember(2)]
		public string category_id { get; set; }
		[ProtoMember(3)]
		public string contract_id { get; set; }
		/// <summary>
		/// Null dates are left out of the output, so a merge keeps the target's current value for
		/// them.
		/// </summary>
		[ProtoMember(4)]
		public Nullable<DateTime> data_date { get; set; }
		[ProtoMember(5)]
		public int doc_rank { get; set; }
		[ProtoMember(6)]
		public byte[] doc_sig_position_gref { get; set; }
		[ProtoMember(7)]
		public string doc_type { get; set; }
		[ProtoMember(8)]
		public string document_autoenter { get; set; }
		[ProtoMember(9)]
		public string document_class { get; set; }
		/// <summary>
		/// Serialized as a length-delimited byte field with no Guid helper and no default, so it is
		/// null until set or loaded.
		/// </summary>
		[ProtoMember(10)]
		public byte[] document_data_h { get; set; }
		[ProtoMember(11)]
		public Nullable<DateTime> document_date { get; set; }
		[ProtoMember(12)]
		public string document_id { get; set; }
		[ProtoMember(13)]
		public string document_signed { get; set; }
		[ProtoMember(14)]
		public string document_signed_ktr { get; set; }
		[ProtoMember(15)]
		public Nullable<DateTime> document_timestamp { get; set; }
		[ProtoMember(16)]
		public string document_title { get; set; }
		[ProtoMember(17)]
		public string document_title_prefix { get; set; }
		[ProtoMember(18)]
		public string document_title_suffix { get; set; }
		[ProtoMember(19)]
		public string document_type_id { get; set; }
		[ProtoMember(20)]
		public string file_name { get; set; }
		[ProtoMember(21)]
		public string gc_source { get; set; }
		[ProtoMember(22)]
		public string gmodule_id { get; set; }
		[ProtoMember(23)]
		public string gmodule_ref { get; set; }
		[ProtoMember(24)]
		public byte[] gov_doc_pkg_district_gref { get; set; }
		[ProtoMember(25)]
		public string ktr_share { get; set; }
		[ProtoMember(26)]
		public string module_id { get; set; }
		[ProtoMember(27)]
		public string module_ref { get; set; }
		[ProtoMember(28)]
		public int order_no { get; set; }
		/// <summary>
		/// Together with parent_table, this links the record to a parent; parent_guid_GUID turns a
		/// null array into Guid.Empty.
		/// </summary>
		[ProtoMember(29)]
		public byte[] parent_guid { get; set; }
		[ProtoMember(30)]
		public string parent_table { get; set; }
		[ProtoMember(31)]
		public string pcf_exception_desc { get; set; }
		[ProtoMember(32)]
		public Nullable<DateTime> pcf_exception_dt { get; set; }
		[ProtoMember(33)]
		public int pcf_processing_status { get; set; }
		[ProtoMember(34)]
		public string pcf_status { get; set; }
		[ProtoMember(35)]
		public Nullable<DateTime> pcf_status_dt { get; set; }
		[ProtoMember(36)]
		public string poc_name { get; set; }
		[ProtoMember(37)]
		public Nullable<DateTime> process_dt { get; set; }
		/// <summary>
		/// Overrides the base class member so this class can give it its own tag, 38.
		/// </summary>
		[ProtoMember(38)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(39)]
		public string report_version { get; set; }
		[ProtoMember(40)]
		public string rms_doc_desc { get; set; }
		[ProtoMember(41)]
		public string rms_exception_desc { get; set; }
		[ProtoMember(42)]
		public Nullable<DateTime> rms_exception_dt { get; set; }
		[ProtoMember(43)]
		public string sps_no { get; set; }
		[ProtoMember(44)]
		public byte[] user_guid { get; set; }
		/// <summary>
		/// Computed on each read and not serialized; a null array gives Guid.Empty, and any other
		/// array goes through NormalByteArrayToGuid.
		/// </summary>
		public Guid doc_sig_position_gref_GUID
        {
            get
            {
                if (doc_sig_position_gref != null)
                {
                    return doc_sig_position_gref.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
		/// <summary>
		/// Same conversion rule as the other Guid properties; reading never changes
		/// gov_doc_pkg_district_gref.
		/// </summary>
		public Guid gov_doc_pkg_district_gref_GUID
        {
            get
            {
                if (gov_doc_pkg_district_gref != null)
                {
                    return gov_doc_pkg_district_gref.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
		public Guid parent_guid_GUID
        {
            get
            {
                if (parent_guid != null)
                {
                    return parent_guid.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
		public Guid user_guid_GUID
        {
            get
            {
                if (user_guid != null)
                {
                    return user_guid.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
        /// <summary>
        /// Appends one prefixed message at the current position, so a stream can hold several
        /// records in a row.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<GOV_DOCUMENT_STORE_DISTRICT_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads exactly one prefixed message and stops after it. Fields present replace current
        /// values, and absent ones keep them, so a reused instance can mix two records.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<GOV_DOCUMENT_STORE_DISTRICT_dto>(
                s,
                this,
                PrefixStyle.Base128
            );
        }
    }
}
