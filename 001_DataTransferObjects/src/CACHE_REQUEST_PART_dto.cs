/*
 * Carries one numbered part linked to a file identifier held as bytes, as a protobuf-net contract
 * saved and loaded with a Base128 length prefix. No member is a string, so SetStandardDefaults has
 * nothing to set. Every field starts at its language default: null for the date and both byte
 * arrays, zero for part_no.
 */
using System;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CACHE_REQUEST_PART_dto : DataTransferObject
    {
        public CACHE_REQUEST_PART_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CACHE_REQUEST_PART_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1545)]
        public DateTime? created_dt {get; set;}
        
		[ProtoMember(1547)]
        public byte[] file_guid {get; set;}
        /// <summary>
        /// Converts file_guid on each read, and a null array gives Guid.Empty. The property has no
        /// ProtoMember, so it is never written to the stream.
        /// </summary>
        public Guid file_guid_GUID
        {
            get {
                    if (file_guid != null) {
                        return this.file_guid.NormalByteArrayToGuid();
                    } else {
                        return Guid.Empty;
                    }
                }
        
        }
        
		[ProtoMember(1548)]
        public int part_no {get; set;}
        
		[ProtoMember(1549)]
        public override byte[] rec_guid {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CACHE_REQUEST_PART_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CACHE_REQUEST_PART_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
