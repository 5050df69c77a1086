/*
 * Protobuf message wrapping a list of resource status items, written and read with a Base128
 * length prefix.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.IO;
using DataTransferObjects.Custom;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects.TransferTypes
{
    [ProtoContract(SkipConstructor = true)]
    public class ResourceStatusCollectionMessage : IStreamable
    {
        /// <summary>
        /// With SkipConstructor set, instances that protobuf-net creates while deserializing skip
        /// this initializer. LoadFromStream merges into an existing instance, whose list already
        /// exists.
        /// </summary>
        [ProtoMember(1)]
        public List<RMS_RESOURCE_STATUS_ITEM_dto> ResourceStatusItemList = new List<RMS_RESOURCE_STATUS_ITEM_dto>();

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
