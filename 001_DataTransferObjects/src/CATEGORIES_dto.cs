/*
 * Carries a category with cat_id, cat_name, cat_type and eroc_code strings plus a rec_guid as a
 * protobuf-net contract, saved and loaded in Base128 length-prefixed form. The constructor sets
 * the four strings to empty.
 */
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CATEGORIES_dto : DataTransferObject
    {
        public CATEGORIES_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            cat_id = "" ;
            cat_name = "" ;
            cat_type = "" ;
            eroc_code = "" ;
        }
        
        /// <summary>
        /// The returned array starts with the length prefix, just like SaveToStream output, so it
        /// can be written to a stream and read back with LoadFromStream.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CATEGORIES_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1574)]
        public string cat_id {get; set;}
        
		[ProtoMember(1575)]
        public string cat_name {get; set;}
        
		[ProtoMember(1576)]
        public string cat_type {get; set;}
        
		[ProtoMember(1577)]
        public string eroc_code {get; set;}
        
		[ProtoMember(1578)]
        public override byte[] rec_guid {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CATEGORIES_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CATEGORIES_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
