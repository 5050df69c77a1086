/*
 * Carries one record of 53 members, all strings except the decimal interviews, and converts it to
 * and from protobuf with a Base128 varint length prefix. The constructor calls SetStandardDefaults
 * so that each string starts empty instead of null. ToProtoBufByteArray returns the framed message
 * as a new array, and SaveToStream writes the same framing into a caller's stream. LoadFromStream
 * merges one framed message into the current instance. The ProtoMember numbers are what bind each
 * property to its place in the bytes.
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
    public partial class QCI_KTR_PRIME_dto: DataTransferObject {

        /// <summary>
        /// Sets all 52 string members. interviews, the one decimal, is left at 0, and any string
        /// property added later must also be listed here to avoid starting as null.
        /// </summary>
        private void SetStandardDefaults() {
            this.admin_name = "";
            this.admin_title = "";
            this.assist_sup = "";
            this.assistqc_man = "";
            this.bond = "";
            this.bond_addr1 = "";
            this.bond_addr2 = "";
            this.bond_fax = "";
            this.bond_name = "";
            this.bond_phone = "";
            this.cage_no = "";
            this.contract_id = "";
            this.duns_no = "";
            this.duns4 = "";
            this.ktr_alias = "";
            this.ktr_code = "";
            this.mail_addr = "";
            this.man_beeper = "";
            this.man_cell = "";
            this.man_email = "";
            this.man_phone = "";
            this.manager = "";
            this.naics = "";
            this.payee = "";
            this.processed = "";
            this.qc_man = "";
            this.qcstatus = "";
            this.sba_addr = "";
            this.sba_admin = "";
            this.sba_name = "";
            this.site_addr1 = "";
            this.site_addr2 = "";
            this.site_address_city = "";
            this.site_address_country = "";
            this.site_address_county = "";
            this.site_address_state = "";
            this.site_address_street = "";
            this.site_address_zip_code = "";
            this.site_fax = "";
            this.site_phone = "";
            this.sup_beeper = "";
            this.sup_cell = "";
            this.sup_phone = "";
            this.super = "";
            this.super_email = "";
            this.work_fri = "";
            this.work_mon = "";
            this.work_sat = "";
            this.work_sun = "";
            this.work_thu = "";
            this.work_tue = "";
            this.work_wed = "";
        }

        /// <summary>
        /// Defaults come first, so a later LoadFromStream leaves strings missing from the message
        /// as empty strings rather than null.
        /// </summary>
        public QCI_KTR_PRIME_dto() {
            this.SetStandardDefaults();
        }

        /// <summary>
        /// Serialize this Data Transfer Object to a ProtoBuf byte array
        /// </summary>
        /// <returns></returns>
        public override byte[] ToProtoBufByteArray() {
            // The stream comes from the provider and is disposed when the block exits, which is
            // why ToArray is called inside the block.
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // The framing is the message length as a varint, then the message. For a 1000-byte
                // body, 1000 is 0x3E8, so the low seven bits 0x68 with the continue bit give 0xE8,
                // and 1000 >> 7 = 7 gives 0x07.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);

                // Returns a fresh copy of the framed bytes, owned by the caller.
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Tags for this type run from 7731 to 7787 with a few unused numbers, and several are out
        /// of declaration order, such as assistqc_man 7733 before assist_sup 7734. Renumbering or
        /// reusing a tag would break reading of bytes already written with these numbers.
        /// </summary>
        [ProtoMember(7731)]
        public string admin_name {
            get;
            set;
        }

        [ProtoMember(7732)]
        public string admin_title {
            get;
            set;
        }

        [ProtoMember(7734)]
        public string assist_sup {
            get;
            set;
        }

        [ProtoMember(7733)]
        public string assistqc_man {
            get;
            set;
        }

        [ProtoMember(7735)]
        public string bond {
            get;
            set;
        }

        [ProtoMember(7736)]
        public string bond_addr1 {
            get;
            set;
        }

        [ProtoMember(7737)]
        public string bond_addr2 {
            get;
            set;
        }

        [ProtoMember(7738)]
        public string bond_fax {
            get;
            set;
        }

        [ProtoMember(7739)]
        public string bond_name {
            get;
            set;
        }

        [ProtoMember(7740)]
        public string bond_phone {
            get;
            set;
        }

        [ProtoMember(7741)]
        public string cage_no {
            get;
            set;
        }

        [ProtoMember(7742)]
        public string contract_id {
            get;
            set;
        }

        [ProtoMember(7744)]
        public string duns_no {
            get;
            set;
        }

        [ProtoMember(7743)]
        public string duns4 {
            get;
            set;
        }

        /// <summary>
        /// The only non-string member. protobuf-net writes it in its own decimal layout and
        /// normally omits it when it is 0, so on a new instance a zero and a missing value look the
        /// same.
        /// </summary>
        [ProtoMember(7745)]
        public decimal interviews {
            get;
            set;
        }

        [ProtoMember(7746)]
        public string ktr_alias {
            get;
            set;
        }

        [ProtoMember(7747)]
        public string ktr_code {
            get;
            set;
        }

        [ProtoMember(7748)]
        public string mail_addr {
            get;
            set;
        }

        [ProtoMember(7750)]
        public string man_beeper {
            get;
            set;
        }

        [ProtoMember(7751)]
        public string man_cell {
            get;
            set;
        }

        [ProtoMember(7752)]
        public string man_email {
            get;
            set;
        }

        [ProtoMember(7753)]
        public string man_phone {
            get;
            set;
        }

        /// <summary>
        /// manager has tag 7749, lower than the man_ members declared before it (7750 to 7753).
        /// Only the number matters on the wire.
        /// </summary>
        [ProtoMember(7749)]
        public string manager {
            get;
            set;
        }

        [ProtoMember(7754)]
        public string naics {
            get;
            set;
        }

        [ProtoMember(7755)]
        public string payee {
            get;
            set;
        }

        [ProtoMember(7756)]
        public string processed {
            get;
            set;
        }

        /// <summary>
        /// qc_man carries 7762 and qcstatus 7760. Their declaration order and tag order differ,
        /// which has no effect on serialization.
        /// </summary>
        [ProtoMember(7762)]
        public string qc_man {
            get;
            set;
        }

        [ProtoMember(7760)]
        public string qcstatus {
            get;
            set;
        }

        [ProtoMember(7763)]
        public string sba_addr {
            get;
            set;
        }

        [ProtoMember(7764)]
        public string sba_admin {
            get;
            set;
        }

        [ProtoMember(7765)]
        public string sba_name {
            get;
            set;
        }

        [ProtoMember(7766)]
        public string site_addr1 {
            get;
            set;
        }

        [ProtoMember(7767)]
        public string site_addr2 {
            get;
            set;
        }

        [ProtoMember(7768)]
        public string site_address_city {
            get;
            set;
        }

        [ProtoMember(7769)]
        public string site_address_country {
            get;
            set;
        }

        [ProtoMember(7770)]
        public string site_address_county {
            get;
            set;
        }

        [ProtoMember(7771)]
        public string site_address_state {
            get;
            set;
        }

        [ProtoMember(7772)]
        public string site_address_street {
            get;
            set;
        }

        [ProtoMember(7773)]
        public string site_address_zip_code {
            get;
            set;
        }

        [ProtoMember(7774)]
        public string site_fax {
            get;
            set;
        }

        [ProtoMember(7775)]
        public string site_phone {
            get;
            set;
        }

        [ProtoMember(7778)]
        public string sup_beeper {
            get;
            set;
        }

        [ProtoMember(7779)]
        public string sup_cell {
            get;
            set;
        }

        [ProtoMember(7780)]
        public string sup_phone {
            get;
            set;
        }

        /// <summary>
        /// super is not a reserved word in C#, so the property compiles under this name. Its tag,
        /// 7776, sits below the sup_ members declared before it.
        /// </summary>
        [ProtoMember(7776)]
        public string super {
            get;
            set;
        }

        [ProtoMember(7777)]
        public string super_email {
            get;
            set;
        }

        /// <summary>
        /// The seven work_ day members are plain strings with no format enforced by these
        /// auto-properties. Whatever value is assigned, including null, is what gets serialized.
        /// </summary>
        [ProtoMember(7781)]
        public string work_fri {
            get;
            set;
        }

        [ProtoMember(7782)]
        public string work_mon {
            get;
            set;
        }

        [ProtoMember(7783)]
        public string work_sat {
            get;
            set;
        }

        [ProtoMember(7784)]
        public string work_sun {
            get;
            set;
        }

        [ProtoMember(7785)]
        public string work_thu {
            get;
            set;
        }

        [ProtoMember(7786)]
        public string work_tue {
            get;
            set;
        }

        [ProtoMember(7787)]
        public string work_wed {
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
            // Merging means fields the message lacks keep their existing values, so loading into a
            // reused instance can mix old and new data. Exactly one length-prefixed message is
            // consumed, and the stream is left just past it for the next read.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion
    }
}
