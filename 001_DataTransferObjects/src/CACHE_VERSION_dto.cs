/*
 * Carries a version record with a long_sync_id string, a decimal sync_version and an int
 * version_type as a protobuf-net contract, saved and loaded with a Base128 length prefix. Only
 * long_sync_id gets a default, which the constructor sets to empty.
 */
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CACHE_VERSION_dto : DataTransferObject
    {
        public CACHE_VERSION_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            long_sync_id = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CACHE_VERSION_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1550)]
        public string long_sync_id {get; set;}
        
		[ProtoMember(1551)]
        public override byte[] rec_guid {get; set;}
        
		[ProtoMember(1552)]
        public decimal sync_version {get; set;}
        
		[ProtoMember(1553)]
        public int version_type {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CACHE_VERSION_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Because this is a merge, a message without long_sync_id leaves the empty default in
        /// place.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CACHE_VERSION_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
