/*
 * Protobuf contracts for users' conflict decisions. A container maps change-entry guids to
 * feedback records, each holding a choice, an object identifier and a property name. The container
 * round-trips through base-128 length-prefixed byte arrays.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;

namespace ServerInvoke
{
    [ProtoContract]
    public class UserFeedbackContainer
    {
        [ProtoMember(1)]
        public Dictionary<System.Guid, UserConflictFeedback> UserFeedbackDictionary { get; set; } = new Dictionary<System.Guid, UserConflictFeedback>();

        /// <summary>
        /// Stores the given dictionary itself, so later changes the caller makes to it show up in
        /// the container.
        /// </summary>
        public UserFeedbackContainer(Dictionary<System.Guid, UserConflictFeedback> feedbackDicitonary)
        {
            UserFeedbackDictionary = feedbackDicitonary;
        }

        public UserFeedbackContainer()
        {
        }

        public byte[] ToProtoBufByteArray()
        {
            using (var memStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(memStream, this, PrefixStyle.Base128);

                // ToArray is called before the using block disposes the stream.
                return memStream.ToArray();
            }
        }
        public static UserFeedbackContainer GetUserFeedBackContainerFromBytes(byte[] byteArray)
        {
            using (var memStream = new System.IO.MemoryStream(byteArray))
            {
                // Reads only the first length-prefixed message; any bytes after it are ignored.
                return ProtoBuf.Serializer.DeserializeWithLengthPrefix<UserFeedbackContainer>(memStream, PrefixStyle.Base128);
            }
        }


    }


    [ProtoContract]
    public class UserConflictFeedback
    {
        [ProtoMember(1)]
        public TransactionServerInvocation.UserCollisionChoice UserFeedbackChoice { get; set; }

        [ProtoMember(2)]
        public string userInputRMSObjectID;

        [ProtoMember(3)]
        public string propertyName;
    }

}
