/*
 * Carries an entry with eroc_code, fl_code and fl_name strings plus a rec_guid as a protobuf-net
 * contract, saved and loaded in Base128 length-prefixed form. It shares only eroc_code with
 * CATEGORIES_dto, and its tags are its own.
 */
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CATEGORY_dto : DataTransferObject
    {
        public CATEGORY_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            eroc_code = "" ;
            fl_code = "" ;
            fl_name = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CATEGORY_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1580)]
        public string eroc_code {get; set;}
        
		[ProtoMember(1581)]
        public string fl_code {get; set;}
        
		[ProtoMember(1582)]
        public string fl_name {get; set;}
        
		[ProtoMember(1585)]
        public override byte[] rec_guid {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CATEGORY_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Each call reads one message from the current position, so records saved back to back
        /// come back in the same order.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CATEGORY_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
