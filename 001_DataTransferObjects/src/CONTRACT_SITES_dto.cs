/*
 * Records a contract's site link, including a clins_balanced flag and export notes, as a
 * protobuf-net message. All four strings start empty. The byte-array and stream methods write the
 * same length-prefixed record that LoadFromStream reads back.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_SITES_dto : DataTransferObject
    {
        public CONTRACT_SITES_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            // The flag is kept as a string, so its allowed values are whatever callers store. The
            // default is an empty string, not false.
            clins_balanced = "";
            contract_id = "";
            export_notes = "";
            site_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_SITES_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        [ProtoMember(2403)]
        public string clins_balanced { get; set; }
        
        [ProtoMember(2404)]
        public string contract_id { get; set; }
        
        [ProtoMember(2405)]
        public string export_notes { get; set; }
        
        /// <summary>
        /// Tag 2410 follows 2405, leaving 2406 to 2409 unused by this class. Reusing those numbers
        /// for new members would change how existing data is read.
        /// </summary>
        [ProtoMember(2410)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoMember(2411)]
        public string site_id { get; set; }


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_SITES_dto>(s, this, PrefixStyle.Base128);
        }


        /// <summary>
        /// One call consumes exactly one record, since the varint prefix tells the reader how many
        /// bytes belong to it.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CONTRACT_SITES_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
