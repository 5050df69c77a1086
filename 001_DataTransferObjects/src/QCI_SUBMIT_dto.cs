/*
 * Holds one submission record of strings, nullable dates, integers and decimals as a protobuf-net
 * contract and converts it to and from length-prefixed protobuf bytes. The constructor fills every
 * string member with an empty string, while dates stay null and numbers zero. ToProtoBufByteArray
 * returns one framed message as an array and SaveToStream writes the same frame onto a caller's
 * stream. LoadFromStream consumes one frame and merges it into the instance, so several objects
 * can share one stream as consecutive frames.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects {
    [ProtoContract]
    public class QCI_SUBMIT_dto : DataTransferObject {
        /// <summary>
        /// Because the contract does not set SkipConstructor, protobuf-net runs this constructor
        /// for every instance it creates while reading. String members missing from incoming bytes
        /// therefore end up empty, not null.
        /// </summary>
        public QCI_SUBMIT_dto() {
            SetStandardDefaults();
        }

        /// <summary>
        /// Lists only the string members, since numeric members default to zero and nullable dates
        /// to null without help. A new string property left out of this list starts null, and
        /// protobuf-net does not write a null string at all.
        /// </summary>
        private void SetStandardDefaults() {
            this.coe_completed = "";
            this.contract_id = "";
            this.contractor_remarks = "";
            this.deleted_by = "";
            this.drawing = "";
            this.ds = "";
            this.flstatus = "";
            this.fltype = "";
            this.full_section = "";
            this.gov_remarks_internal = "";
            this.gov_remarks_public = "";
            this.gov_reviewer_name = "";
            this.gov_status = "";
            this.id = "";
            this.info_only = "";
            this.ktr_completed = "";
            this.officecode = "";
            this.paragraph = "";
            this.physical_submission = "";
            this.processed = "";
            this.projnet_action = "";
            this.projnet_actiondesc = "";
            this.projnet_actionuseremail = "";
            this.projnet_actionusername = "";
            this.projnet_approvalby = "";
            this.projnet_cn = "";
            this.projnet_completed = "";
            this.projnet_data1 = "";
            this.projnet_data2 = "";
            this.projnet_fkey = "";
            this.projnet_id = "";
            this.projnet_name = "";
            this.projnet_rms_status = "";
            this.projnet_rmskey = "";
            this.projnet_status = "";
            this.qa_code = "";
            this.qc_code = "";
            this.qc_reviewer = "";
            this.qcqa_no = "";
            this.qcstatus = "";
            this.register = "";
            this.resubmittal = "";
            this.rev_office = "";
            this.reviewer = "";
            this.sdno = "";
            this.section = "";
        }

        /// <summary>
        /// The stream is disposed by the using block after ToArray copies all written bytes.
        /// Example: a 20-byte body needs only the one-byte prefix 0x14, giving a 21-byte array.
        /// Bodies of 128 bytes or more need a prefix of two or more bytes.
        /// </summary>
        public override byte[] ToProtoBufByteArray() {
            using(MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Tags here run from 7907 to 7977, following on from QCI_SRPART_dto's range, and 7958,
        /// 7959, 7961 and 7964 are unused. The key is tag×8 plus the wire type, so 7907×8+2 =
        /// 63258. That is above 16383, so each key costs three bytes. Changing a tag breaks reading
        /// of bytes written under the old number.
        /// </summary>
        [ProtoMember(7907)]
        public string coe_completed {
            get; set;
        }

        [ProtoMember(7908)]
        public DateTime? coe_transfer_date {
            get; set;
        }

        /// <summary>
        /// contract_id carries 7910 but is declared after contractor_remarks at 7909. Declaration
        /// order has no effect on the encoding.
        /// </summary>
        [ProtoMember(7910)]
        public string contract_id {
            get; set;
        }

        [ProtoMember(7909)]
        public string contractor_remarks {
            get; set;
        }

        /// <summary>
        /// A null date is omitted when writing. On load, an omitted date leaves the target's
        /// current value in place, so only a fresh instance is guaranteed to read it as null.
        /// </summary>
        [ProtoMember(7911)]
        public DateTime? date_in {
            get; set;
        }

        [ProtoMember(7912)]
        public DateTime? date_out {
            get; set;
        }

        [ProtoMember(7913)]
        public DateTime? date_user {
            get; set;
        }

        [ProtoMember(7914)]
        public string deleted_by {
            get; set;
        }

        [ProtoMember(7915)]
        public string drawing {
            get; set;
        }

        [ProtoMember(7916)]
        public string ds {
            get; set;
        }

        [ProtoMember(7917)]
        public DateTime? duedate {
            get; set;
        }

        [ProtoMember(7918)]
        public string flstatus {
            get; set;
        }

        [ProtoMember(7919)]
        public string fltype {
            get; set;
        }

        [ProtoMember(7920)]
        public string full_section {
            get; set;
        }

        [ProtoMember(7921)]
        public string gov_remarks_internal {
            get; set;
        }

        [ProtoMember(7922)]
        public string gov_remarks_public {
            get; set;
        }

        [ProtoMember(7923)]
        public string gov_reviewer_name {
            get; set;
        }

        [ProtoMember(7924)]
        public string gov_status {
            get; set;
        }

        [ProtoMember(7925)]
        public string id {
            get; set;
        }

        [ProtoMember(7926)]
        public string info_only {
            get; set;
        }

        [ProtoMember(7927)]
        public Decimal item {
            get; set;
        }

        /// <summary>
        /// Like the other Int32 and Decimal members, this starts at zero and cannot mark "not set",
        /// so zero after loading may mean either a sent zero or no value.
        /// </summary>
        [ProtoMember(7928)]
        public Int32 item_ext {
            get; set;
        }

        [ProtoMember(7929)]
        public Int32 item_pre {
            get; set;
        }

        [ProtoMember(7930)]
        public string ktr_completed {
            get; set;
        }

        [ProtoMember(7931)]
        public DateTime? ktr_transfer_date {
            get; set;
        }

        [ProtoMember(7932)]
        public Int32 lag_lead {
            get; set;
        }

        [ProtoMember(7933)]
        public DateTime? need_approval {
            get; set;
        }

        [ProtoMember(7934)]
        public DateTime? need_material {
            get; set;
        }

        [ProtoMember(7935)]
        public DateTime? need_submit {
            get; set;
        }

        [ProtoMember(7936)]
        public string officecode {
            get; set;
        }

        [ProtoMember(7937)]
        public string paragraph {
            get; set;
        }

        [ProtoMember(7938)]
        public string physical_submission {
            get; set;
        }

        /// <summary>
        /// proc_days is tagged 7940 and processed below it 7939. Values are matched by tag, so
        /// either may be reordered in the source without effect.
        /// </summary>
        [ProtoMember(7940)]
        public Int32 proc_days {
            get; set;
        }

        [ProtoMember(7939)]
        public string processed {
            get; set;
        }

        [ProtoMember(7941)]
        public string projnet_action {
            get; set;
        }

        [ProtoMember(7942)]
        public DateTime? projnet_actiondate {
            get; set;
        }

        [ProtoMember(7943)]
        public string projnet_actiondesc {
            get; set;
        }

        [ProtoMember(7944)]
        public string projnet_actionuseremail {
            get; set;
        }

        [ProtoMember(7945)]
        public string projnet_actionusername {
            get; set;
        }

        [ProtoMember(7946)]
        public string projnet_approvalby {
            get; set;
        }

        [ProtoMember(7947)]
        public string projnet_cn {
            get; set;
        }

        [ProtoMember(7948)]
        public string projnet_completed {
            get; set;
        }

        [ProtoMember(7949)]
        public string projnet_data1 {
            get; set;
        }

        [ProtoMember(7950)]
        public string projnet_data2 {
            get; set;
        }

        [ProtoMember(7951)]
        public DateTime? projnet_date_sent {
            get; set;
        }

        [ProtoMember(7952)]
        public string projnet_fkey {
            get; set;
        }

        [ProtoMember(7953)]
        public string projnet_id {
            get; set;
        }

        [ProtoMember(7954)]
        public string projnet_name {
            get; set;
        }

        /// <summary>
        /// projnet_rms_status is 7956 and projnet_rmskey 7955, reversed against declaration.
        /// rev_office, review_day and reviewer likewise carry 7971, 7970 and 7969.
        /// </summary>
        [ProtoMember(7956)]
        public string projnet_rms_status {
            get; set;
        }

        [ProtoMember(7955)]
        public string projnet_rmskey {
            get; set;
        }

        [ProtoMember(7957)]
        public string projnet_status {
            get; set;
        }

        [ProtoMember(7960)]
        public string qa_code {
            get; set;
        }

        [ProtoMember(7965)]
        public string qc_code {
            get; set;
        }

        [ProtoMember(7966)]
        public string qc_reviewer {
            get; set;
        }

        [ProtoMember(7962)]
        public string qcqa_no {
            get; set;
        }

        [ProtoMember(7963)]
        public string qcstatus {
            get; set;
        }

        [ProtoMember(7967)]
        public string register {
            get; set;
        }

        [ProtoMember(7968)]
        public string resubmittal {
            get; set;
        }

        [ProtoMember(7971)]
        public string rev_office {
            get; set;
        }

        [ProtoMember(7970)]
        public Int32 review_day {
            get; set;
        }

        [ProtoMember(7969)]
        public string reviewer {
            get; set;
        }

        [ProtoMember(7972)]
        public string sdno {
            get; set;
        }

        [ProtoMember(7973)]
        public string section {
            get; set;
        }

        [ProtoMember(7974)]
        public DateTime? sent {
            get; set;
        }

        [ProtoMember(7975)]
        public DateTime? start_date {
            get; set;
        }

        [ProtoMember(7976)]
        public Decimal transmittal_extension {
            get; set;
        }

        [ProtoMember(7977)]
        public Decimal transmittal_prefix {
            get; set;
        }

        /// <summary>
        /// Produces the same bytes as ToProtoBufByteArray but writes them at the stream's current
        /// position, leaving the stream open for further frames. Closing and flushing stay with the
        /// caller.
        /// </summary>
        public void SaveToStream(Stream s) {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads one length prefix and that many bytes, then overlays the decoded members onto this
        /// instance. Members not in the frame keep their existing values, so reusing a filled
        /// object can mix old and new data. Position the stream at a prefix produced by
        /// SaveToStream or ToProtoBufByteArray before calling.
        /// </summary>
        public void LoadFromStream(Stream s) {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
