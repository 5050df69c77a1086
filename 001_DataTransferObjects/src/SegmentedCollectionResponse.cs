/*
 * A sync collection response: SYNC_COLLECTION_INFO_dto metadata plus up to four segment payloads,
 * saved and loaded with a Base128 length prefix. LoadFromStream merges into the current instance,
 * so fields absent from the stream keep their values. SegmentHelper uses the info's seg1_to to
 * seg3_to values to decide whether a segment is the last one.
 */
using System;
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class SegmentedCollectionResponse
    {
        [ProtoMember(1)]
        public SYNC_COLLECTION_INFO_dto SyncCollectionInfo { get; set; } = new SYNC_COLLECTION_INFO_dto();

        [ProtoMember(2)]
        public byte[] seg0_data { get; set; }

        [ProtoMember(3)]
        public byte[] seg1_data { get; set; }

        [ProtoMember(4)]
        public byte[] seg2_data { get; set; }

        [ProtoMember(5)]
        public byte[] seg3_data { get; set; }


        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }

    public class SegmentHelper 
    {
        /// <summary>
        /// A segment is last when every later segment's seg_to is zero. For example, with seg1_to
        /// 500, seg2_to 0 and seg3_to 0, segment 0 gives false and segment 1 gives true. Segment 3
        /// is always last; numbers outside 0 to 3 throw.
        /// </summary>
        public static bool IsLastSegment(int segmentNo, SYNC_COLLECTION_INFO_dto syncCollection)
        {
            switch (segmentNo)
            {
                case 0:
                    return (syncCollection.seg1_to == 0 && syncCollection.seg2_to == 0 && syncCollection.seg3_to == 0);

                case 1:
                    return (syncCollection.seg2_to == 0 && syncCollection.seg3_to == 0);

                case 2:
                    return (syncCollection.seg3_to == 0);

                case 3:
                    return true;

                default:
                    throw new Exception("Invalid segment number entered. Last segment cannot be determined.");
            }
        }
    }
}
