/*
 * Holds one phase record as protobuf-serializable fields: strings, integer times and two
 * byte-array references that are also exposed as Guids. The constructor sets every string field to
 * empty, so none of them starts out null. ToProtoBufByteArray and SaveToStream both write the same
 * Base128 length-prefixed message. LoadFromStream merges one such message into the existing
 * instance, so any field the message lacks keeps its current value.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class PC_PHASE_dto : DataTransferObject
    {




        public PC_PHASE_dto()
        {

            // Only strings get explicit defaults here, so int fields start at zero and the
            // byte-array fields start null.
            SetStandardDefaults();


        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            is_military = "";
            p2_proj_short_name = "";
            pc_no = "";
            phase_id = "";
            reasoncode = "";
            tran_code = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms2 = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The Base128 length prefix lets several records sit back to back in one stream
                // and be read one at a time.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<PC_PHASE_dto>(ms2, this, PrefixStyle.Base128);
                // ToArray copies the written bytes out, so the returned array stays valid after
                // the using block disposes the stream.
                return ms2.ToArray();
            }
        }

        [global::ProtoBuf.ProtoMember(5939)]
        public int bcd_time { get; set; }


        [global::ProtoBuf.ProtoMember(5940)]
        public string contract_id { get; set; }


        [global::ProtoBuf.ProtoMember(5941)]
        public int estimate_time { get; set; }


        [global::ProtoBuf.ProtoMember(5942)]
        public string is_military { get; set; }


        [global::ProtoBuf.ProtoMember(5943)]
        public int negotiated_time { get; set; }


        [global::ProtoBuf.ProtoMember(5944)]
        public int other_time { get; set; }


        [global::ProtoBuf.ProtoMember(5945)]
        public string p2_proj_short_name { get; set; }


        [global::ProtoBuf.ProtoMember(5946)]
        public byte[] pc_log_gref { get; set; }

        public Guid pc_log_gref_GUID
        {
            get
            {
                // A null array yields Guid.Empty without calling the converter, but an empty
                // non-null array is still passed to it.
                if (this.pc_log_gref != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.pc_log_gref);
                }
                return Guid.Empty;
            }
        }


        [global::ProtoBuf.ProtoMember(5947)]
        public string pc_no { get; set; }


        [global::ProtoBuf.ProtoMember(5948)]
        public byte[] phase_gref { get; set; }

        public Guid phase_gref_GUID
        {
            get
            {
                if (this.phase_gref != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.phase_gref);
                }
                return Guid.Empty;
            }
        }


        [global::ProtoBuf.ProtoMember(5949)]
        public string phase_id { get; set; }


        [global::ProtoBuf.ProtoMember(5950)]
        public int proposal_time { get; set; }


        [global::ProtoBuf.ProtoMember(5951)]
        public string reasoncode { get; set; }


        /// <summary>
        /// rec_guid overrides a base member, so it gets its own protobuf tag here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5952)]
        public override byte[] rec_guid { get; set; }


        [global::ProtoBuf.ProtoMember(5954)]
        public int target_time { get; set; }


        [global::ProtoBuf.ProtoMember(5955)]
        public int time { get; set; }


        [global::ProtoBuf.ProtoMember(5956)]
        public string tran_code { get; set; }




        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<PC_PHASE_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Reads one length-prefixed message and overwrites only the fields present in it, so
            // repeated calls on one stream consume successive records.
            Serializer.MergeWithLengthPrefix<PC_PHASE_dto>(s, this, PrefixStyle.Base128);
        }
    }

}
