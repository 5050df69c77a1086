/*
 * Returns a staff-link flag, a SyncVersion and a password-expiry day count in tags 1 to 3.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class SetHomeSyncIDResponse : SyncAPIResponseObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public bool UserLinkedToStaff;

        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public SyncVersion SyncVer = SyncVersion.Zero;

        /// <summary>
        /// Int32.MaxValue comes only from the initializer. An instance built by protobuf-net skips
        /// it, so a stream without tag 3 leaves 0 there. LoadFromStream on a constructed instance
        /// instead keeps MaxValue.
        /// </summary>
        [ProtoBuf.ProtoMember(3, OverwriteList = true)]
        public Int32 PWExpireDays = Int32.MaxValue;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<SetHomeSyncIDResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<SetHomeSyncIDResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
