/*
 * Holds an email address and a notification-blocking flag as protobuf fields 1 and 2, written and
 * read as one Base128 length-prefixed message.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    [ProtoContract(SkipConstructor = true)]
    public class UserNotificationEndpoints 
    {

        [ProtoMember(1,OverwriteList=true)]
        public string Email;

        [ProtoMember(2,OverwriteList =true)]
        public bool  BlockNotification;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<UserNotificationEndpoints>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Merging into this instance changes only the fields present in the data; the others keep
        /// their current values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<UserNotificationEndpoints>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
