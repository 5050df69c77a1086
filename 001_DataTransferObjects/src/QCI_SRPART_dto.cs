/*
 * Holds one record of strings, nullable dates, integers and decimals as a protobuf-net contract
 * and moves it to and from length-prefixed protobuf bytes. The constructor gives every string
 * member an empty string and leaves dates null and numbers zero, so readers of a fresh or freshly
 * loaded instance need not guard strings against null. ToProtoBufByteArray and SaveToStream both
 * write a Base128 length prefix followed by the message body. LoadFromStream reads exactly one
 * such frame and merges it into the existing instance, so frames can be written back to back on
 * one stream and read back in the same order.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects {
    [ProtoContract]
    public class QCI_SRPART_dto : DataTransferObject {
        /// <summary>
        /// protobuf-net calls this constructor when it creates an instance while deserializing,
        /// because SkipConstructor is not set. The empty-string defaults are therefore in place
        /// before any bytes are applied.
        /// </summary>
        public QCI_SRPART_dto() {
            SetStandardDefaults();
        }

        /// <summary>
        /// Only string members are listed, because only they would otherwise start as null. A
        /// string member added without a line here starts null on new instances, and protobuf-net
        /// skips null strings when serializing.
        /// </summary>
        private void SetStandardDefaults() {
            this.coe_completed = "";
            this.contract_id = "";
            this.contractor_remarks = "";
            this.drawing = "";
            this.ds = "";
            this.electronic_transmission = "";
            this.flstatus = "";
            this.fltype = "";
            this.gov_remarks_internal = "";
            this.gov_remarks_public = "";
            this.gov_reviewer_name = "";
            this.gov_status = "";
            this.id = "";
            this.info_only = "";
            this.ktr_completed = "";
            this.ktr_reviewer_name = "";
            this.officecode = "";
            this.paragraph = "";
            this.processed = "";
            this.projnet_action = "";
            this.projnet_actiondesc = "";
            this.projnet_actionuser = "";
            this.projnet_approvalby = "";
            this.projnet_cn = "";
            this.projnet_completed = "";
            this.projnet_fkey = "";
            this.projnet_id = "";
            this.projnet_itemtype = "";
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
            this.rev_office = "";
            this.reviewer = "";
            this.sdno = "";
            this.section = "";
            this.transmital = "";
            this.variation = "";
        }

        /// <summary>
        /// The using block disposes the stream after ToArray has copied every written byte,
        /// whatever the stream position. Example: a 130-byte body gets the varint prefix 0x82 0x01
        /// (130 = 1×128 + 2), so the array is 132 bytes long.
        /// </summary>
        public override byte[] ToProtoBufByteArray() {
            using(MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Tags for this contract run from 7835 to 7906, and 7887, 7888, 7890 and 7893 are not
        /// used. Each key is tag×8 plus the wire type, so 7835×8+2 = 62682. Any result of 16384 or
        /// more needs three varint bytes, so every member's key here takes three bytes.
        /// </summary>
        [ProtoMember(7835)]
        public string coe_completed {
            get; set;
        }

        [ProtoMember(7836)]
        public DateTime? coe_transfer_date {
            get; set;
        }

        /// <summary>
        /// Tag 7839 is declared before 7838 and 7837. Members are matched by tag, so reordering
        /// declarations changes nothing on the wire, but renumbering a member stops earlier bytes
        /// from reaching it.
        /// </summary>
        [ProtoMember(7839)]
        public DateTime? cont_date_in {
            get; set;
        }

        [ProtoMember(7838)]
        public string contract_id {
            get; set;
        }

        [ProtoMember(7837)]
        public string contractor_remarks {
            get; set;
        }

        /// <summary>
        /// An Int32 starts at 0 and has no separate "not set" state, so a zero read back cannot be
        /// told apart from a value that was never assigned.
        /// </summary>
        [ProtoMember(7840)]
        public Int32 copies {
            get; set;
        }

        /// <summary>
        /// Null dates are left out of the output. When a frame is merged into an existing instance,
        /// a left-out date keeps the current value instead of clearing it.
        /// </summary>
        [ProtoMember(7841)]
        public DateTime? created_date {
            get; set;
        }

        [ProtoMember(7842)]
        public DateTime? date_due {
            get; set;
        }

        [ProtoMember(7843)]
        public DateTime? date_in {
            get; set;
        }

        [ProtoMember(7844)]
        public DateTime? date_out {
            get; set;
        }

        [ProtoMember(7845)]
        public DateTime? date_prepared {
            get; set;
        }

        [ProtoMember(7846)]
        public DateTime? date_user {
            get; set;
        }

        [ProtoMember(7847)]
        public string drawing {
            get; set;
        }

        [ProtoMember(7848)]
        public string ds {
            get; set;
        }

        [ProtoMember(7849)]
        public DateTime? duedate {
            get; set;
        }

        [ProtoMember(7850)]
        public DateTime? edited_date {
            get; set;
        }

        [ProtoMember(7851)]
        public string electronic_transmission {
            get; set;
        }

        [ProtoMember(7852)]
        public string flstatus {
            get; set;
        }

        [ProtoMember(7853)]
        public string fltype {
            get; set;
        }

        [ProtoMember(7854)]
        public string gov_remarks_internal {
            get; set;
        }

        [ProtoMember(7855)]
        public string gov_remarks_public {
            get; set;
        }

        [ProtoMember(7856)]
        public string gov_reviewer_name {
            get; set;
        }

        [ProtoMember(7857)]
        public string gov_status {
            get; set;
        }

        [ProtoMember(7858)]
        public string id {
            get; set;
        }

        [ProtoMember(7859)]
        public string info_only {
            get; set;
        }

        [ProtoMember(7860)]
        public Decimal item {
            get; set;
        }

        [ProtoMember(7861)]
        public Int32 item_ext {
            get; set;
        }

        [ProtoMember(7862)]
        public Int32 item_pre {
            get; set;
        }

        [ProtoMember(7863)]
        public string ktr_completed {
            get; set;
        }

        [ProtoMember(7864)]
        public string ktr_reviewer_name {
            get; set;
        }

        [ProtoMember(7865)]
        public DateTime? ktr_transfer_date {
            get; set;
        }

        [ProtoMember(7866)]
        public Int32 lag_lead {
            get; set;
        }

        [ProtoMember(7867)]
        public DateTime? need_approval {
            get; set;
        }

        [ProtoMember(7868)]
        public DateTime? need_material {
            get; set;
        }

        [ProtoMember(7869)]
        public DateTime? need_submit {
            get; set;
        }

        [ProtoMember(7870)]
        public string officecode {
            get; set;
        }

        [ProtoMember(7871)]
        public string paragraph {
            get; set;
        }

        /// <summary>
        /// proc_days is tagged 7873 while the processed member declared below it is 7872. Wire
        /// order follows tags, not the order of these declarations.
        /// </summary>
        [ProtoMember(7873)]
        public Int32 proc_days {
            get; set;
        }

        [ProtoMember(7872)]
        public string processed {
            get; set;
        }

        [ProtoMember(7874)]
        public string projnet_action {
            get; set;
        }

        [ProtoMember(7875)]
        public string projnet_actiondesc {
            get; set;
        }

        [ProtoMember(7876)]
        public string projnet_actionuser {
            get; set;
        }

        [ProtoMember(7877)]
        public string projnet_approvalby {
            get; set;
        }

        [ProtoMember(7878)]
        public string projnet_cn {
            get; set;
        }

        [ProtoMember(7879)]
        public string projnet_completed {
            get; set;
        }

        [ProtoMember(7880)]
        public string projnet_fkey {
            get; set;
        }

        [ProtoMember(7881)]
        public string projnet_id {
            get; set;
        }

        [ProtoMember(7882)]
        public string projnet_itemtype {
            get; set;
        }

        [ProtoMember(7883)]
        public string projnet_name {
            get; set;
        }

        /// <summary>
        /// Tags 7885 and 7884 are reversed relative to declaration order. The same holds for
        /// rev_office, review_day and reviewer, tagged 7899, 7898 and 7897.
        /// </summary>
        [ProtoMember(7885)]
        public string projnet_rms_status {
            get; set;
        }

        [ProtoMember(7884)]
        public string projnet_rmskey {
            get; set;
        }

        [ProtoMember(7886)]
        public string projnet_status {
            get; set;
        }

        [ProtoMember(7889)]
        public string qa_code {
            get; set;
        }

        [ProtoMember(7894)]
        public string qc_code {
            get; set;
        }

        [ProtoMember(7895)]
        public string qc_reviewer {
            get; set;
        }

        [ProtoMember(7891)]
        public string qcqa_no {
            get; set;
        }

        [ProtoMember(7892)]
        public string qcstatus {
            get; set;
        }

        [ProtoMember(7896)]
        public string register {
            get; set;
        }

        [ProtoMember(7899)]
        public string rev_office {
            get; set;
        }

        [ProtoMember(7898)]
        public Int32 review_day {
            get; set;
        }

        [ProtoMember(7897)]
        public string reviewer {
            get; set;
        }

        [ProtoMember(7900)]
        public string sdno {
            get; set;
        }

        [ProtoMember(7901)]
        public string section {
            get; set;
        }

        [ProtoMember(7902)]
        public DateTime? start_date {
            get; set;
        }

        [ProtoMember(7903)]
        public string transmital {
            get; set;
        }

        [ProtoMember(7904)]
        public Decimal transmittal_extension {
            get; set;
        }

        [ProtoMember(7905)]
        public Decimal transmittal_prefix {
            get; set;
        }

        [ProtoMember(7906)]
        public string variation {
            get; set;
        }

        /// <summary>
        /// Writes the same frame as ToProtoBufByteArray at the stream's current position and does
        /// not close the stream. The caller owns the stream's lifetime and can append further
        /// frames after this one.
        /// </summary>
        public void SaveToStream(Stream s) {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads one Base128 length prefix and then that many bytes from the current position.
        /// Members present in the frame overwrite this instance's values, and every other member
        /// keeps what it held. Loading into a reused object can therefore combine fields from two
        /// records. The stream must be positioned at a prefix written by SaveToStream or
        /// ToProtoBufByteArray.
        /// </summary>
        public void LoadFromStream(Stream s) {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
