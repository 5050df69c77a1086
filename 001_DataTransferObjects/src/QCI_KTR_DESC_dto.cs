/*
 * Carries one record of mostly string members plus two decimals, interviews and work_amt, and
 * converts it to and from protobuf with a Base128 length prefix. SetStandardDefaults, run by the
 * constructor, makes each string start empty, while the decimals start at zero.
 * ToProtoBufByteArray produces a new framed byte array, and SaveToStream writes identical framing
 * to a caller's stream. LoadFromStream merges one framed message into an existing instance. Only
 * the ProtoMember numbers link each property to its bytes.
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
    public partial class QCI_KTR_DESC_dto: DataTransferObject {

        /// <summary>
        /// Covers every string member. A string property added later but not listed here would
        /// start as null, and would remain null after a load whose message omits it.
        /// </summary>
        private void SetStandardDefaults() {
            this.address_city = "";
            this.address_country = "";
            this.address_state = "";
            this.address_street = "";
            this.address_zip_code = "";
            this.address1 = "";
            this.address2 = "";
            this.address3 = "";
            this.ccass_contractor_email = "";
            this.ccass_contractor_fax = "";
            this.ccass_contractor_name = "";
            this.ccass_contractor_phone = "";
            this.ccass_contractor_title = "";
            this.contract_id = "";
            this.display_name = "";
            this.duns4 = "";
            this.first_tier = "";
            this.first_tier_ktr_code = "";
            this.full_name = "";
            this.ins_req = "";
            this.ktr_code = "";
            this.naics = "";
            this.name = "";
            this.p_s = "";
            this.payroll_end_dow = "";
            this.payroll_req = "";
            this.poc = "";
            this.poc_fax = "";
            this.poc_phone = "";
            this.processed = "";
            this.qcstatus = "";
            this.small = "";
            this.trade = "";
        }

        /// <summary>
        /// Applying defaults here, before any load, is what lets a fresh instance report empty
        /// strings for fields the message did not carry.
        /// </summary>
        public QCI_KTR_DESC_dto() {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// Serialize this Data Transfer Object to a ProtoBuf byte array
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray() {
            // The pooled stream is disposed at the end of the block, so its contents are copied
            // out first.
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // The length prefix is a base-128 varint. A 127-byte message gets the single byte
                // 0x7F, while a 128-byte message needs two bytes, 0x80 0x01, before the body.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);

                // The caller receives its own array, independent of the stream's buffer.
                return ms.ToArray();
            }
        }
        /// <summary>
        /// address_city through address_zip_code carry tags 7695 to 7699, while address1 to
        /// address3, declared after them, carry 7692 to 7694. Only the tag values tie each property
        /// to its data, so they must not be renumbered or reused.
        /// </summary>
        [ProtoMember(7695)]
        public string address_city {
            get;
            set;
        }

        [ProtoMember(7696)]
        public string address_country {
            get;
            set;
        }

        [ProtoMember(7697)]
        public string address_state {
            get;
            set;
        }

        [ProtoMember(7698)]
        public string address_street {
            get;
            set;
        }

        [ProtoMember(7699)]
        public string address_zip_code {
            get;
            set;
        }

        [ProtoMember(7692)]
        public string address1 {
            get;
            set;
        }

        [ProtoMember(7693)]
        public string address2 {
            get;
            set;
        }

        [ProtoMember(7694)]
        public string address3 {
            get;
            set;
        }

        [ProtoMember(7700)]
        public string ccass_contractor_email {
            get;
            set;
        }

        [ProtoMember(7701)]
        public string ccass_contractor_fax {
            get;
            set;
        }

        [ProtoMember(7702)]
        public string ccass_contractor_name {
            get;
            set;
        }

        [ProtoMember(7703)]
        public string ccass_contractor_phone {
            get;
            set;
        }

        [ProtoMember(7704)]
        public string ccass_contractor_title {
            get;
            set;
        }

        [ProtoMember(7705)]
        public string contract_id {
            get;
            set;
        }

        [ProtoMember(7706)]
        public string display_name {
            get;
            set;
        }

        [ProtoMember(7707)]
        public string duns4 {
            get;
            set;
        }

        [ProtoMember(7708)]
        public string first_tier {
            get;
            set;
        }

        [ProtoMember(7709)]
        public string first_tier_ktr_code {
            get;
            set;
        }

        [ProtoMember(7710)]
        public string full_name {
            get;
            set;
        }

        [ProtoMember(7711)]
        public string ins_req {
            get;
            set;
        }

        /// <summary>
        /// This decimal is encoded in protobuf-net's own decimal layout. A value of 0 is normally
        /// not written and reads back as 0 on a new instance.
        /// </summary>
        [ProtoMember(7712)]
        public decimal interviews {
            get;
            set;
        }

        [ProtoMember(7713)]
        public string ktr_code {
            get;
            set;
        }

        [ProtoMember(7714)]
        public string naics {
            get;
            set;
        }

        [ProtoMember(7715)]
        public string name {
            get;
            set;
        }

        /// <summary>
        /// p_s has tag 7722 although it is declared between tags 7715 and 7716. The order of
        /// declaration has no effect on the bytes, only the tag does.
        /// </summary>
        [ProtoMember(7722)]
        public string p_s {
            get;
            set;
        }

        [ProtoMember(7716)]
        public string payroll_end_dow {
            get;
            set;
        }

        [ProtoMember(7717)]
        public string payroll_req {
            get;
            set;
        }

        [ProtoMember(7718)]
        public string poc {
            get;
            set;
        }

        [ProtoMember(7719)]
        public string poc_fax {
            get;
            set;
        }

        [ProtoMember(7720)]
        public string poc_phone {
            get;
            set;
        }

        [ProtoMember(7721)]
        public string processed {
            get;
            set;
        }

        [ProtoMember(7726)]
        public string qcstatus {
            get;
            set;
        }

        [ProtoMember(7728)]
        public string small {
            get;
            set;
        }

        [ProtoMember(7729)]
        public string trade {
            get;
            set;
        }

        /// <summary>
        /// Like interviews, this decimal starts at 0 and is not set by SetStandardDefaults.
        /// </summary>
        [ProtoMember(7730)]
        public decimal work_amt {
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
            // Properties not present in the message keep their current values instead of being
            // reset, so load into a new instance when stale data would matter. One length-prefixed
            // message is read, and the stream is left positioned right after it.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion
    }
}
