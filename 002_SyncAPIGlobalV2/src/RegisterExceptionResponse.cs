/*
 * Reports whether an exception was registered, plus package number and file name as strings in
 * tags 2 and 3.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterExceptionResponse : SyncAPIResponseObject, IStreamable
    {
        /// <summary>
        /// Stays false on a new instance in both cases: the initializer covers constructed
        /// instances, and a protobuf-built instance skips the constructor but still gets bool's
        /// default of false.
        /// </summary>
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public bool ExceptionRegistered = false;
        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public String PackageNo;
        [ProtoBuf.ProtoMember(3, OverwriteList = true)]
        public String FileName;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterExceptionResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterExceptionResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
