/*
 * Carries a request record as a protobuf-net contract, saved and loaded with a Base128 length
 * prefix. The record holds raw request and response bytes, timing, priority, status, routing and
 * sync fields. Two byte array fields also have read-only Guid views. Each view converts the stored
 * bytes on every read and gives Guid.Empty when the array is null. The views carry no ProtoMember
 * and are not serialized. The constructor sets the three strings to empty, while byte arrays and
 * dates start null.
 */
using System;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CACHE_REQUESTV2_dto : DataTransferObject
    {
        public CACHE_REQUESTV2_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            ip_address = "" ;
            routing_code = "" ;
            sync_proc_site = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CACHE_REQUESTV2_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		/// <summary>
		/// Stored as raw bytes because that is what goes on the wire; cache_data_guid_GUID is the
		/// typed view.
		/// </summary>
		[ProtoMember(1528)]
        public byte[] cache_data_guid {get; set;}
        /// <summary>
        /// Computed on every get through NormalByteArrayToGuid. Callers that must tell a null array
        /// apart from a converted value should test cache_data_guid itself.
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
        
		/// <summary>
		/// Byte array fields get no default, so they stay null until set or merged.
		/// </summary>
		[ProtoMember(1530)]
        public byte[] direct_response_raw {get; set;}
        
		[ProtoMember(1531)]
        public string ip_address {get; set;}
        
		[ProtoMember(1532)]
        public DateTime? modified_dt {get; set;}
        
		[ProtoMember(1533)]
        public decimal priority {get; set;}
        
		[ProtoMember(1534)]
        public override byte[] rec_guid {get; set;}
        
		[ProtoMember(1536)]
        public byte[] request_data_raw {get; set;}
        
		[ProtoMember(1537)]
        public DateTime? request_dt {get; set;}
        
		[ProtoMember(1538)]
        public string routing_code {get; set;}
        
		[ProtoMember(1539)]
        public byte[] session_token {get; set;}
        /// <summary>
        /// Follows the same null-to-Guid.Empty rule as cache_data_guid_GUID. It has no setter, so
        /// the token can only be changed through session_token.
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
        
		[ProtoMember(1540)]
        public decimal status {get; set;}
        
		[ProtoMember(1541)]
        public DateTime? status_dt {get; set;}
        
		[ProtoMember(1542)]
        public string sync_proc_site {get; set;}
        
		/// <summary>
		/// sync_proc_ver is a decimal, paired with the string sync_proc_site, which starts empty.
		/// </summary>
		[ProtoMember(1543)]
        public decimal sync_proc_ver {get; set;}
        
		[ProtoMember(1544)]
        public decimal try_count {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CACHE_REQUESTV2_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CACHE_REQUESTV2_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
