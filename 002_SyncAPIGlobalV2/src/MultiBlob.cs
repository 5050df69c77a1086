/*
 * Carries batched blob lookups between peers. A MultiBlobRequest holds one MultiBlobInfoRequest
 * per wanted blob, and a MultiBlobResponse returns a list of MultiBlobData results, each of which
 * can list MultiBlobDataPart entries. Every class reads and writes itself with protobuf-net as a
 * single Base128 length-prefixed message, so several objects can be written back to back on one
 * stream and read off again in the same order. The ProtoMember numbers are the wire format shared
 * with the other side, and renumbering or reusing one breaks the reading of data written earlier.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;

namespace SyncAPIGlobalV2
{
    /// <summary>
    /// Names one blob by sync ID, table, field and record GUID. With SkipConstructor, protobuf-net
    /// creates instances without running any constructor.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class MultiBlobInfoRequest : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)] public SyncID      syncID;
        [ProtoMember(2, OverwriteList = true)] public string      TableName;
        [ProtoMember(3, OverwriteList = true)] public string      FieldName;
        [ProtoMember(4, OverwriteList = true)] public Guid        RecGuid;

        public void SaveToStream(System.IO.Stream s)
        {
            // Writes a varint byte count first and then the message body, so a reader knows where
            // this object ends on a shared stream.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // Reads one prefixed message into this existing instance. Fields absent from the
            // message keep their current values, and OverwriteList makes an incoming list replace
            // the held list rather than be appended to it.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    [ProtoContract(SkipConstructor = true)]
    public class MultiBlobRequest : SyncAPIRequestObject, IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public List<MultiBlobInfoRequest> Blobs;

        public override SyncAPIRequestType RequestType => SyncAPIRequestType.MultiBlobInfo;
        /// <summary>
        /// Joins the entries as "&lt;syncID&gt; &lt;Table&gt;.&lt;Field&gt; &lt;hex GUID&gt;"
        /// separated by ", ", so two blobs give "A T.F X, B T.F Y". The syncID text comes from
        /// SyncID's explicit string conversion. A null or empty Blobs gives "".
        /// </summary>
        public override string RequestString
        {
            get
            {
                string s = "";
                if (Blobs != null)
                {
                    foreach (var blob in Blobs)
                    {
                        // The separator is added only after something is already in s, so the text
                        // never starts with a comma.
                        if (s.Length > 0)
                        {
                            s += ", ";
                        }
                        s += (string)(blob.syncID) + " " + blob.TableName + "." + blob.FieldName + " " + SOLRITRA.SimpleLib.HexConvert.ToHex(blob.RecGuid);
                    }
                }

                return s;
            }
        }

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
    /// One part of a blob, named by its own RecGuid and given with its Size.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class MultiBlobDataPart : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)] public System.Guid   RecGuid;
        [ProtoMember(2, OverwriteList = true)] public long          Size;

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
    /// Result for one requested blob. It repeats the table, field and record GUID, which lets a
    /// reply be matched to its request. It also carries its own ResponseCode and ResponseString, so
    /// each blob in a batch can succeed or fail independently.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class MultiBlobData : IStreamable
    {
        [ProtoMember(1, OverwriteList = true)]
        public string               TableName;
        [ProtoMember(2, OverwriteList = true)]
        public string               FieldName;
        [ProtoMember(3, OverwriteList = true)]
        public Guid                 RecGuid;
        [ProtoMember(4, OverwriteList = true)]
        public SyncVersion          SyncVer;
        [ProtoMember(5, OverwriteList = true)]
        public bool                 GovOnly;
        [ProtoMember(6, OverwriteList = true)]
        public long                 Size;
        [ProtoMember(7, OverwriteList = true)]
        public Hash                 OracleHash;
        [ProtoMember(8, OverwriteList = true)]
        public Hash                 CalcHash;
        /// <summary>
        /// When present, lists MultiBlobDataPart entries, each with its own RecGuid and Size.
        /// </summary>
        [ProtoMember(9, OverwriteList = true)]
        public List<MultiBlobDataPart> Parts;
        [ProtoMember(10, OverwriteList = true)]
        public SyncAPIResponseCode  ResponseCode;
        [ProtoMember(11, OverwriteList = true)]
        public string               ResponseString;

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
    public class MultiBlobResponse : SyncAPIResponseObject, IStreamable
    {
        /// <summary>
        /// When loading into an existing instance, OverwriteList replaces any list already held
        /// instead of appending to it.
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        public List<MultiBlobData> MultiBlobData;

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
