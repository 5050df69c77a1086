/*
 * Holds one document record as a protobuf-net contract in the 4444 to 4491 tag range. It carries
 * strings for titles, identifiers and status text, plus nullable dates, ints, and byte-array
 * fields, four of which are references mirrored as read-only Guid properties. The constructor sets
 * all 28 string fields to empty strings. ToProtoBufByteArray and SaveToStream write one
 * varint-length-prefixed message, and LoadFromStream merges one such message into an existing
 * instance. The field names match GOV_DOCUMENT_STORE_DISTRICT_dto, but the tags differ, so the two
 * classes cannot read each other's bytes.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class GOV_DOCUMENT_STORE_dto : DataTransferObject
    {
        
        public GOV_DOCUMENT_STORE_dto()
        {
           
            SetStandardDefaults();
        }

        /// <summary>
        /// The three ints start at 0, while the nullable dates, every byte array and rec_guid start
        /// null; only strings are given a value here.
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
            // The array is taken inside the using block, before the stream is disposed; it
            // includes the same length prefix SaveToStream writes.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		/// <summary>
		/// Tags above 2047 need a three-byte key: attachment_group at 4444 gets key 4444 × 8 + 2 =
		/// 35554, encoded as 0xE2 0x95 0x02.
		/// </summary>
		[ProtoMember(4444)]
		public string attachment_group { get; set; }
		[ProtoMember(4445)]
		public string category_id { get; set; }
		[ProtoMember(4446)]
		public string contract_id { get; set; }
		[ProtoMember(4447)]
		public Nullable<DateTime> data_date { get; set; }
		/// <summary>
		/// Declaration order differs from tag order: doc_rank, doc_sig_position_gref and doc_type
		/// use 4461 to 4463 but sit before document_autoenter at 4448. Fields are matched by number
		/// alone, so each tag must stay as it is for stored data to reload.
		/// </summary>
		[ProtoMember(4461)]
		public int doc_rank { get; set; }
		[ProtoMember(4462)]
		public byte[] doc_sig_position_gref { get; set; }
		[ProtoMember(4463)]
		public string doc_type { get; set; }
		[ProtoMember(4448)]
		public string document_autoenter { get; set; }
		[ProtoMember(4449)]
		public string document_class { get; set; }
		/// <summary>
		/// Serialized as a length-delimited byte field with no Guid helper and no default, so it is
		/// null until set or loaded.
		/// </summary>
		[ProtoMember(4451)]
		public byte[] document_data_h { get; set; }
		[ProtoMember(4452)]
		public Nullable<DateTime> document_date { get; set; }
		[ProtoMember(4453)]
		public string document_id { get; set; }
		[ProtoMember(4454)]
		public string document_signed { get; set; }
		[ProtoMember(4455)]
		public string document_signed_ktr { get; set; }
		/// <summary>
		/// Null dates are not written, so a merge keeps the target's current value for them.
		/// </summary>
		[ProtoMember(4456)]
		public Nullable<DateTime> document_timestamp { get; set; }
		[ProtoMember(4457)]
		public string document_title { get; set; }
		[ProtoMember(4458)]
		public string document_title_prefix { get; set; }
		[ProtoMember(4459)]
		public string document_title_suffix { get; set; }
		[ProtoMember(4460)]
		public string document_type_id { get; set; }
		[ProtoMember(4464)]
		public string file_name { get; set; }
		[ProtoMember(4465)]
		public string gc_source { get; set; }
		[ProtoMember(4466)]
		public string gmodule_id { get; set; }
		[ProtoMember(4467)]
		public string gmodule_ref { get; set; }
		[ProtoMember(4468)]
		public byte[] gov_doc_pkg_gref { get; set; }
		[ProtoMember(4469)]
		public string ktr_share { get; set; }
		[ProtoMember(4470)]
		public string module_id { get; set; }
		[ProtoMember(4471)]
		public string module_ref { get; set; }
		[ProtoMember(4472)]
		public int order_no { get; set; }
		/// <summary>
		/// Together with parent_table, this links the record to a parent; parent_guid_GUID turns a
		/// null array into Guid.Empty.
		/// </summary>
		[ProtoMember(4473)]
		public byte[] parent_guid { get; set; }
		[ProtoMember(4474)]
		public string parent_table { get; set; }
		[ProtoMember(4475)]
		public string pcf_exception_desc { get; set; }
		[ProtoMember(4476)]
		public Nullable<DateTime> pcf_exception_dt { get; set; }
		[ProtoMember(4477)]
		public int pcf_processing_status { get; set; }
		[ProtoMember(4478)]
		public string pcf_status { get; set; }
		[ProtoMember(4479)]
		public Nullable<DateTime> pcf_status_dt { get; set; }
		[ProtoMember(4480)]
		public string poc_name { get; set; }
		[ProtoMember(4481)]
		public Nullable<DateTime> process_dt { get; set; }
		/// <summary>
		/// Overrides the base class member so this class can give it its own tag, 4484.
		/// </summary>
		[ProtoMember(4484)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(4485)]
		public string report_version { get; set; }
		[ProtoMember(4486)]
		public string rms_doc_desc { get; set; }
		[ProtoMember(4487)]
		public string rms_exception_desc { get; set; }
		[ProtoMember(4488)]
		public Nullable<DateTime> rms_exception_dt { get; set; }
		[ProtoMember(4489)]
		public string sps_no { get; set; }
		[ProtoMember(4491)]
		public byte[] user_guid { get; set; }
		/// <summary>
		/// Computed on each read and never serialized; a null array gives Guid.Empty, and any other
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
		/// gov_doc_pkg_gref.
		/// </summary>
		public Guid gov_doc_pkg_gref_GUID
        {
            get
            {
                if (gov_doc_pkg_gref != null)
                {
                    return gov_doc_pkg_gref.NormalByteArrayToGuid();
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
            Serializer.SerializeWithLengthPrefix<GOV_DOCUMENT_STORE_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads exactly one prefixed message and stops after it. Fields present replace current
        /// values, and absent ones keep them, so a reused instance can mix two records.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<GOV_DOCUMENT_STORE_dto>(
                s,
                this,
                PrefixStyle.Base128
            );
        }
    }
}
