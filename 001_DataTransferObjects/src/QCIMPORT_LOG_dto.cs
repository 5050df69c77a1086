/*
 * Holds one import-log record, made of a table name, a contract id and a change count, as a
 * protobuf-net message. The constructor sets both strings to empty, and change_count starts at
 * zero. Array and stream output share the Base128 length-prefixed format that LoadFromStream
 * merges back.
 */
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QCIMPORT_LOG_dto : DataTransferObject
    {
        public QCIMPORT_LOG_dto() : base()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.tablename = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<QCIMPORT_LOG_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// change_count is declared decimal rather than an integer type, so callers that treat it
        /// as a count must convert it.
        /// </summary>
        [ProtoMember(7310)]
        public  decimal change_count { get; set; }

        [ProtoMember(7311)]
        public string contract_id { get; set; }

        [ProtoMember(7313)]
        public string tablename { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QCIMPORT_LOG_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Fields absent from the incoming message keep their current values.
            Serializer.MergeWithLengthPrefix<QCIMPORT_LOG_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
