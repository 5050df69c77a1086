/*
 * Holds one daily log record as a flat set of auto-properties and converts it to and from
 * length-prefixed protobuf through protobuf-net. The constructor runs SetStandardDefaults, so
 * every string member starts as an empty string, while decimal and int members start at zero and
 * nullable dates at null. ToProtoBufByteArray and SaveToStream write the same framing: a Base128
 * varint length followed by the message. The first writes into a new array and the second into the
 * caller's stream. LoadFromStream reads that framing back and merges it into the existing
 * instance. The ProtoMember numbers, not the order of declaration, tie each value to its place on
 * the wire.
 */
namespace DataTransferObjects {
    using System;
    using System.IO;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    using System.Net.Cache;
    using System.Web;


    [ProtoContract()]
    public partial class QCI_DAILYLOG_dto: DataTransferObject {

        /// <summary>
        /// Only the string properties are set here. The decimal, int and DateTime? members are not
        /// touched and keep their type defaults of 0 and null. A string property added to the class
        /// but left out of this list starts as null instead of an empty string. After a load, that
        /// property would then read null wherever the message did not carry it.
        /// </summary>
        private void SetStandardDefaults() {
            this.contract_id = "";
            this.critical_delay = "";
            this.critical_rain = "";
            this.critical_temp = "";
            this.critical_wind = "";
            this.from_1 = "";
            this.from_2 = "";
            this.from_3 = "";
            this.gov_qa_reject_text = "";
            this.gov_qa_status_code = "";
            this.gov_qc_status_code = "";
            this.import_notification = "";
            this.ktr_qc_status_code = "";
            this.pos_claim = "";
            this.processed = "";
            this.qa_rep = "";
            this.qa_weather = "";
            this.qacompleted = "";
            this.qacreatedlast = "";
            this.qc_critical_rain = "";
            this.qc_critical_temp = "";
            this.qc_critical_wind = "";
            this.qc_rep = "";
            this.qc_weather = "";
            this.qccompleted = "";
            this.qccreatedlast = "";
            this.qcqa_agree = "";
            this.qcstatus = "";
            this.rain_end = "";
            this.rivertime = "";
            this.thru_1 = "";
            this.thru_2 = "";
            this.thru_3 = "";
            this.use_weather_from = "";
        }

