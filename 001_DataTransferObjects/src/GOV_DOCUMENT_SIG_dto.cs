/*
 * Holds one signature record as a protobuf-net contract in the 4425 to 4443 tag range, with five
 * byte-array references, each mirrored by a read-only Guid property. It shares its field names
 * with GOV_DOCUMENT_SIG_DISTRICT_dto, but the two use different tags, so their bytes are not
 * interchangeable. The constructor empties every string field, and the save and load methods
 * exchange one varint-length-prefixed message.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class GOV_DOCUMENT_SIG_dto : DataTransferObject
    {
        
        public GOV_DOCUMENT_SIG_dto()
        {
           
            SetStandardDefaults();
        }

        /// <summary>
        /// Only strings get defaults; the byte-array, DateTime? and rec_guid members start null.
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
            // Yields the bytes SaveToStream would write to an empty stream, prefix included. Wrap
            // them in a stream and pass that to LoadFromStream rather than to an unprefixed
            // deserializer.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		/// <summary>
		/// Declaration order does not set the tags here: rec_guid is 4434, signature 4435 and
		/// sig_guid 4437. protobuf-net matches fields by these numbers alone, so each must stay as
		/// it is for stored data to reload.
		/// </summary>
		[ProtoMember(4425)]
		public string cert_id { get; set; }
		[ProtoMember(4426)]
		public string contract_id { get; set; }
		[ProtoMember(4427)]
		public string declared_signature { get; set; }
		[ProtoMember(4428)]
		public string document_id { get; set; }
		[ProtoMember(4429)]
		public string gc_source { get; set; }
		[ProtoMember(4430)]
		public byte[] gov_document_store_gref { get; set; }
		[ProtoMember(4431)]
		public byte[] ktr_staff_gref { get; set; }
		[ProtoMember(4434)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(4437)]
		public byte[] sig_guid { get; set; }
		[ProtoMember(4438)]
		public string sig_title { get; set; }
		[ProtoMember(4435)]
		public string signature { get; set; }
		/// <summary>
		/// A null timestamp is not written; a load then leaves the target's existing value
		/// untouched.
		/// </summary>
		[ProtoMember(4436)]
		public Nullable<DateTime> signature_timestamp { get; set; }
		[ProtoMember(4439)]
		public byte[] staff_gref { get; set; }
		[ProtoMember(4441)]
		public string tta_data { get; set; }
		[ProtoMember(4442)]
		public string tta_sig { get; set; }
		[ProtoMember(4443)]
		public byte[] user_guid { get; set; }
		/// <summary>
		/// Computed, not serialized. Null maps to Guid.Empty, and anything else goes through
		/// NormalByteArrayToGuid.
		/// </summary>
		public Guid gov_document_store_gref_GUID
        {
            get
            {
                if (gov_document_store_gref != null)
                {
                    return gov_document_store_gref.NormalByteArrayToGuid();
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
		/// <summary>
		/// Same pattern as the other Guid properties: reading never changes staff_gref.
		/// </summary>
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
        /// Writes at the stream's current position, so several records can be written one after
        /// another.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<GOV_DOCUMENT_SIG_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges into this instance, so fields the message lacks keep their current values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<GOV_DOCUMENT_SIG_dto>(
                s,
                this,
                PrefixStyle.Base128
            );
        }
    }
}
