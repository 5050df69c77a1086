/*
 * Describes a batched group lookup. A MultiGroupRequest lists group SyncIDs, and a
 * MultiGroupResponse returns MultiGroups entries. Each entry holds a response code, two keys,
 * ScanTo and TransactionPackageTo positions, and a list of patches, and each patch in turn lists
 * its parts. Each class serializes itself with protobuf-net as one Base128 length-prefixed
 * message, so objects can be written to and read from a shared stream in sequence. Loading merges
 * into the existing instance, and OverwriteList makes incoming lists replace the lists already
 * held rather than extend them.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    /// <summary>
    /// One piece of a patch, given as the record GUID of its cached data and its Size.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class MultiGroupsPatchPartInfo : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public Guid CacheDataRecGuid;

        [ProtoMember(2, OverwriteList = true)]
        public long Size;

        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    /// <summary>
    /// One patch of a group: its PatchNo, its record GUID, its From and To values, a Hash, a total
    /// Size, and the PartInfo list of its pieces.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class MultiGroupsPatchInfo : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public int                  PatchNo;
        [ProtoMember(2, OverwriteList = true)]
        public System.Guid          SyncPatchRecGuid;
        [ProtoMember(3, OverwriteList = true)]
        public long                 From;
        [ProtoMember(4, OverwriteList = true)]
        public long                 To;
        [ProtoMember(5, OverwriteList = true)]
        public Hash                 Hash;
        [ProtoMember(6, OverwriteList = true)]
        public long                 Size;
        [ProtoMember(7, OverwriteList = true)]
        public List<MultiGroupsPatchPartInfo> PartInfo;

        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    /// <summary>
    /// Per-group result. ResponseCode and ResponseString belong to this group alone, so one
    /// response can mix successful and failed groups.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class MultiGroups : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public SyncID               syncID;
        [ProtoMember(2, OverwriteList = true)]
        public SyncAPIResponseCode  ResponseCode;
        [ProtoMember(3, OverwriteList = true)]
        public string               ResponseString;
        [ProtoMember(4, OverwriteList = true)]
        public long                 TransactionPackageTo;
        /// <summary>
        /// GroupKey and SharedKey are separate KeyRMS members with their own field numbers, and
        /// either can be present without the other.
        /// </summary>
        [ProtoMember(5, OverwriteList = true)]
        public KeyRMS               GroupKey;
        [ProtoMember(6, OverwriteList = true)]
        public List<MultiGroupsPatchInfo> PatchInfo;
        [ProtoMember(7, OverwriteList = true)]
        public KeyRMS               SharedKey;
        /// <summary>
        /// protobuf-net matches members by field number, not by the order they are declared in. New
        /// members can therefore be added with fresh numbers without disturbing data already
        /// written.
        /// </summary>
        [ProtoMember(8, OverwriteList = true)]
        public long                 ScanTo;

        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    [ProtoContract(SkipConstructor = true)]
    public class MultiGroupRequest : SyncAPIRequestObject, SOLRITRA.SimpleLib.IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public List<SyncID> Groups;

        public override SyncAPIRequestType RequestType => SyncAPIRequestType.MultiGroupInfo;

        /// <summary>
        /// Joins each group's explicit string conversion with ", ", so three groups give "G1, G2,
        /// G3". A null or empty Groups gives "".
        /// </summary>
        public override string RequestString
        {
            get
            {
                string s = "";
                if (Groups != null)
                {
                    foreach (var g in Groups)
                    {
                        if (s.Length > 0)
                        {
                            s += ", ";
                        }
                        s += (string)g;
                    }
                }

                return s;
            }
        }
        /// <summary>
        /// Follows the same length-prefixed layout as the response, so request and response objects
        /// can share one stream.
        /// </summary>
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    [ProtoContract(SkipConstructor = true)]
    public class MultiGroupResponse : SyncAPIResponseObject, SOLRITRA.SimpleLib.IStreamable
    {
        /// <summary>
        /// Holds the per-group results. On load, OverwriteList replaces any existing list.
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        public List<MultiGroups> MultiGroupData;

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
