/*
 * Holds one document-link record, made of eight strings, three byte-array references and a record
 * id, and converts it to and from length-prefixed protobuf-net messages. The constructor sets the
 * strings to empty, and the byte arrays start as null. Each reference has an untagged Guid
 * property that converts it on read and is never serialized. SaveToStream and LoadFromStream share
 * framing with ToProtoBufByteArray, so their outputs are interchangeable.
 */
using System;
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DOC_LINK_dto : DataTransferObject
    {
        public DOC_LINK_dto()
        {
            SetStandardDefaults();
        }
        private void SetStandardDefaults()
        {
            claim_id = "";
            contract_id = "";
            doc_id = "";
            doc_type = "";
            link_id = "";
            mod_no = "";
            orig_src = "";
            pc_no = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<DOC_LINK_dto>(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(3070)]
        public string claim_id { get; set; }
        [ProtoMember(3071)]
        public string contract_id { get; set; }
        [ProtoMember(3072)]
        public string doc_id { get; set; }
        [ProtoMember(3073)]
        public string doc_type { get; set; }
        [ProtoMember(3074)]
        public byte[] ktr_claims_gref { get; set; }
        /// <summary>
        /// Computed on each get and absent from the message. When ktr_claims_gref is null it
        /// returns Guid.Empty; otherwise it returns whatever NormalByteArrayToGuid makes of the
        /// stored bytes.
        /// </summary>
        public Guid ktr_claims_gref_GUID {
            get
            {
                if (this.ktr_claims_gref != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.ktr_claims_gref);
                }
                return Guid.Empty;
            }
        }
        [ProtoMember(3075)]
        public string link_id { get; set; }
        [ProtoMember(3076)]
        public byte[] mod_log_gref { get; set; }
        /// <summary>
        /// This uses the same pattern for mod_log_gref: a null array gives Guid.Empty, and any
        /// other array goes through NormalByteArrayToGuid.
        /// </summary>
        public Guid mod_log_gref_GUID {
            get
            {
                if (this.mod_log_gref != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.mod_log_gref);
                }
                return Guid.Empty;
            }
        }
        [ProtoMember(3077)]
        public string mod_no { get; set; }
        [ProtoMember(3078)]
        public string orig_src { get; set; }
        [ProtoMember(3079)]
        public byte[] pc_log_gref { get; set; }
        /// <summary>
        /// This uses the same pattern for pc_log_gref. Because the getter reads the array each
        /// time, changing pc_log_gref changes the value returned here.
        /// </summary>
        public Guid pc_log_gref_GUID {
            get
            {
                if (this.pc_log_gref != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.pc_log_gref);
                }
                return Guid.Empty;
            }
        }
        [ProtoMember(3080)]
        public string pc_no { get; set; }
        /// <summary>
        /// The attribute on this override gives rec_guid tag 3081. A null value is left out of the
        /// written message.
        /// </summary>
        [ProtoMember(3081)]
        public override byte[] rec_guid { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DOC_LINK_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merging leaves any reference that is absent from the message as it was, so a
            // previously assigned gref survives loading data that lacks it.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DOC_LINK_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
