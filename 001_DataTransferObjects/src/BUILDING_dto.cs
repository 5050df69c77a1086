/*
 * Holds a building record with three string fields and a rec_guid as a protobuf-net contract. The
 * constructor sets all three strings to empty. ToProtoBufByteArray and SaveToStream write the
 * object with a Base128 length prefix, and LoadFromStream reads it back by merging into the
 * current values.
 */
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class BUILDING_dto : DataTransferObject
    {
        public BUILDING_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            building_no = "" ;
            contract_id = "" ;
            facility_id = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<BUILDING_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1503)]
        public string building_no {get; set;}
        
		[ProtoMember(1504)]
        public string contract_id {get; set;}
        
		[ProtoMember(1505)]
        public string facility_id {get; set;}
        
		[ProtoMember(1506)]
        public override byte[] rec_guid {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<BUILDING_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Because this is a merge, a string absent from the message keeps its empty default
        /// instead of becoming null.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<BUILDING_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
