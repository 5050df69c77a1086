/*
 * Holds one record of QC requirement values as a protobuf-net contract and converts it to and from
 * length-prefixed bytes. The constructor sets every string member to an empty string, while
 * nullable dates start null and numbers start at zero. ToProtoBufByteArray and SaveToStream write
 * the same frame, a Base128 length followed by the message. LoadFromStream reads one such frame
 * back, so it pairs with either writer.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects {
    [ProtoContract]
    public class QCI_QC_REQUIREMENTS_dto : DataTransferObject {
        /// <summary>
        /// protobuf-net runs this constructor when it builds an instance during deserialization,
        /// because the contract does not set SkipConstructor. String members absent from the bytes
        /// therefore stay empty instead of null.
        /// </summary>
        public QCI_QC_REQUIREMENTS_dto() {
            SetStandardDefaults();
        }

        private void SetStandardDefaults() {
            this.capacity = "";
            this.concur = "";
            this.contract_id = "";
            this.descrip = "";
            this.id = "";
            this.location = "";
            this.paragraph = "";
            this.performed = "";
            this.processed = "";
            this.qaverify = "";
            this.qcqa_no = "";
            this.qcstatus = "";
            this.reissue = "";
            this.req_qa = "";
            this.results = "";
            this.retest_of = "";
            this.section = "";
            this.status_owner = "";
            this.tp_from = "";
            this.tp_to = "";
            this.tp_type = "";
            this.unit = "";
        }

        /// <summary>
        /// The using block disposes the stream, and ToArray copies every written byte whatever the
        /// current position. Example: a 300-byte message gets the varint prefix 0xAC 0x02 (300 =
        /// 2×128 + 44), giving a 302-byte array.
        /// </summary>
        public override byte[] ToProtoBufByteArray() {
            using(MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The tag number identifies this value on the wire, not the property name or its place in
        /// the class. Changing a tag stops earlier bytes from loading into that member. Tags here
        /// run from 7788 to 7823, with 7800, 7802, 7803 and 7806 unused. Each key is tag×8 plus the
        /// wire type, so 7788×8+2 = 62306, which is at least 16384 and needs three varint bytes.
        /// </summary>
        [ProtoMember(7788)]
        public string capacity {
            get; set;
        }

        [ProtoMember(7789)]
        public string concur {
            get; set;
        }

        [ProtoMember(7790)]
        public string contract_id {
            get; set;
        }

        /// <summary>
        /// A null date is not written at all, so loading leaves whatever value the target instance
        /// already held for this member.
        /// </summary>
        [ProtoMember(7791)]
        public DateTime? date_qa {
            get; set;
        }

        [ProtoMember(7792)]
        public DateTime? date_qc {
            get; set;
        }

        [ProtoMember(7793)]
        public string descrip {
            get; set;
        }

        [ProtoMember(7794)]
        public string id {
            get; set;
        }

        [ProtoMember(7795)]
        public Int32 laglead {
            get; set;
        }

        [ProtoMember(7796)]
        public string location {
            get; set;
        }

        [ProtoMember(7797)]
        public string paragraph {
            get; set;
        }

        [ProtoMember(7798)]
        public string performed {
            get; set;
        }

        [ProtoMember(7799)]
        public string processed {
            get; set;
        }

        [ProtoMember(7801)]
        public string qaverify {
            get; set;
        }

        [ProtoMember(7804)]
        public string qcqa_no {
            get; set;
        }

        [ProtoMember(7805)]
        public string qcstatus {
            get; set;
        }

        [ProtoMember(7807)]
        public Decimal quantity {
            get; set;
        }

        [ProtoMember(7808)]
        public string reissue {
            get; set;
        }

        [ProtoMember(7809)]
        public Decimal remaining {
            get; set;
        }

        [ProtoMember(7810)]
        public string req_qa {
            get; set;
        }

        [ProtoMember(7811)]
        public string results {
            get; set;
        }

        [ProtoMember(7812)]
        public string retest_of {
            get; set;
        }

        [ProtoMember(7813)]
        public string section {
            get; set;
        }

        [ProtoMember(7814)]
        public string status_owner {
            get; set;
        }

        [ProtoMember(7815)]
        public Int32 status_version {
            get; set;
        }

        [ProtoMember(7816)]
        public DateTime? test_result_date {
            get; set;
        }

        [ProtoMember(7817)]
        public Decimal totunits {
            get; set;
        }

        [ProtoMember(7818)]
        public string tp_from {
            get; set;
        }

        [ProtoMember(7819)]
        public string tp_to {
            get; set;
        }

        [ProtoMember(7820)]
        public string tp_type {
            get; set;
        }

        [ProtoMember(7821)]
        public Decimal tranunits {
            get; set;
        }

        [ProtoMember(7822)]
        public string unit {
            get; set;
        }

        [ProtoMember(7823)]
        public Decimal unitcost {
            get; set;
        }

        public void SaveToStream(Stream s) {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads one length prefix, then that many bytes, and merges them into this instance.
        /// Members present in the frame overwrite the current values and absent ones keep them, so
        /// reusing a filled object can mix two records. The stream must be positioned at a prefix
        /// written by SaveToStream or ToProtoBufByteArray.
        /// </summary>
        public void LoadFromStream(Stream s) {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
