/*
 * Holds one test record as a protobuf-net message, mixing text, dates, numbers and raw byte
 * arrays. The constructor replaces null with an empty string in all twelve string members, while
 * the byte arrays and dates stay null. activity_desc_gref is also exposed as a Guid through a
 * read-only property that is not part of the message. Serializing to an array or a stream, and
 * merging from a stream, all use the same Base128 length-prefixed form.
 */
using System;
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QATEST_dto : DataTransferObject
    {
        public QATEST_dto() : base()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.c_or_r = "";
            this.contract_id = "";
            this.descrip = "";
            this.id = "";
            this.paragraph = "";
            this.performed = "";
            this.qa_rep = "";
            this.qcqa_no = "";
            this.req_qa = "";
            this.results = "";
            this.retest_of = "";
            this.section = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<QATEST_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(7212)]
        public byte[] activity_desc_gref { get; set; }
        /// <summary>
        /// The value is computed on each read from activity_desc_gref. It carries no ProtoMember
        /// tag, so it is never serialized. A null array returns Guid.Empty without calling the
        /// conversion.
        /// </summary>
        public Guid activity_desc_gref_GUID
        {
            get
            {
                if (this.activity_desc_gref != null)
                {   
                	    return this.activity_desc_gref.NormalByteArrayToGuid();
                }
	            return Guid.Empty;
            }
        }

        /// <summary>
        /// Here c_or_r has tag 7214 and contract_id below has 7213, so tags need not follow
        /// declaration order. Reading data back matches fields by number only.
        /// </summary>
        [ProtoMember(7214)]
        public string c_or_r { get; set; }

        [ProtoMember(7213)]
        public string contract_id { get; set; }

        [ProtoMember(7215)]
        public DateTime? date_insp { get; set; }

        [ProtoMember(7216)]
        public DateTime? date_qa { get; set; }

        [ProtoMember(7217)]
        public DateTime? date_qc { get; set; }

        [ProtoMember(7218)]
        public string descrip { get; set; }

        [ProtoMember(7219)]
        public string id { get; set; }

        [ProtoMember(7220)]
        public  int laglead { get; set; }

        [ProtoMember(7221)]
        public string paragraph { get; set; }

        [ProtoMember(7222)]
        public string performed { get; set; }

        [ProtoMember(7225)]
        public string qa_rep { get; set; }

        [ProtoMember(7226)]
        public string qcqa_no { get; set; }

        /// <summary>
        /// Overrides a member of DataTransferObject so that this type can give it tag 7227 within
        /// its own message.
        /// </summary>
        [ProtoMember(7227)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(7228)]
        public string req_qa { get; set; }

        [ProtoMember(7229)]
        public string results { get; set; }

        [ProtoMember(7230)]
        public string retest_of { get; set; }

        [ProtoMember(7231)]
        public string section { get; set; }

        /// <summary>
        /// shift is a non-nullable decimal, so after construction or a merge a value of zero cannot
        /// be told apart from one that was never sent.
        /// </summary>
        [ProtoMember(7232)]
        public  decimal shift { get; set; }

        [ProtoMember(7234)]
        public DateTime? test_result_date { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QATEST_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<QATEST_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
