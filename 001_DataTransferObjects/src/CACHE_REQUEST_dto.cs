/*
 * Carries a request record with timing, priority, status, routing and session fields as a
 * protobuf-net contract, saved and loaded with a Base128 length prefix. Many member names match
 * CACHE_REQUESTV2_dto, but the tag numbers are different, so messages of the two types cannot be
 * read as each other. Two byte arrays have read-only Guid views that return Guid.Empty for null.
 */
using System;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CACHE_REQUEST_dto : DataTransferObject
    {
        public CACHE_REQUEST_dto() {
            SetStandardDefaults();
        }
        
        /// <summary>
        /// ip_address and routing_code are the only strings. They start empty so that code reading
        /// a new or partly merged object finds no null.
        /// </summary>
        private void SetStandardDefaults()
        {
            ip_address = "" ;
            routing_code = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CACHE_REQUEST_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1516)]
        public byte[] cache_data_guid {get; set;}
        /// <summary>
        /// Recomputed on each get. The property has no ProtoMember, so only the byte array is
        /// serialized.
        /// </summary>
        public Guid cache_data_guid_GUID
        {
            get {
                    if (cache_data_guid != null) {
                        return this.cache_data_guid.NormalByteArrayToGuid();
                    } else {
                        return Guid.Empty;
                    }
                }
        
        }
        
		[ProtoMember(1518)]
        public string ip_address {get; set;}
        
		[ProtoMember(1519)]
        public DateTime? modified_dt {get; set;}
        
		[ProtoMember(1520)]
        public decimal priority {get; set;}
        
		[ProtoMember(1521)]
        public override byte[] rec_guid {get; set;}
        
		[ProtoMember(1523)]
        public DateTime? request_dt {get; set;}
        
		[ProtoMember(1524)]
        public string routing_code {get; set;}
        
		[ProtoMember(1525)]
        public byte[] session_token {get; set;}
        /// <summary>
        /// Read-only view of session_token, which stays the single stored form of the token.
        /// </summary>
        public Guid session_token_GUID
        {
            get {
                    if (session_token != null) {
                        return this.session_token.NormalByteArrayToGuid();
                    } else {
                        return Guid.Empty;
                    }
                }
        
        }
        
		[ProtoMember(1526)]
        public decimal status {get; set;}
        
		[ProtoMember(1527)]
        public DateTime? status_dt {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CACHE_REQUEST_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CACHE_REQUEST_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
