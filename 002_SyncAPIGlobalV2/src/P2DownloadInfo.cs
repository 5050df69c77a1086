/*
 * Holds a download selection as a protobuf-net message: a download type plus office, project,
 * task-code and contract strings in tags 1 to 5. SaveToStream and LoadFromStream write and read
 * one Base128 length-prefixed copy on a caller's stream. ToProtoBufByteArray produces the same
 * length-prefixed bytes, and the DownloadInfo property exposes them.
 */
using System;
using System.IO;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract]
    public class P2DownloadInfo
    {
        [ProtoBuf.ProtoMember(1)]
        public P2DownloadType DownloadType { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public String SelectedOfficeID;

        [ProtoBuf.ProtoMember(3)]
        public String SelectedProjectID;

        [ProtoBuf.ProtoMember(4)]
        public String SelectedProjectTaskCode;

        [ProtoBuf.ProtoMember(5)]
        public String SelectedContractID;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<P2DownloadInfo>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges into this instance, so any field absent from the stream keeps its current value.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<P2DownloadInfo>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// This property has no tag, so it is not serialized itself; each read serializes the
        /// object again and returns a new array.
        /// </summary>
        public byte[] DownloadInfo
        {
            get
            {
                return this.ToProtoBufByteArray();
            }
        }
        public byte[] ToProtoBufByteArray()
        {
            // The array holds a varint length followed by the body, so it must be read back with a
            // length-prefixed call such as LoadFromStream; a 40-byte body gets the single prefix
            // byte 40, because lengths under 128 take one byte.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<P2DownloadInfo>(ms, this, ProtoBuf.PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
    }
}
