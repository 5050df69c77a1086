/*
 * Holds one work type record with a number, a description and two code strings, csi_04 and csi_95,
 * and moves it to and from protobuf as a varint length-prefixed message. ToProtoBufByteArray and
 * SaveToStream write that framing, and LoadFromStream merges one such message into this instance.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WORKTYPE_dto : DataTransferObject
    {
        public WORKTYPE_dto() { SetStandardDefaults(); }

        /// <summary>
        /// All four strings start empty, and only rec_guid starts null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.csi_04 = "";
            this.csi_95 = "";
            this.work_ds = "";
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


        [ProtoBuf.ProtoMember(10948)]
        public string csi_04 { get; set; }


        [ProtoBuf.ProtoMember(10949)]
        public string csi_95 { get; set; }


        /// <summary>
        /// Tags jump from 10949 to 10952 and on to 10954. Fields are matched by number, so the gaps
        /// are harmless.
        /// </summary>
        [ProtoBuf.ProtoMember(10952)]
        public override byte[] rec_guid { get; set; }


        [ProtoBuf.ProtoMember(10954)]
        public string work_ds { get; set; }


        [ProtoBuf.ProtoMember(10955)]
        public string work_no { get; set; }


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
