/*
 * Describes a contract group together with a stored query that has up to five parameter slots, all
 * carried as protobuf-net fields. Every string field starts empty so callers never see null
 * strings on a fresh instance. ToProtoBufByteArray and SaveToStream produce the same
 * length-prefixed encoding. LoadFromStream merges one such record into the current instance, and
 * fields absent from the record keep whatever value the instance already had.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_GROUP_dto : DataTransferObject
    {
        public CONTRACT_GROUP_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            // Every string property is set to an empty string, leaving rec_guid as the only member
            // that is null after construction.
            approval_line = "";
            author = "";
            eroc_code = "";
            group_title = "";
            group_type = "";
            is_private = "";
            parameter1_default = "";
            parameter1_id = "";
            parameter1_title = "";
            parameter1_type = "";
            parameter2_default = "";
            parameter2_id = "";
            parameter2_title = "";
            parameter2_type = "";
            parameter3_default = "";
            parameter3_id = "";
            parameter3_title = "";
            parameter3_type = "";
            parameter4_default = "";
            parameter4_id = "";
            parameter4_title = "";
            parameter4_type = "";
            parameter5_default = "";
            parameter5_id = "";
            parameter5_title = "";
            parameter5_type = "";
            query_description = "";
            query_name = "";
            query_text = "";
            query_title = "";
            query_type = "";
            result_structure = "";
            selected_contracts = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			// The array is taken from the stream before the using block disposes it, so the
			// returned bytes stay valid after the method exits.
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            // Because of the Base128 length prefix, the returned bytes can be concatenated
	            // with other records and still be split apart on read.
	            Serializer.SerializeWithLengthPrefix<CONTRACT_GROUP_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        /// <summary>
        /// Tags run from 2344 to 2377 with no gaps. Each field key on the wire takes three bytes:
        /// 2344 shifted left by three is 18752, which is above 16383, the largest value a two-byte
        /// varint can hold.
        /// </summary>
        [ProtoMember(2344)]
        public string approval_line { get; set; }
        
        [ProtoMember(2345)]
        public string author { get; set; }
        
        [ProtoMember(2346)]
        public string eroc_code { get; set; }
        
        [ProtoMember(2347)]
        public string group_title { get; set; }
        
        [ProtoMember(2348)]
        public string group_type { get; set; }
        
        [ProtoMember(2349)]
        public string is_private { get; set; }
        
        /// <summary>
        /// Each parameter slot takes four consecutive tags in the order default, id, title, type,
        /// starting at 2350. Slot N, field offset k has tag 2350 + 4(N-1) + k; for parameter3_title
        /// that gives 2350 + 8 + 2 = 2360.
        /// </summary>
        [ProtoMember(2350)]
        public string parameter1_default { get; set; }
        
        [ProtoMember(2351)]
        public string parameter1_id { get; set; }
        
        [ProtoMember(2352)]
        public string parameter1_title { get; set; }
        
        [ProtoMember(2353)]
        public string parameter1_type { get; set; }
        
        [ProtoMember(2354)]
        public string parameter2_default { get; set; }
        
        [ProtoMember(2355)]
        public string parameter2_id { get; set; }
        
        [ProtoMember(2356)]
        public string parameter2_title { get; set; }
        
        [ProtoMember(2357)]
        public string parameter2_type { get; set; }
        
        [ProtoMember(2358)]
        public string parameter3_default { get; set; }
        
        [ProtoMember(2359)]
        public string parameter3_id { get; set; }
        
        [ProtoMember(2360)]
        public string parameter3_title { get; set; }
        
        [ProtoMember(2361)]
        public string parameter3_type { get; set; }
        
        [ProtoMember(2362)]
        public string parameter4_default { get; set; }
        
        [ProtoMember(2363)]
        public string parameter4_id { get; set; }
        
        [ProtoMember(2364)]
        public string parameter4_title { get; set; }
        
        [ProtoMember(2365)]
        public string parameter4_type { get; set; }
        
        [ProtoMember(2366)]
        public string parameter5_default { get; set; }
        
        [ProtoMember(2367)]
        public string parameter5_id { get; set; }
        
        [ProtoMember(2368)]
        public string parameter5_title { get; set; }
        
        [ProtoMember(2369)]
        public string parameter5_type { get; set; }
        
        [ProtoMember(2370)]
        public string query_description { get; set; }
        
        [ProtoMember(2371)]
        public string query_name { get; set; }
        
        [ProtoMember(2372)]
        public string query_text { get; set; }
        
        [ProtoMember(2373)]
        public string query_title { get; set; }
        
        [ProtoMember(2374)]
        public string query_type { get; set; }
        
        /// <summary>
        /// Overrides the base class member and is tagged 2375 here. Any code that reads these bytes
        /// must use the same number.
        /// </summary>
        [ProtoMember(2375)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoMember(2376)]
        public string result_structure { get; set; }
        
        /// <summary>
        /// Held as a single string, not a collection, so any list of contracts inside it is encoded
        /// and parsed by callers.
        /// </summary>
        [ProtoMember(2377)]
        public string selected_contracts { get; set; }


		public void SaveToStream(Stream s)
        {
            // Writes at the current position of the caller's stream and leaves the stream open and
            // positioned after the record.
            Serializer.SerializeWithLengthPrefix<CONTRACT_GROUP_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Reads exactly one prefixed record. A second call on the same instance only
            // overwrites the fields present in the second record.
            Serializer.MergeWithLengthPrefix<CONTRACT_GROUP_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
