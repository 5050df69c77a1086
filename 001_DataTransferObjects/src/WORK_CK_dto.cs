/*
 * Holds one record that pairs a work number with a check number, check type and level, all as
 * text. It moves to and from protobuf as a varint length-prefixed message, written by
 * ToProtoBufByteArray or SaveToStream and merged back by LoadFromStream.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WORK_CK_dto : DataTransferObject
    {
        public WORK_CK_dto() { SetStandardDefaults(); }

        /// <summary>
        /// All four strings start empty, and rec_guid alone starts null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.check_no = "";
            this.check_type = "";
            this.level_no = "";
            this.work_no = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }


        [ProtoBuf.ProtoMember(10956)]
        public string check_no { get; set; }


        [ProtoBuf.ProtoMember(10957)]
        public string check_type { get; set; }


        [ProtoBuf.ProtoMember(10958)]
        public string level_no { get; set; }


        [ProtoBuf.ProtoMember(10961)]
        public override byte[] rec_guid { get; set; }


        [ProtoBuf.ProtoMember(10963)]
        public string work_no { get; set; }


        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Fields present in the message overwrite this instance's values, and absent ones keep
            // their current values.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
