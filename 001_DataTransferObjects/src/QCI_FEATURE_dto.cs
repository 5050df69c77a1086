/*
 * Carries one feature record's values as auto-properties and converts it to and from protobuf with
 * a Base128 length prefix. The constructor fills every string with an empty string through
 * SetStandardDefaults, while int members start at zero and DateTime? members at null.
 * ToProtoBufByteArray returns the framed bytes as a new array, and SaveToStream writes the same
 * framing to a caller's stream. LoadFromStream merges one such framed message into this instance.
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
    public partial class QCI_FEATURE_dto: DataTransferObject {

        /// <summary>
        /// Only string members appear here. follow_count, the count and version ints and the four
        /// nullable dates keep their type defaults, so a new string property must be added to this
        /// list to start out empty rather than null.
        /// </summary>
        private void SetStandardDefaults() {
            this.attach_aha = "";
            this.contract_id = "";
            this.feature = "";
            this.feature_id = "";
            this.finished = "";
            this.first_actds = "";
            this.first_actid = "";
            this.gov_status = "";
            this.hazard_accepted = "";
            this.hazard_competent_person = "";
            this.hazard_completed = "";
            this.hazard_equipment = "";
            this.hazard_gov_memo = "";
            this.hazard_inspection = "";
            this.hazard_personnel = "";
            this.hazard_training = "";
            this.processed = "";
            this.qcstatus = "";
            this.rac_code = "";
            this.started = "";
        }

        /// <summary>
        /// Defaults run before any merge, so strings that a loaded message leaves out stay empty
        /// rather than null.
        /// </summary>
        public QCI_FEATURE_dto() {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// Serialize this Data Transfer Object to a ProtoBuf byte array
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray() {
            // The stream comes from the shared provider, and the bytes are copied out before the
            // using block disposes it.
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // The message is preceded by a varint byte count. Any length below 128 fits in one
                // byte, so a 90-byte message is preceded by the single byte 0x5A.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);

                return ms.ToArray();
            }
        }
        /// <summary>
        /// Tags for this type run from 7658 to 7691, with gaps, and do not overlap the ranges of
        /// the other DTO types here. The tags, not the order of declaration, identify fields on the
        /// wire, so they must stay unique and unchanged.
        /// </summary>
        [ProtoMember(7658)]
        public string attach_aha {
            get;
            set;
        }

        [ProtoMember(7659)]
        public string contract_id {
            get;
            set;
        }

        [ProtoMember(7660)]
        public string feature {
            get;
            set;
        }

        [ProtoMember(7661)]
        public string feature_id {
            get;
            set;
        }

        /// <summary>
        /// A null date is not written. After a load into a new instance, a date the message lacks
        /// stays null.
        /// </summary>
        [ProtoMember(7663)]
        public DateTime? finish_date {
            get;
            set;
        }

        [ProtoMember(7662)]
        public string finished {
            get;
            set;
        }

        [ProtoMember(7664)]
        public string first_actds {
            get;
            set;
        }

        [ProtoMember(7665)]
        public string first_actid {
            get;
            set;
        }

        /// <summary>
        /// protobuf-net normally skips an int of 0 when writing, so a zero count and an absent one
        /// read back the same on a new instance.
        /// </summary>
        [ProtoMember(7666)]
        public int follow_count {
            get;
            set;
        }

        [ProtoMember(7667)]
        public string gov_status {
            get;
            set;
        }

        [ProtoMember(7668)]
        public string hazard_accepted {
            get;
            set;
        }

        [ProtoMember(7669)]
        public DateTime? hazard_accepted_date {
            get;
            set;
        }

        [ProtoMember(7670)]
        public string hazard_competent_person {
            get;
            set;
        }

        [ProtoMember(7671)]
        public string hazard_completed {
            get;
            set;
        }

        [ProtoMember(7672)]
        public int hazard_cont_version {
            get;
            set;
        }

        [ProtoMember(7673)]
        public string hazard_equipment {
            get;
            set;
        }

        [ProtoMember(7674)]
        public DateTime? hazard_exported {
            get;
            set;
        }

        [ProtoMember(7675)]
        public string hazard_gov_memo {
            get;
            set;
        }

        [ProtoMember(7676)]
        public int hazard_gov_version {
            get;
            set;
        }

        [ProtoMember(7677)]
        public string hazard_inspection {
            get;
            set;
        }

        [ProtoMember(7678)]
        public string hazard_personnel {
            get;
            set;
        }

        [ProtoMember(7679)]
        public string hazard_training {
            get;
            set;
        }

        [ProtoMember(7680)]
        public int init_after {
            get;
            set;
        }

        [ProtoMember(7681)]
        public int init_count {
            get;
            set;
        }

        [ProtoMember(7682)]
        public int prep_count {
            get;
            set;
        }

        [ProtoMember(7683)]
        public string processed {
            get;
            set;
        }

        [ProtoMember(7687)]
        public string qcstatus {
            get;
            set;
        }

        [ProtoMember(7689)]
        public string rac_code {
            get;
            set;
        }

        [ProtoMember(7691)]
        public DateTime? start_date {
            get;
            set;
        }

        [ProtoMember(7690)]
        public string started {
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
            // Fields absent from the message keep whatever this instance already holds, so a
            // reused instance can carry stale values from an earlier load. The call consumes
            // exactly one length-prefixed message and stops after it.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion
    }
}
