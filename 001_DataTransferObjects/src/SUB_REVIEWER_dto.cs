/*
 * Carries one record of reviewer, register, section and reference fields through protobuf-net,
 * following the same pattern as SUBMIT_dto. The constructor gives each string property an empty
 * string, and the byte-array references get null-safe Guid views. ToProtoBufByteArray,
 * SaveToStream and LoadFromStream all use a base-128 length prefix, so bytes from either writer
 * can be read by LoadFromStream. submit_gref, staff_gref, spec_sec_contract_gref and
 * registers_gref hold raw bytes; their _GUID companions convert on read and are never serialized.
 */
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class SUB_REVIEWER_dto : DataTransferObject
    {
        #region Constructor
        public SUB_REVIEWER_dto() : base()
        {
            SetStandardDefaults();
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Only the eleven string properties get defaults. item stays 0, item_ext and item_pre stay
        /// 0, projnet_date_sent stays null and the byte arrays stay null.
        /// </summary>
        private void SetStandardDefaults()
        {
                contract_id = "";
                projnet_cn = "";
                projnet_completed = "";
                projnet_fkey = "";
                projnet_id = "";
                projnet_name = "";
                projnet_status = "";
                register = "";
                reviewer = "";
                section = "";
                transmital = "";
        }
        #endregion
        #region IDataTransferObject
        public override byte[] ToProtoBufByteArray()
        {
            // The cast requires the provider to hand back a MemoryStream, otherwise it throws
            // before anything is written.
            using (MemoryStream stream = (MemoryStream)MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                // The returned array includes the length prefix ahead of the message, so decoding
                // it needs a length-prefixed read with PrefixStyle.Base128.
                return stream.ToArray();
            }
        }
        #endregion
        #region property: contract_id
        /// <summary>
        /// Tags 10213 to 10235 belong to this class. Renumbering any of them breaks reading of
        /// records already stored or sent.
        /// </summary>
        [ProtoMember(10213)]
        public string contract_id { get; set; }
        #endregion
        #region property: item
        [ProtoMember(10214)]
        public decimal item { get; set; }
        #endregion
        #region property: item_ext
        [ProtoMember(10215)]
        public int item_ext { get; set; }
        #endregion
        #region property: item_pre
        [ProtoMember(10216)]
        public int item_pre { get; set; }
        #endregion
        #region property: projnet_cn
        [ProtoMember(10217)]
        public string projnet_cn { get; set; }
        #endregion
        #region property: projnet_completed
        [ProtoMember(10218)]
        public string projnet_completed { get; set; }
        #endregion
        #region property: projnet_date_sent
        [ProtoMember(10219)]
        public DateTime? projnet_date_sent { get; set; }
        #endregion
        #region property: projnet_fkey
        [ProtoMember(10220)]
        public string projnet_fkey { get; set; }
        #endregion
        #region property: projnet_id
        [ProtoMember(10221)]
        public string projnet_id { get; set; }
        #endregion
        #region property: projnet_name
        [ProtoMember(10222)]
        public string projnet_name { get; set; }
        #endregion
        #region property: projnet_status
        [ProtoMember(10223)]
        public string projnet_status { get; set; }
        #endregion
        #region property: rec_guid
        /// <summary>
        /// Overrides the base rec_guid and serializes it under tag 10226. It is not touched by
        /// SetStandardDefaults.
        /// </summary>
        [ProtoMember(10226)]
        public override byte[] rec_guid { get; set; }
        #endregion
        #region property: register
        [ProtoMember(10227)]
        public string register { get; set; }
        #endregion
        #region property: registers_gref
        [ProtoMember(10228)]
        public byte[] registers_gref { get; set; }
        public global::System.Guid registers_gref_GUID
        {
            get
            {
                return (this.registers_gref != null) ? this.registers_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: reviewer
        [ProtoMember(10229)]
        public string reviewer { get; set; }
        #endregion
        #region property: section
        [ProtoMember(10230)]
        public string section { get; set; }
        #endregion
        #region property: spec_sec_contract_gref
        [ProtoMember(10231)]
        public byte[] spec_sec_contract_gref { get; set; }
        public global::System.Guid spec_sec_contract_gref_GUID
        {
            get
            {
                return (this.spec_sec_contract_gref != null) ? this.spec_sec_contract_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: staff_gref
        [ProtoMember(10232)]
        public byte[] staff_gref { get; set; }
        public global::System.Guid staff_gref_GUID
        {
            get
            {
                return (this.staff_gref != null) ? this.staff_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: submit_gref
        [ProtoMember(10233)]
        public byte[] submit_gref { get; set; }
        public global::System.Guid submit_gref_GUID
        {
            get
            {
                // Guid.Empty while submit_gref is null, which is its state after construction;
                // otherwise it is recomputed from the current array on every read.
                return (this.submit_gref != null) ? this.submit_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: transmital
        [ProtoMember(10235)]
        public string transmital { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Appends one length-prefixed record at the stream's position and leaves the stream open
        /// for further writes.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<SUB_REVIEWER_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges one record into this instance. Fields missing from the message keep their current
        /// values, which are the constructor defaults on a new object.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<SUB_REVIEWER_dto>(s, this, PrefixStyle.Base128);
        }

        #endregion
    }
} // end of namespace DataTransferObjects
