/*
 * Associates a contract with a report type code as a protobuf-net message. Both strings start
 * empty. The record is written and read as a single Base128 length-prefixed message through the
 * byte-array and stream methods.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_REPORT_TYPES_dto : DataTransferObject
    {
        public CONTRACT_REPORT_TYPES_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            rep_type = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_REPORT_TYPES_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        [ProtoMember(2397)]
        public string contract_id { get; set; }
        
        /// <summary>
        /// Tagged 2400, so tags 2398 and 2399 are not mapped here. Input fields with those tags are
        /// skipped during a load rather than failing it.
        /// </summary>
        [ProtoMember(2400)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoMember(2401)]
        public string rep_type { get; set; }


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_REPORT_TYPES_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Merges into the existing instance. Call it on a fresh object when earlier values
            // must not survive a record that omits them.
            Serializer.MergeWithLengthPrefix<CONTRACT_REPORT_TYPES_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
