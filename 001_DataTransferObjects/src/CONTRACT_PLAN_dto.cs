/*
 * Links a contract to a file and a template as a protobuf-net message. The three id strings start
 * empty while rec_guid stays null. The class exposes the usual length-prefixed byte-array and
 * stream round trip.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_PLAN_dto : DataTransferObject
    {
        public CONTRACT_PLAN_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Only the three string ids are defaulted, so a record that omits them still loads with
        /// empty strings rather than null.
        /// </summary>
        private void SetStandardDefaults()
        {
            contract_id = "";
            file_id = "";
            template_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_PLAN_dto>(stream, this, PrefixStyle.Base128);
	            return stream.ToArray();
			}
        }

        [ProtoMember(2392)]
        public string contract_id { get; set; }
        
        [ProtoMember(2393)]
        public string file_id { get; set; }
        
        [ProtoMember(2394)]
        public override byte[] rec_guid { get; set; }
        
        /// <summary>
        /// Tagged 2396 while 2395 is not used. Tags, not declaration order, decide which property a
        /// wire field fills.
        /// </summary>
        [ProtoMember(2396)]
        public string template_id { get; set; }


		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<CONTRACT_PLAN_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Reads one prefixed record into this instance, leaving the stream positioned after it
            // for the next call.
            Serializer.MergeWithLengthPrefix<CONTRACT_PLAN_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
