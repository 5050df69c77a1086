/*
 * Holds one row of table-description data as a protobuf-net contract and converts it to and from
 * bytes. The constructor sets every string member to an empty string, and the two int members
 * start at zero. ToProtoBufByteArray and SaveToStream write the same length-prefixed message, one
 * into a new byte array and one onto a caller's stream. LoadFromStream reads one such message back
 * into an existing object.
 */
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DATA_TABLES_dto : DataTransferObject
    {
        /// <summary>
        /// After construction no string member is null unless a caller later assigns null.
        /// </summary>
        public DATA_TABLES_dto()
        {
            SetStandardDefaults();
        }
        private void SetStandardDefaults()
        {
            contract_data = "";
            description = "";
            displaytitle = "";
            dsfield = "";
            group_name = "";
            idfield = "";
            library_type = "";
            qas = "";
            qcs = "";
            qcs3 = "";
            rms = "";
            sync_flags = "";
            sync_id_source = "";
            sync_type = "";
            tablename = "";
            tablesource = "";
            tablespace = "";
            tabletype = "";
            uniquefields = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            // The stream from the provider is cast to MemoryStream, so the cast throws if the
            // provider returns any other Stream type. The using block disposes the stream once the
            // bytes are copied out.
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Base128 writes the body length as a varint ahead of the body. For example, a
                // 300-byte body gets a two-byte prefix, because 300 does not fit in seven bits.
                Serializer.SerializeWithLengthPrefix<DATA_TABLES_dto>(memoryStream, this, PrefixStyle.Base128);
                // ToArray copies every byte written, whatever the stream's current position, so
                // the result is the full prefix plus the body.
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// The tag number, not the declaration position, identifies each member on the wire, so
        /// changing a tag stops earlier data from filling that member. Every tag here is above
        /// 2047, so each field key takes three bytes: 2920 times 8 is 23360, which is past the
        /// two-byte varint limit of 16383.
        /// </summary>
        [ProtoMember(2920)]
        public string contract_data { get; set; }
        [ProtoMember(2921)]
        public string description { get; set; }
        [ProtoMember(2922)]
        public string displaytitle { get; set; }
        [ProtoMember(2923)]
        public string dsfield { get; set; }
        [ProtoMember(2924)]
        public string group_name { get; set; }
        [ProtoMember(2925)]
        public string idfield { get; set; }
        [ProtoMember(2926)]
        public int layout_ver { get; set; }
        [ProtoMember(2927)]
        public string library_type { get; set; }
        [ProtoMember(2928)]
        public string qas { get; set; }
        [ProtoMember(2929)]
        public string qcs { get; set; }
        [ProtoMember(2930)]
        public string qcs3 { get; set; }
        [ProtoMember(2931)]
        public string rms { get; set; }
        [ProtoMember(2932)]
        public string sync_flags { get; set; }
        [ProtoMember(2933)]
        public string sync_id_source { get; set; }
        [ProtoMember(2934)]
        public string sync_type { get; set; }
        /// <summary>
        /// table_id and table_order are declared before tablename but carry the higher tags 2939
        /// and 2940; only the tags matter for the wire format.
        /// </summary>
        [ProtoMember(2939)]
        public int table_id { get; set; }
        [ProtoMember(2940)]
        public int table_order { get; set; }
        [ProtoMember(2935)]
        public string tablename { get; set; }
        [ProtoMember(2936)]
        public string tablesource { get; set; }
        [ProtoMember(2937)]
        public string tablespace { get; set; }
        [ProtoMember(2938)]
        public string tabletype { get; set; }
        [ProtoMember(2941)]
        public string uniquefields { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DATA_TABLES_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merge overwrites only the members present in the message and leaves the rest as they
            // are. A zero int is not written by default, so merging into an object whose
            // layout_ver is already 5 keeps 5.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DATA_TABLES_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
