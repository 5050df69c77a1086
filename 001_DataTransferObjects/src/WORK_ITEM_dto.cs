/*
 * Work item record for protobuf transfer, with three ways to serialize. ToProtoBufByteArray
 * returns a length-prefixed byte array, SaveToStream writes the same framing to a caller's stream,
 * and LoadFromStream reads one such message back into this instance. The constructor sets every
 * string property to an empty string. Because LoadFromStream merges, properties missing from the
 * stream keep those defaults or whatever the instance already held.
 */
using System.IO;
using System.Linq;

using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WORK_ITEM_dto : DataTransferObject
    {
        #region Construction

        public WORK_ITEM_dto()
        {
            this.SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            download_time = "";
            parent_wi_code = "";
            parent_wi_name = "";
            resp_emp_id_no = "";
            wi_code = "";
            wi_desc = "";
            wi_external_ref = "";
            wi_name = "";
            wi_program_year = "";
            wi_responsible_org = "";
            wi_source_name = "";
            wi_type_code = "";
        }

        #endregion
        #region Serialization

        /// <summary>
        /// The Base128 length prefix comes before the message, so these bytes match what
        /// SaveToStream writes and LoadFromStream can read them.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, ProtoBuf.PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        #region Data Tag Numbers
        /// <summary>
        /// Tags are large, non-contiguous numbers. Protobuf only needs them unique within the
        /// contract, and changing one changes the wire format.
        /// </summary>
        [ProtoMember(10964)]
        public string contract_id { get; set; }
        [ProtoMember(10965)]
        public string download_time { get; set; }
        [ProtoMember(10966)]
        public string parent_wi_code { get; set; }
        [ProtoMember(10967)]
        public string parent_wi_name { get; set; }
        [ProtoMember(10968)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(10969)]
        public string resp_emp_id_no { get; set; }
        [ProtoMember(10971)]
        public string wi_code { get; set; }
        [ProtoMember(10972)]
        public string wi_desc { get; set; }
        [ProtoMember(10973)]
        public string wi_external_ref { get; set; }
        [ProtoMember(10974)]
        public string wi_name { get; set; }
        [ProtoMember(10975)]
        public string wi_program_year { get; set; }
        [ProtoMember(10976)]
        public string wi_responsible_org { get; set; }
        [ProtoMember(10977)]
        public string wi_source_name { get; set; }
        [ProtoMember(10978)]
        public string wi_type_code { get; set; }
        #endregion
        public void SaveToStream(Stream s) 
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges one length-prefixed message from the current stream position and leaves the
        /// stream just after it, so several messages can be read in sequence.
        /// </summary>
        public void LoadFromStream(Stream s) 
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);

        }
        #endregion
    }
}
