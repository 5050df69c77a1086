/*
 * Carries a contract DTO, its placement months, the creator's name and an adjustment flag as
 * protobuf fields 1 to 4. It writes and reads itself with a Base128 length prefix.
 */
using System.Collections.Generic;
using System.IO;
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using SOLRITRA.SimpleLib.Placement;

namespace SyncAPIGlobalV2
{
    [ProtoContract(SkipConstructor = true)]
    public class StorePlacementRequest
    {
        [ProtoMember(1, OverwriteList = true)]
        public CONTRACT_dto contractDTO;

        /// <summary>
        /// OverwriteList makes a merge replace this list rather than append to it.
        /// </summary>
        [ProtoMember(2, OverwriteList = true)]
        public List<PlacementMonth> placementMonthList;

        [ProtoMember(3, OverwriteList = true)]
        public string createdBy;

        [ProtoMember(4, OverwriteList = true)]
        public bool didAdjust;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Because field 2 overwrites, loading into an instance that already has months
            // replaces them with the ones read.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
