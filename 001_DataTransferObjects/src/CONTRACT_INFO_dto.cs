/*
 * Pairs a contract id and title with an optional binary payload as a protobuf-net message. Strings
 * start empty and the payload starts null. It serializes to or from a length-prefixed record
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
    public class CONTRACT_INFO_dto : DataTransferObject
    {
        public CONTRACT_INFO_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            title = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_INFO_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        /// <summary>
        /// Not reset by SetStandardDefaults, so it stays null until assigned or loaded. No Guid
        /// helper exists for it.
        /// </summary>
        [ProtoMember(2379)]
        public byte[] blob_data_h { get; set; }
        
        [ProtoMember(2380)]
        public string contract_id { get; set; }
        
        [ProtoMember(2381)]
        public override byte[] rec_guid { get; set; }
        
        /// <summary>
        /// Tagged 2383, skipping 2382. A field with tag 2382 in incoming data is not mapped to any
        /// member here and is skipped when reading.
        /// </summary>
        [ProtoMember(2383)]
        public string title { get; set; }


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_INFO_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Fields missing from the record keep their constructor defaults, such as an empty
            // title.
            Serializer.MergeWithLengthPrefix<CONTRACT_INFO_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
