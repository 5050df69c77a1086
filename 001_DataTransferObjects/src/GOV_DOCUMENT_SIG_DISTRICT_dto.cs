/*
 * Holds one district signature record as a protobuf-net contract numbered 1 to 16, with five
 * byte-array references, each mirrored by a read-only Guid property. The field names match
 * GOV_DOCUMENT_SIG_dto but the tags differ, so bytes written by one class do not load into the
 * other's fields. The constructor empties every string field. ToProtoBufByteArray and SaveToStream
 * write one varint-length-prefixed message, which LoadFromStream merges back into an existing
 * instance.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class GOV_DOCUMENT_SIG_DISTRICT_dto : DataTransferObject
    {
        
        public GOV_DOCUMENT_SIG_DISTRICT_dto()
        {
           
            SetStandardDefaults();
        }

        /// <summary>
        /// signature_timestamp and the five byte arrays stay null, so each Guid property reads
        /// Guid.Empty until its array is set or loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.cert_id = "";
            this.contract_id = "";
            this.declared_signature = "";
            this.document_id = "";
            this.gc_source = "";
            this.sig_title = "";
            this.signature = "";
            this.tta_data = "";
            this.tta_sig = "";
        }


        public override byte[] ToProtoBufByteArray()
        {
            // Output starts with the message length as a base-128 varint. A 300-byte body gets the
            // two prefix bytes 0xAC 0x02, and a body under 128 bytes gets a single byte.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		/// <summary>
		/// Tags 1 to 15 encode their field key in one byte and tag 16 in two. These keys are
		/// therefore shorter than the 4000-range tags of the matching non-district class.
		/// </summary>
		[ProtoMember(1)]
		public string cert_id { get; set; }
		[ProtoMember(2)]
		public string contract_id { get; set; }
		[ProtoMember(3)]
		public string declared_signature { get; set; }
		[ProtoMember(4)]
		public string document_id { get; set; }
		[ProtoMember(5)]
		public string gc_source { get; set; }
		[ProtoMember(6)]
		public byte[] gov_document_store_district_gref { get; set; }
		[ProtoMember(7)]
		public byte[] ktr_staff_gref { get; set; }
		[ProtoMember(8)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(9)]
		public byte[] sig_guid { get; set; }
		[ProtoMember(10)]
		public string sig_title { get; set; }
		[ProtoMember(11)]
		public string signature { get; set; }
		/// <summary>
		/// A null timestamp is left out of the output, and merging then keeps whatever the target
		/// instance already held.
		/// </summary>
		[ProtoMember(12)]
		public Nullable<DateTime> signature_timestamp { get; set; }
		[ProtoMember(13)]
		public byte[] staff_gref { get; set; }
		[ProtoMember(14)]
		public string tta_data { get; set; }
		[ProtoMember(15)]
		public string tta_sig { get; set; }
		[ProtoMember(16)]
		public byte[] user_guid { get; set; }
		/// <summary>
		/// Converts the stored array through NormalByteArrayToGuid on every read. Null gives
		/// Guid.Empty, so callers cannot tell an unset reference from an empty Guid.
		/// </summary>
		public Guid gov_document_store_district_gref_GUID
        {
            get
            {
                if (gov_document_store_district_gref != null)
                {
                    return gov_document_store_district_gref.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
		public Guid ktr_staff_gref_GUID
        {
            get
            {
                if (ktr_staff_gref != null)
                {
                    return ktr_staff_gref.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
		public Guid sig_guid_GUID
        {
            get
            {
                if (sig_guid != null)
                {
                    return sig_guid.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }
		public Guid staff_gref_GUID
        {
            get
            {
                if (staff_gref != null)
                {
                    return staff_gref.NormalByteArrayToGuid();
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
        /// Each call appends one prefixed message at the current position, which lets a stream hold
        /// a sequence of records.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<GOV_DOCUMENT_SIG_DISTRICT_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads exactly one prefixed message. Fields present in it replace the current values, and
        /// absent ones keep them.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<GOV_DOCUMENT_SIG_DISTRICT_dto>(
                s,
                this,
                PrefixStyle.Base128
            );
        }
    }
}
