/*
 * Holds seven string values as a protobuf-net contract, all set to empty strings by the
 * constructor. ToProtoBufByteArray and SaveToStream both frame the object as a Base128 length
 * prefix followed by the message, and LoadFromStream merges one such frame back into the instance.
 */
using ProtoBuf;
using System.IO;
using System.Linq;

namespace DataTransferObjects {
    [ProtoContract]
    public class QCI_SPEC_SEC_CONTRACT_dto : DataTransferObject {
        public QCI_SPEC_SEC_CONTRACT_dto() {
            SetStandardDefaults();
        }

        private void SetStandardDefaults() {
            this.active_spec = "";
            this.contract_id = "";
            this.processed = "";
            this.qcstatus = "";
            this.sec_name = "";
            this.sec_type = "";
            this.section = "";
        }

        public override byte[] ToProtoBufByteArray() {
            using(MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Tags run from 7824 to 7834, directly after the range used by QCI_QC_REQUIREMENTS_dto.
        /// Tags 7827–7829 and 7831 are unused here.
        /// </summary>
        [ProtoMember(7824)]
        public string active_spec {
            get; set;
        }

        [ProtoMember(7825)]
        public string contract_id {
            get; set;
        }

        [ProtoMember(7826)]
        public string processed {
            get; set;
        }

        [ProtoMember(7830)]
        public string qcstatus {
            get; set;
        }

        [ProtoMember(7833)]
        public string sec_name {
            get; set;
        }

        [ProtoMember(7834)]
        public string sec_type {
            get; set;
        }

        /// <summary>
        /// This member is declared after sec_type but tagged 7832, since declaration order does not
        /// set the wire tag.
        /// </summary>
        [ProtoMember(7832)]
        public string section {
            get; set;
        }

        public void SaveToStream(Stream s) {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges into the current values, so string members missing from the frame keep what this
        /// instance already held.
        /// </summary>
        public void LoadFromStream(Stream s) {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
