/*
 * Carries one record of eleven string members plus rec_guid as a protobuf contract, read and
 * written with a Base128 length prefix. The constructor blanks each string. ToProtoBufByteArray
 * and SaveToStream emit identical framing, and LoadFromStream merges that framing back into an
 * existing instance.
 */
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FARS_dto : DataTransferObject
    {
        public FARS_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Sets all eleven strings to empty, leaving rec_guid, a byte array, as the only member
        /// that starts null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.a_yesno = "";
            this.b_yesno = "";
            this.clause_text = "";
            this.ds = "";
            this.far_date = "";
            this.far_type = "";
            this.paragraph = "";
            this.paragraph_sort = "";
            this.s_yesno = "";
            this.t_yesno = "";
            this.u_yesno = "";

        }

        /// <summary>
        /// The result keeps its varint length prefix, so it round-trips through LoadFromStream but
        /// not through an unprefixed deserialize.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(3527)]
        public string a_yesno { get; set; }

        [ProtoMember(3528)]
        public string b_yesno { get; set; }

        [ProtoMember(3529)]
        public string clause_text { get; set; }

        [ProtoMember(3530)]
        public string ds { get; set; }

        [ProtoMember(3531)]
        public string far_date { get; set; }

        [ProtoMember(3532)]
        public string far_type { get; set; }

        [ProtoMember(3533)]
        public string paragraph { get; set; }

        [ProtoMember(3534)]
        public string paragraph_sort { get; set; }

        /// <summary>
        /// Overrides the base rec_guid with this class's own tag. The numbering jumps from 3535 to
        /// 3537, and data carrying an unknown tag is skipped on read.
        /// </summary>
        [ProtoMember(3535)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(3537)]
        public string s_yesno { get; set; }

        [ProtoMember(3538)]
        public string t_yesno { get; set; }

        [ProtoMember(3539)]
        public string u_yesno { get; set; }

        /// <summary>
        /// Appends at the stream's current position and leaves the stream open for further writes.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges into this instance: members missing from the data keep the values already set,
        /// including the empty strings from the constructor.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
