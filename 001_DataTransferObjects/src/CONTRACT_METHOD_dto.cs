/*
 * Maps a contracting method code to its display title as a small protobuf-net message. Both
 * strings start empty. The record is written or read in the same Base128 length-prefixed form
 * through the byte-array and stream methods.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_METHOD_dto : DataTransferObject
    {
        public CONTRACT_METHOD_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            cont_method = "";
            method_title = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            // The Base128 prefix is a varint of the body length: a body under 128 bytes costs
	            // one prefix byte, and 128 to 16383 bytes costs two.
	            Serializer.SerializeWithLengthPrefix<CONTRACT_METHOD_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        [ProtoMember(2388)]
        public string cont_method { get; set; }
        
        [ProtoMember(2389)]
        public string method_title { get; set; }
        
        [ProtoMember(2390)]
        public override byte[] rec_guid { get; set; }


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_METHOD_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Expects data written by SaveToStream or ToProtoBufByteArray. Data without the length
            // prefix would be read with the wrong framing.
            Serializer.MergeWithLengthPrefix<CONTRACT_METHOD_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
