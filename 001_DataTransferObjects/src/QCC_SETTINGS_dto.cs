/*
 * Holds one settings record as a protobuf-net message. It has two parallel groups prefixed c_ and
 * g_, each with an import/export flag, an email target, export and import paths, a keyword with
 * its count, and email and SFTP flags. It also has disabled-by, -type and -date members prefixed
 * qas_ and qcs_, plus snapshot fields. Flags are stored as strings. The constructor sets all
 * twenty-one string members to empty strings, and the dates stay null. Serialization and merging
 * use Base128 length-prefixed messages.
 */
using System;
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QCC_SETTINGS_dto : DataTransferObject
    {
        public QCC_SETTINGS_dto() : base()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.c_auto_importexport = "";
            this.c_email_to = "";
            this.c_export_path = "";
            this.c_import_path = "";
            this.c_keyword = "";
            this.c_use_email = "";
            this.c_use_sftp = "";
            this.contract_id = "";
            this.g_auto_importexport = "";
            this.g_email_to = "";
            this.g_export_path = "";
            this.g_import_path = "";
            this.g_keyword = "";
            this.g_use_email = "";
            this.g_use_sftp = "";
            this.qas_disabled_by = "";
            this.qas_disabled_type = "";
            this.qcs_disabled_by = "";
            this.qcs_disabled_type = "";
            this.snapshot_mode = "";
            this.snapshot_source = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The output starts with a varint length, so the array is not a bare protobuf
                // body. Readers need a length-prefix-aware call such as MergeWithLengthPrefix.
                Serializer.SerializeWithLengthPrefix<QCC_SETTINGS_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Each c_ member has a g_ counterpart with the same suffix and type, at tags 7284 to 7291
        /// and 7292 to 7299 in matching order.
        /// </summary>
        [ProtoMember(7284)]
        public string c_auto_importexport { get; set; }

        [ProtoMember(7285)]
        public string c_email_to { get; set; }

        [ProtoMember(7286)]
        public string c_export_path { get; set; }

        [ProtoMember(7287)]
        public string c_import_path { get; set; }

        [ProtoMember(7288)]
        public string c_keyword { get; set; }

        /// <summary>
        /// The count is a separate field, and nothing in this type keeps it consistent with the
        /// c_keyword text.
        /// </summary>
        [ProtoMember(7289)]
        public  int c_keyword_count { get; set; }

        [ProtoMember(7290)]
        public string c_use_email { get; set; }

        [ProtoMember(7291)]
        public string c_use_sftp { get; set; }

        /// <summary>
        /// contract_id has the lowest tag, 7283, although it is declared after the c_ group. Only
        /// the number decides how the field is matched on the wire.
        /// </summary>
        [ProtoMember(7283)]
        public string contract_id { get; set; }

        [ProtoMember(7292)]
        public string g_auto_importexport { get; set; }

        [ProtoMember(7293)]
        public string g_email_to { get; set; }

        [ProtoMember(7294)]
        public string g_export_path { get; set; }

        [ProtoMember(7295)]
        public string g_import_path { get; set; }

        [ProtoMember(7296)]
        public string g_keyword { get; set; }

        [ProtoMember(7297)]
        public  int g_keyword_count { get; set; }

        [ProtoMember(7298)]
        public string g_use_email { get; set; }

        [ProtoMember(7299)]
        public string g_use_sftp { get; set; }

        /// <summary>
        /// This date and the other DateTime? members get no default, so they remain null unless
        /// they are set or merged in.
        /// </summary>
        [ProtoMember(7300)]
        public DateTime? last_auto_importexport { get; set; }

        /// <summary>
        /// The disabled-by, -date and -type members form a qas_ set at tags 7301 to 7303 and a qcs_
        /// set at 7304 to 7306.
        /// </summary>
        [ProtoMember(7301)]
        public string qas_disabled_by { get; set; }

        [ProtoMember(7302)]
        public DateTime? qas_disabled_date { get; set; }

        [ProtoMember(7303)]
        public string qas_disabled_type { get; set; }

        [ProtoMember(7304)]
        public string qcs_disabled_by { get; set; }

        [ProtoMember(7305)]
        public DateTime? qcs_disabled_date { get; set; }

        [ProtoMember(7306)]
        public string qcs_disabled_type { get; set; }

        [ProtoMember(7307)]
        public DateTime? snapshot_date { get; set; }

        [ProtoMember(7308)]
        public string snapshot_mode { get; set; }

        [ProtoMember(7309)]
        public string snapshot_source { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QCC_SETTINGS_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merging keeps the current value of any member the message lacks. Loading a partial
            // settings message over an existing instance therefore mixes old and new values.
            Serializer.MergeWithLengthPrefix<QCC_SETTINGS_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
