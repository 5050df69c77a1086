/*
 * Response adding encrypted certificate data as protobuf field 1, written and read as one Base128
 * length-prefixed message.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
    [ProtoContract(SkipConstructor = true)]
    public class UserPWChangeResponse : SyncAPIResponseObject, IStreamable
    {
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<UserPWChangeResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<UserPWChangeResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// OverwriteList makes a merge replace any existing array with the one in the data.
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        public byte[] EncryptedCertData { get; set; }

    }
}
