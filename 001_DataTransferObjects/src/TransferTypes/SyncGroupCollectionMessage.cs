/*
 * Protobuf message wrapping a list of published sync group entries, saved and loaded with a
 * Base128 length prefix. LoadFromStream merges into this instance, appending to the existing list.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects.TransferTypes
{
    [ProtoContract(SkipConstructor = true)]
    public class SyncGroupCollectionMessage: IStreamable
    {
        /// <summary>
        /// Instances that protobuf-net creates skip this initializer because SkipConstructor is
        /// set.
        /// </summary>
        [ProtoMember(1)]
        public List<SYNC_GROUP_PUBLISHED_CUSTOM_dto> SyncGroupCollectionList = new List<SYNC_GROUP_PUBLISHED_CUSTOM_dto>();

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
