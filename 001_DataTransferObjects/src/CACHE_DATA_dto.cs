/*
 * Carries a record of two int counts, two nullable timestamps, a decimal use_count and a
 * request_id string as a protobuf-net contract, saved and loaded in Base128 length-prefixed form.
 */
using System;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CACHE_DATA_dto : DataTransferObject
    {
        public CACHE_DATA_dto() {
            SetStandardDefaults();
        }
        
        /// <summary>
        /// request_id is the only string, so it is the only member given a default. The dates stay
        /// null and the numbers zero until they are set or merged.
        /// </summary>
        private void SetStandardDefaults()
        {
            request_id = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CACHE_DATA_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1508)]
        public int complete_len {get; set;}
        
		[ProtoMember(1509)]
        public DateTime? created_dt {get; set;}
        
		[ProtoMember(1510)]
        public DateTime? last_used {get; set;}
        
		[ProtoMember(1511)]
        public int parts {get; set;}
        
		[ProtoMember(1512)]
        public override byte[] rec_guid {get; set;}
        
		[ProtoMember(1513)]
        public string request_id {get; set;}
        
		/// <summary>
		/// use_count is a decimal, not an int like complete_len and parts, so protobuf-net encodes
		/// it differently. Changing its type would stop earlier data from loading.
		/// </summary>
		[ProtoMember(1515)]
        public decimal use_count {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CACHE_DATA_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CACHE_DATA_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
