/*
 * Holds one deletion-log record with the same members as the QA deletion log, under its own tag
 * range of 7259 to 7282, as a protobuf-net message. The constructor turns every one of the twenty
 * string members into an empty string, while created_date stays null and gr_owner stays zero.
 * Array and stream serialization share the Base128 length-prefixed format, and LoadFromStream
 * merges one message of that format into the current instance.
 */
using System;
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QCC_DELETELOG_dto : DataTransferObject
    {
        public QCC_DELETELOG_dto() : base()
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
                // The provider supplies the stream and the using block disposes it after ToArray
                // has taken a copy, so the returned array does not depend on that stream.
                Serializer.SerializeWithLengthPrefix<QCC_DELETELOG_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(7259)]
        public string app { get; set; }

        [ProtoMember(7260)]
        public string appuser { get; set; }

        [ProtoMember(7261)]
        public string contract_ref { get; set; }

        [ProtoMember(7262)]
        public DateTime? created_date { get; set; }

        /// <summary>
        /// gr_owner is a plain int, so zero is both its starting value and what remains when a
        /// merged message does not carry it.
        /// </summary>
        [ProtoMember(7263)]
        public  int gr_owner { get; set; }

        [ProtoMember(7264)]
        public string host { get; set; }

        [ProtoMember(7265)]
        public string ipaddress { get; set; }

        [ProtoMember(7266)]
        public string key0value { get; set; }

        /// <summary>
        /// Like the other deletion log, key10value sits at tag 7267, between key0value and
        /// key1value. Tag order here does not match key number order.
        /// </summary>
        [ProtoMember(7267)]
        public string key10value { get; set; }

        [ProtoMember(7268)]
        public string key1value { get; set; }

        [ProtoMember(7269)]
        public string key2value { get; set; }

        [ProtoMember(7270)]
        public string key3value { get; set; }

        [ProtoMember(7271)]
        public string key4value { get; set; }

        [ProtoMember(7272)]
        public string key5value { get; set; }

        [ProtoMember(7273)]
        public string key6value { get; set; }

        [ProtoMember(7274)]
        public string key7value { get; set; }

        [ProtoMember(7275)]
        public string key8value { get; set; }

        [ProtoMember(7276)]
        public string key9value { get; set; }

        [ProtoMember(7277)]
        public string osuser { get; set; }

        /// <summary>
        /// These tags have the same field names as the other deletion log but different numbers, so
        /// bytes written by one type cannot be merged into the other and still fill the same
        /// members.
        /// </summary>
        [ProtoMember(7280)]
        public string source_qacreated { get; set; }

        [ProtoMember(7281)]
        public string source_qccreated { get; set; }

        [ProtoMember(7282)]
        public string tablename { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QCC_DELETELOG_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // A merge changes only the fields carried in the message. Calling it on a reused
            // instance can leave values from an earlier record in members that the new message
            // omits.
            Serializer.MergeWithLengthPrefix<QCC_DELETELOG_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
