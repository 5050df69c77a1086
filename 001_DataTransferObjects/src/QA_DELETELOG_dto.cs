/*
 * Holds one deletion-log record as a protobuf-net message. It carries application, user, host and
 * address text, a contract reference, a table name, source markers, and key values numbered 0 to
 * 10. The constructor sets all twenty string members to empty strings, leaving created_date null
 * and gr_owner zero. ToProtoBufByteArray and SaveToStream emit the same Base128 length-prefixed
 * bytes, and LoadFromStream merges one such message into an existing instance.
 */
using System;
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QA_DELETELOG_dto : DataTransferObject
    {
        public QA_DELETELOG_dto() : base()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.app = "";
            this.appuser = "";
            this.contract_ref = "";
            this.host = "";
            this.ipaddress = "";
            this.key0value = "";
            this.key10value = "";
            this.key1value = "";
            this.key2value = "";
            this.key3value = "";
            this.key4value = "";
            this.key5value = "";
            this.key6value = "";
            this.key7value = "";
            this.key8value = "";
            this.key9value = "";
            this.osuser = "";
            this.source_qacreated = "";
            this.source_qccreated = "";
            this.tablename = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The prefix written here is what LoadFromStream and MergeWithLengthPrefix expect,
                // so the bytes returned can be fed straight back through a stream into
                // LoadFromStream.
                Serializer.SerializeWithLengthPrefix<QA_DELETELOG_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(7235)]
        public string app { get; set; }

        [ProtoMember(7236)]
        public string appuser { get; set; }

        [ProtoMember(7237)]
        public string contract_ref { get; set; }

        /// <summary>
        /// No default is set here, so created_date stays null until it is assigned or merged from a
        /// message that carries it.
        /// </summary>
        [ProtoMember(7238)]
        public DateTime? created_date { get; set; }

        [ProtoMember(7239)]
        public  int gr_owner { get; set; }

        [ProtoMember(7240)]
        public string host { get; set; }

        [ProtoMember(7241)]
        public string ipaddress { get; set; }

        [ProtoMember(7242)]
        public string key0value { get; set; }

        /// <summary>
        /// key10value takes tag 7243, between key0value and key1value, so tags do not run in the
        /// keys' numeric order. Any mapping from a key index to a tag must not assume a tag of 7242
        /// plus the index.
        /// </summary>
        [ProtoMember(7243)]
        public string key10value { get; set; }

        [ProtoMember(7244)]
        public string key1value { get; set; }

        [ProtoMember(7245)]
        public string key2value { get; set; }

        [ProtoMember(7246)]
        public string key3value { get; set; }

        [ProtoMember(7247)]
        public string key4value { get; set; }

        [ProtoMember(7248)]
        public string key5value { get; set; }

        [ProtoMember(7249)]
        public string key6value { get; set; }

        [ProtoMember(7250)]
        public string key7value { get; set; }

        [ProtoMember(7251)]
        public string key8value { get; set; }

        [ProtoMember(7252)]
        public string key9value { get; set; }

        [ProtoMember(7253)]
        public string osuser { get; set; }

        [ProtoMember(7256)]
        public string source_qacreated { get; set; }

        [ProtoMember(7257)]
        public string source_qccreated { get; set; }

        [ProtoMember(7258)]
        public string tablename { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QA_DELETELOG_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Fields missing from the message keep their current values. A message that omits a
            // key therefore leaves its empty-string default, or any value set earlier, in place.
            Serializer.MergeWithLengthPrefix<QA_DELETELOG_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