        /// <summary>
        /// Defaults are applied before any merge can happen, so LoadFromStream on a new instance
        /// leaves strings the message lacks as empty strings rather than null.
        /// </summary>
        public QCI_DAILYLOG_dto() {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// Serialize this Data Transfer Object to a ProtoBuf byte array
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray() {
            // The stream comes from a shared provider and is disposed when the using block ends,
            // so the bytes must be copied out inside the block.
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // With no field number given, the prefix is just the message length as a base-128
                // varint. A 300-byte message (300 is binary 1_0010_1100) gets the low seven bits
                // 0x2C with the continue bit set, giving 0xAC, then the remaining 2, giving 0x02.
                // The 300 message bytes follow those two bytes.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);

                // ToArray copies the written bytes into a new array, so the caller owns the result
                // and later reuse of the stream cannot change it.
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Tags for this type lie between 7575 and 7656 and do not follow the order of declaration,
        /// and some numbers in that range are unused. Each tag must stay unique within the class
        /// and unchanged, because serialized bytes are matched to properties only by these numbers.
        /// </summary>
        [ProtoMember(7575)]
        public decimal borrow {
            get;
            set;
        }

        [ProtoMember(7576)]
        public decimal clabor_no {
            get;
            set;
        }

        [ProtoMember(7577)]
        public decimal concrete {
            get;
            set;
        }

        [ProtoMember(7578)]
        public string contract_id {
            get;
            set;
        }

        [ProtoMember(7579)]
        public string critical_delay {
            get;
            set;
        }

        [ProtoMember(7580)]
        public string critical_rain {
            get;
            set;
        }

        [ProtoMember(7581)]
        public string critical_temp {
            get;
            set;
        }

        [ProtoMember(7582)]
        public string critical_wind {
            get;
            set;
        }

        [ProtoMember(7583)]
        public int csuperviso {
            get;
            set;
        }

        [ProtoMember(7584)]
        public decimal embankment {
            get;
            set;
        }

        [ProtoMember(7585)]
        public decimal equip_hrs {
            get;
            set;
        }

        [ProtoMember(7586)]
        public decimal equip_no {
            get;
            set;
        }

        [ProtoMember(7587)]
        public decimal fl_structu {
            get;
            set;
        }

        [ProtoMember(7588)]
        public string from_1 {
            get;
            set;
        }

        [ProtoMember(7589)]
        public string from_2 {
            get;
            set;
        }

        [ProtoMember(7590)]
        public string from_3 {
            get;
            set;
        }

        [ProtoMember(7591)]
        public string gov_qa_reject_text {
            get;
            set;
        }

        [ProtoMember(7592)]
        public string gov_qa_status_code {
            get;
            set;
        }

        /// <summary>
        /// A null date is not written when serializing. Since the constructor does not set dates, a
        /// load into a new instance leaves this null unless the message carries a value.
        /// </summary>
        [ProtoMember(7593)]
        public DateTime? gov_qa_status_date {
            get;
            set;
        }

        [ProtoMember(7594)]
        public string gov_qc_status_code {
            get;
            set;
        }

        [ProtoMember(7595)]
        public DateTime? gov_qc_status_date {
            get;
            set;
        }

        [ProtoMember(7596)]
        public string import_notification {
            get;
            set;
        }

        /// <summary>
        /// This declaration, with tag 7598, comes before inspection's 7597. Moving declarations
        /// changes nothing on the wire, but exchanging the two tag numbers would make date data and
        /// int data land on the wrong properties.
        /// </summary>
        [ProtoMember(7598)]
        public DateTime? insp_date {
            get;
            set;
        }

        [ProtoMember(7597)]
        public int inspection {
            get;
            set;
        }

        [ProtoMember(7599)]
        public string ktr_qc_status_code {
            get;
            set;
        }

        [ProtoMember(7600)]
        public DateTime? ktr_qc_status_date {
            get;
            set;
        }

        [ProtoMember(7601)]
        public int labor {
            get;
            set;
        }

        [ProtoMember(7603)]
        public decimal labor_hrs {
            get;
            set;
        }

        [ProtoMember(7604)]
        public decimal labor_no {
            get;
            set;
        }

        [ProtoMember(7602)]
        public int laborers {
            get;
            set;
        }

        [ProtoMember(7605)]
        public int layout {
            get;
            set;
        }

        [ProtoMember(7606)]
        public int num_critical_delays {
            get;
            set;
        }

        [ProtoMember(7607)]
        public int office {
            get;
            set;
        }

        [ProtoMember(7608)]
        public string pos_claim {
            get;
            set;
        }

        [ProtoMember(7609)]
        public string processed {
            get;
            set;
        }

        /// <summary>
        /// protobuf-net encodes decimal members in its own decimal layout rather than as a native
        /// protobuf floating type, so any other reader of these bytes has to decode that layout.
        /// </summary>
        [ProtoMember(7618)]
        public decimal qa_rain {
            get;
            set;
        }

        [ProtoMember(7619)]
        public string qa_rep {
            get;
            set;
        }

        [ProtoMember(7620)]
        public decimal qa_tempmax {
            get;
            set;
        }

        [ProtoMember(7621)]
        public decimal qa_tempmin {
            get;
            set;
        }

        [ProtoMember(7622)]
        public string qa_weather {
            get;
            set;
        }

        [ProtoMember(7623)]
        public decimal qa_wind {
            get;
            set;
        }

        /// <summary>
        /// protobuf-net normally leaves an int that is 0 off the wire, so after a load into a new
        /// instance, zero and absent look the same.
        /// </summary>
        [ProtoMember(7611)]
        public int qaarchive_crc {
            get;
            set;
        }

        [ProtoMember(7612)]
        public int qaarchive_qa {
            get;
            set;
        }

        [ProtoMember(7613)]
        public int qaarchive_qc {
            get;
            set;
        }

        [ProtoMember(7614)]
        public string qacompleted {
            get;
            set;
        }

        [ProtoMember(7616)]
        public string qacreatedlast {
            get;
            set;
        }

        [ProtoMember(7635)]
        public string qc_critical_rain {
            get;
            set;
        }

        [ProtoMember(7636)]
        public string qc_critical_temp {
            get;
            set;
        }

        [ProtoMember(7637)]
        public string qc_critical_wind {
            get;
            set;
        }

        [ProtoMember(7638)]
        public decimal qc_rain {
            get;
            set;
        }

        [ProtoMember(7639)]
        public string qc_rep {
            get;
            set;
        }

        [ProtoMember(7640)]
        public DateTime? qc_revision_date {
            get;
            set;
        }

        [ProtoMember(7641)]
        public decimal qc_tempmax {
            get;
            set;
        }

        [ProtoMember(7642)]
        public decimal qc_tempmin {
            get;
            set;
        }

        [ProtoMember(7643)]
        public string qc_weather {
            get;
            set;
        }

        [ProtoMember(7644)]
        public decimal qc_wind {
            get;
            set;
        }

        [ProtoMember(7625)]
        public int qcarchive_crc {
            get;
            set;
        }

        [ProtoMember(7626)]
        public int qcarchive_qa {
            get;
            set;
        }

        [ProtoMember(7627)]
        public int qcarchive_qc {
            get;
            set;
        }

        [ProtoMember(7628)]
        public string qccompleted {
            get;
            set;
        }

        [ProtoMember(7630)]
        public string qccreatedlast {
            get;
            set;
        }

        [ProtoMember(7631)]
        public DateTime? qcexportdate {
            get;
            set;
        }

        [ProtoMember(7632)]
        public string qcqa_agree {
            get;
            set;
        }

        [ProtoMember(7633)]
        public string qcstatus {
            get;
            set;
        }

        [ProtoMember(7645)]
        public string rain_end {
            get;
            set;
        }

        [ProtoMember(7646)]
        public int rep_no {
            get;
            set;
        }

        [ProtoMember(7647)]
        public decimal riverstage {
            get;
            set;
        }

        [ProtoMember(7648)]
        public string rivertime {
            get;
            set;
        }

        [ProtoMember(7649)]
        public decimal shifts {
            get;
            set;
        }

        [ProtoMember(7650)]
        public int skilled {
            get;
            set;
        }

        [ProtoMember(7651)]
        public decimal struct_ex {
            get;
            set;
        }

        [ProtoMember(7652)]
        public int supervisor {
            get;
            set;
        }

        /// <summary>
        /// The from_ and thru_ members are plain auto-properties. Any string, including null, can
        /// be assigned, with no check that the pairs match or parse, and the value is sent as
        /// given.
        /// </summary>
        [ProtoMember(7653)]
        public string thru_1 {
            get;
            set;
        }

        [ProtoMember(7654)]
        public string thru_2 {
            get;
            set;
        }

        [ProtoMember(7655)]
        public string thru_3 {
            get;
            set;
        }

        [ProtoMember(7656)]
        public string use_weather_from {
            get;
            set;
        }

        #region | Ser/Desr functions |
        /// <summary>
        /// Save the DTO to a Stream as ProtoBuf
        /// </summary>
        /// <param name="s"></param>
        public void SaveToStream(Stream s) {
            // Note:  When serializing the object to a Stream in C++, the length gets sent as well
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Load the DTO from a Stream of ProtoBuf
        /// </summary>
        /// <param name="s"></param>
        public void LoadFromStream(Stream s) {
            // This merges rather than replaces: only fields present in the message overwrite
            // properties. Reloading into an instance that already holds data therefore keeps the
            // old values for anything the message omits, including numbers that were zero and
            // dates that were null when written. It reads one length-prefixed message and leaves
            // the stream just past it, so repeated calls read messages that SaveToStream wrote
            // back to back.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion
    }
}
