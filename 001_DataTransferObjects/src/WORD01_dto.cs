/*
 * Holds one document record: author, name, category, creation date, date format, codes and import
 * ids, a show flag, a template id and a byte array, document_h. It is carried as protobuf:
 * ToProtoBufByteArray and SaveToStream write one varint length-prefixed message, and
 * LoadFromStream merges such a message into an existing instance.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WORD01_dto : DataTransferObject
    {
        public WORD01_dto() { SetStandardDefaults(); }

        /// <summary>
        /// The twelve strings start empty, while created, document_h and rec_guid start null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.author = "";
            this.cat_id = "";
            this.cat_type = "";
            this.dateformat = "";
            this.docname = "";
            this.ds = "";
            this.eroc_code = "";
            this.import_id = "";
            this.import_symbol = "";
            this.show_record = "";
            this.standard_doc_code = "";
            this.template_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                // The length prefix counts document_h too, so a large byte array lengthens the
                // prefix: a 20,000-byte body takes three prefix bytes.
                return stream.ToArray();
            }
        }


        [ProtoBuf.ProtoMember(10931)]
        public string author { get; set; }


        [ProtoBuf.ProtoMember(10932)]
        public string cat_id { get; set; }


        [ProtoBuf.ProtoMember(10933)]
        public string cat_type { get; set; }


        [ProtoBuf.ProtoMember(10934)]
        public DateTime? created { get; set; }


        [ProtoBuf.ProtoMember(10935)]
        public string dateformat { get; set; }


        [ProtoBuf.ProtoMember(10936)]
        public string docname { get; set; }


        /// <summary>
        /// A null document_h is not written, and merging a message without it leaves the current
        /// array in place.
        /// </summary>
        [ProtoBuf.ProtoMember(10938)]
        public byte[] document_h { get; set; }


        [ProtoBuf.ProtoMember(10939)]
        public string ds { get; set; }


        [ProtoBuf.ProtoMember(10940)]
        public string eroc_code { get; set; }


        [ProtoBuf.ProtoMember(10941)]
        public string import_id { get; set; }


        [ProtoBuf.ProtoMember(10942)]
        public string import_symbol { get; set; }


        [ProtoBuf.ProtoMember(10943)]
        public override byte[] rec_guid { get; set; }


        /// <summary>
        /// show_record is text, not a bool, and the code places no limit on its values.
        /// </summary>
        [ProtoBuf.ProtoMember(10944)]
        public string show_record { get; set; }


        [ProtoBuf.ProtoMember(10945)]
        public string standard_doc_code { get; set; }


        [ProtoBuf.ProtoMember(10947)]
        public string template_id { get; set; }


        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
