/*
 * Holds one record of string, date, number and byte-array reference fields as a protobuf-net
 * contract and converts it to and from length-prefixed bytes. The constructor gives each string
 * property declared here an empty string, while nullable dates and byte arrays stay null and
 * numbers stay 0. ToProtoBufByteArray and SaveToStream write the same framing: a base-128 length,
 * then the message. LoadFromStream reads that framing back by merging into the current instance.
 * Each byte array ending in _gref has a read-only Guid view that is computed on every read and
 * never serialized.
 */
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary>
    /// Marked as a protobuf-net contract, so only members carrying ProtoMember are written. The
    /// computed _GUID properties have no tag and stay off the wire.
    /// </summary>
    [ProtoContract]
    public class SUBMIT_dto : DataTransferObject
    {
        #region Constructor
        /// <summary>
        /// The defaults are applied after base construction and before any caller or LoadFromStream
        /// touches the instance. A LoadFromStream on a fresh object therefore keeps an empty string
        /// for every string field the message omits.
        /// </summary>
        public SUBMIT_dto() : base()
        {
            SetStandardDefaults();
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Sets only string properties. DateTime? members and byte arrays stay null and int and
        /// decimal members stay 0, so dates still have to be checked for null by callers.
        /// </summary>
        private void SetStandardDefaults()
        {
                block_ktr_changes = "";
                coe_completed = "";
                contract_id = "";
                contractor_remarks = "";
                deleted_by = "";
                drawing = "";
                ds = "";
                flstatus = "";
                fltype = "";
                full_section = "";
                gov_remarks_internal = "";
                gov_remarks_public = "";
                gov_reviewer_name = "";
                gov_status = "";
                id = "";
                info_only = "";
                ktr_completed = "";
                officecode = "";
                paragraph = "";
                physical_submission = "";
                projnet_action = "";
                projnet_actiondesc = "";
                projnet_actionuseremail = "";
                projnet_actionusername = "";
                projnet_approvalby = "";
                projnet_cn = "";
                projnet_completed = "";
                projnet_data1 = "";
                projnet_data2 = "";
                projnet_fkey = "";
                projnet_id = "";
                projnet_name = "";
                projnet_rms_status = "";
                projnet_rmskey = "";
                projnet_status = "";
                qa_code = "";
                qc_code = "";
                qc_reviewer = "";
                qcqa_no = "";
                register = "";
                resubmittal = "";
                rev_office = "";
                reviewer = "";
                sdno = "";
                section = "";
        }
        #endregion
        #region IDataTransferObject
        public override byte[] ToProtoBufByteArray()
        {
            // The provider's stream is cast to MemoryStream because ToArray is needed, and the
            // cast throws InvalidCastException if the provider returns any other stream type. The
            // using block disposes the stream once the bytes are copied out.
            using (MemoryStream stream = (MemoryStream)MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // T is inferred as SUBMIT_dto, so this writes the same bytes as SaveToStream: a
                // base-128 varint holding the message length, then the message. For example, a
                // 100-byte message gets a one-byte prefix, 101 bytes in all; a 300-byte message
                // needs two prefix bytes because 300 exceeds 127, giving 302.
                Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                // ToArray copies the stream contents from the start whatever the current position.
                // The copy includes the length prefix, so the result must be read with a
                // length-prefixed call such as LoadFromStream, not a plain Deserialize.
                return stream.ToArray();
            }
        }
        #endregion
        #region property: activity_desc_gref
        /// <summary>
        /// The raw bytes are the serialized form of this reference; activity_desc_gref_GUID below
        /// is only a view computed from them.
        /// </summary>
        [ProtoMember(10127)]
        public byte[] activity_desc_gref { get; set; }
        public global::System.Guid activity_desc_gref_GUID
        {
            get
            {
                // Returns Guid.Empty while the array is null, which is its state after
                // construction. Otherwise it converts through the NormalByteArrayToGuid extension
                // on every read with no caching, so replacing the array changes the next result.
                return (this.activity_desc_gref != null) ? this.activity_desc_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: block_ktr_changes
        [ProtoMember(10128)]
        public string block_ktr_changes { get; set; }
        #endregion
        #region property: coe_completed
        [ProtoMember(10129)]
        public string coe_completed { get; set; }
        #endregion
        #region property: coe_transfer_date
        /// <summary>
        /// Nullable and left null by the defaults. A null date is not written, and merging a
        /// message that lacks this field leaves the target's current value in place.
        /// </summary>
        [ProtoMember(10130)]
        public DateTime? coe_transfer_date { get; set; }
        #endregion
        #region property: contract_id
        /// <summary>
        /// Tags, not declaration order, identify fields on the wire: contract_id has 10132 though
        /// it is declared before contractor_remarks with 10131. Changing any tag number makes data
        /// written earlier load into the wrong member or be skipped.
        /// </summary>
        [ProtoMember(10132)]
        public string contract_id { get; set; }
        #endregion
        #region property: contractor_remarks
        [ProtoMember(10131)]
        public string contractor_remarks { get; set; }
        #endregion
        #region property: date_in
        [ProtoMember(10133)]
        public DateTime? date_in { get; set; }
        #endregion
        #region property: date_out
        [ProtoMember(10134)]
        public DateTime? date_out { get; set; }
        #endregion
        #region property: date_user
        [ProtoMember(10135)]
        public DateTime? date_user { get; set; }
        #endregion
        #region property: deleted_by
        [ProtoMember(10136)]
        public string deleted_by { get; set; }
        #endregion
        #region property: drawing
        [ProtoMember(10137)]
        public string drawing { get; set; }
        #endregion
        #region property: ds
        [ProtoMember(10138)]
        public string ds { get; set; }
        #endregion
        #region property: duedate
        [ProtoMember(10139)]
        public DateTime? duedate { get; set; }
        #endregion
        #region property: flstatus
        [ProtoMember(10140)]
        public string flstatus { get; set; }
        #endregion
        #region property: fltype
        [ProtoMember(10141)]
        public string fltype { get; set; }
        #endregion
        #region property: full_section
        [ProtoMember(10142)]
        public string full_section { get; set; }
        #endregion
        #region property: gov_remarks_internal
        [ProtoMember(10143)]
        public string gov_remarks_internal { get; set; }
        #endregion
        #region property: gov_remarks_public
        [ProtoMember(10144)]
        public string gov_remarks_public { get; set; }
        #endregion
        #region property: gov_reviewer_name
        [ProtoMember(10145)]
        public string gov_reviewer_name { get; set; }
        #endregion
        #region property: gov_status
        [ProtoMember(10146)]
        public string gov_status { get; set; }
        #endregion
        #region property: id
        [ProtoMember(10147)]
        public string id { get; set; }
        #endregion
        #region property: info_only
        [ProtoMember(10148)]
        public string info_only { get; set; }
        #endregion
        #region property: item
        /// <summary>
        /// item is a decimal while item_ext and item_pre are int; all three hold 0 until set, since
        /// SetStandardDefaults leaves numbers alone.
        /// </summary>
        [ProtoMember(10149)]
        public decimal item { get; set; }
        #endregion
        #region property: item_ext
        [ProtoMember(10150)]
        public int item_ext { get; set; }
        #endregion
        #region property: item_pre
        [ProtoMember(10151)]
        public int item_pre { get; set; }
        #endregion
        #region property: ktr_completed
        [ProtoMember(10152)]
        public string ktr_completed { get; set; }
        #endregion
        #region property: ktr_staff_gref
        [ProtoMember(10153)]
        public byte[] ktr_staff_gref { get; set; }
        /// <summary>
        /// Same null-to-Guid.Empty rule as activity_desc_gref_GUID. Every _gref array in this class
        /// has a read-only, unserialized companion like this one.
        /// </summary>
        public global::System.Guid ktr_staff_gref_GUID
        {
            get
            {
                return (this.ktr_staff_gref != null) ? this.ktr_staff_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: ktr_transfer_date
        [ProtoMember(10154)]
        public DateTime? ktr_transfer_date { get; set; }
        #endregion
        #region property: lag_lead
        [ProtoMember(10155)]
        public int lag_lead { get; set; }
        #endregion
        #region property: need_approval
        [ProtoMember(10156)]
        public DateTime? need_approval { get; set; }
        #endregion
        #region property: need_material
        [ProtoMember(10157)]
        public DateTime? need_material { get; set; }
        #endregion
        #region property: need_submit
        [ProtoMember(10158)]
        public DateTime? need_submit { get; set; }
        #endregion
        #region property: officecode
        [ProtoMember(10159)]
        public string officecode { get; set; }
        #endregion
        #region property: paragraph
        [ProtoMember(10160)]
        public string paragraph { get; set; }
        #endregion
        #region property: physical_submission
        [ProtoMember(10161)]
        public string physical_submission { get; set; }
        #endregion
        #region property: proc_days
        [ProtoMember(10162)]
        public int proc_days { get; set; }
        #endregion
        #region property: projnet_action
        [ProtoMember(10163)]
        public string projnet_action { get; set; }
        #endregion
        #region property: projnet_actiondate
        [ProtoMember(10164)]
        public DateTime? projnet_actiondate { get; set; }
        #endregion
        #region property: projnet_actiondesc
        [ProtoMember(10165)]
        public string projnet_actiondesc { get; set; }
        #endregion
        #region property: projnet_actionuseremail
        [ProtoMember(10166)]
        public string projnet_actionuseremail { get; set; }
        #endregion
        #region property: projnet_actionusername
        [ProtoMember(10167)]
        public string projnet_actionusername { get; set; }
        #endregion
        #region property: projnet_approvalby
        [ProtoMember(10168)]
        public string projnet_approvalby { get; set; }
        #endregion
        #region property: projnet_cn
        [ProtoMember(10169)]
        public string projnet_cn { get; set; }
        #endregion
        #region property: projnet_completed
        [ProtoMember(10170)]
        public string projnet_completed { get; set; }
        #endregion
        #region property: projnet_data1
        [ProtoMember(10171)]
        public string projnet_data1 { get; set; }
        #endregion
        #region property: projnet_data2
        [ProtoMember(10172)]
        public string projnet_data2 { get; set; }
        #endregion
        #region property: projnet_date_sent
        [ProtoMember(10173)]
        public DateTime? projnet_date_sent { get; set; }
        #endregion
        #region property: projnet_fkey
        [ProtoMember(10174)]
        public string projnet_fkey { get; set; }
        #endregion
        #region property: projnet_id
        [ProtoMember(10175)]
        public string projnet_id { get; set; }
        #endregion
        #region property: projnet_name
        [ProtoMember(10176)]
        public string projnet_name { get; set; }
        #endregion
        #region property: projnet_rms_status
        /// <summary>
        /// projnet_rms_status uses tag 10178 while projnet_rmskey, declared after it, uses 10177.
        /// protobuf-net orders its output by tag, so the two appear in the opposite order on the
        /// wire.
        /// </summary>
        [ProtoMember(10178)]
        public string projnet_rms_status { get; set; }
        #endregion
        #region property: projnet_rmskey
        [ProtoMember(10177)]
        public string projnet_rmskey { get; set; }
        #endregion
        #region property: projnet_status
        [ProtoMember(10179)]
        public string projnet_status { get; set; }
        #endregion
        #region property: qa_code
        [ProtoMember(10182)]
        public string qa_code { get; set; }
        #endregion
        #region property: qc_code
        [ProtoMember(10186)]
        public string qc_code { get; set; }
        #endregion
        #region property: qc_reviewer
        [ProtoMember(10187)]
        public string qc_reviewer { get; set; }
        #endregion
        #region property: qcqa_no
        [ProtoMember(10184)]
        public string qcqa_no { get; set; }
        #endregion
        #region property: rec_guid
        /// <summary>
        /// Overrides the base rec_guid so that it is serialized under this class's tag 10188.
        /// Unlike the _gref arrays it has no Guid view, and SetStandardDefaults does not set it.
        /// </summary>
        [ProtoMember(10188)]
        public override byte[] rec_guid { get; set; }
        #endregion
        #region property: register
        [ProtoMember(10189)]
        public string register { get; set; }
        #endregion
        #region property: registers_gref
        [ProtoMember(10190)]
        public byte[] registers_gref { get; set; }
        public global::System.Guid registers_gref_GUID
        {
            get
            {
                return (this.registers_gref != null) ? this.registers_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: resubmittal
        [ProtoMember(10191)]
        public string resubmittal { get; set; }
        #endregion
        #region property: rev_office
        /// <summary>
        /// rev_office, review_day and reviewer carry tags 10194, 10193 and 10192, running against
        /// declaration order. Only the numbers matter for reading stored data.
        /// </summary>
        [ProtoMember(10194)]
        public string rev_office { get; set; }
        #endregion
        #region property: review_day
        [ProtoMember(10193)]
        public int review_day { get; set; }
        #endregion
        #region property: reviewer
        [ProtoMember(10192)]
        public string reviewer { get; set; }
        #endregion
        #region property: sdno
        [ProtoMember(10195)]
        public string sdno { get; set; }
        #endregion
        #region property: section
        [ProtoMember(10196)]
        public string section { get; set; }
        #endregion
        #region property: sent
        [ProtoMember(10197)]
        public DateTime? sent { get; set; }
        #endregion
        #region property: spec_sec_contract_gref
        [ProtoMember(10198)]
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
        [ProtoMember(10199)]
        public byte[] staff_gref { get; set; }
        public global::System.Guid staff_gref_GUID
        {
            get
            {
                return (this.staff_gref != null) ? this.staff_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: start_date
        [ProtoMember(10200)]
        public DateTime? start_date { get; set; }
        #endregion
        #region property: transmit_gref
        [ProtoMember(10204)]
        public byte[] transmit_gref { get; set; }
        public global::System.Guid transmit_gref_GUID
        {
            get
            {
                return (this.transmit_gref != null) ? this.transmit_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: transmittal_extension
        /// <summary>
        /// transmittal_extension and transmittal_prefix are decimals defaulting to 0. Their tags
        /// 10202 and 10203 sit below transmit_gref's 10204 although transmit_gref is declared
        /// first.
        /// </summary>
        [ProtoMember(10202)]
        public decimal transmittal_extension { get; set; }
        #endregion
        #region property: transmittal_prefix
        [ProtoMember(10203)]
        public decimal transmittal_prefix { get; set; }
        #endregion
        #region property: types_gref
        [ProtoMember(10205)]
        public byte[] types_gref { get; set; }
        public global::System.Guid types_gref_GUID
        {
            get
            {
                return (this.types_gref != null) ? this.types_gref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Writes this record at the stream's current position with a base-128 length prefix and
        /// leaves the stream open and positioned after the record. Several records can therefore be
        /// appended one after another on the same stream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<SUBMIT_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one length-prefixed message from the current position and merges it into this
        /// instance. Fields present in the message overwrite the current values, and absent ones
        /// keep them. Calling it on fresh instances, one after another, reads consecutive records
        /// written by SaveToStream.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<SUBMIT_dto>(s, this, PrefixStyle.Base128);
        }

        #endregion
    }
} // end of namespace DataTransferObjects
