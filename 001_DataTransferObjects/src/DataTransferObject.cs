using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    /// <summary>
    /// Base class for synced records. rec_guid has no field number here, so a subclass must
    /// override it with a ProtoMember for it to be serialized.
    /// </summary>
    public class DataTransferObject
    {
        /// <summary>
        /// The data tracking GUID common with tables in EasyGen, PL3 and RMS3 called on as rec_guid.
        /// </summary>
        public virtual byte[] rec_guid { get; set; }

        /// <summary>
        /// rec_guid converted to a Guid
        /// </summary>
        public virtual Guid rec_guid_GUID
        {
            get
            {
                return rec_guid != null ? rec_guid.NormalByteArrayToGuid() : Guid.Empty;
            }
        }

        /// <summary>
        /// Returns null unless overridden.
        /// </summary>
        public virtual byte[] ToProtoBufByteArray()
        {
            return null;
        }

        public static object FromProtoBufByteArray<T>(byte[] data)
        {
            // Reads a plain message with no length prefix. The caller casts the returned object to
            // T.
            return Serializer.Deserialize<T>(new MemoryStream(data) { Position = 0 });
        }
    }
}
