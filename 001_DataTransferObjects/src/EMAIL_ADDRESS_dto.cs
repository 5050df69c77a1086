/*
 * Represents one email address entry, with four text members and rec_guid, as a protobuf-net
 * contract. It can be turned into bytes, written to a stream or merged from one, each time with a
 * varint length prefix.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class EMAIL_ADDRESS_dto : DataTransferObject
        {
        public EMAIL_ADDRESS_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        // The defaults keep code, contract_id, destination and email non-null, so a merge from a
        // message that lacks one of them still leaves "".
        this.code = "";
		this.contract_id = "";
		this.destination = "";
		this.email = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            return m.ToArray();
        }
        }

        		[ProtoMember(3420)]
		public string  code { get; set; }
		[ProtoMember(3421)]
		public string  contract_id { get; set; }
		[ProtoMember(3422)]
		public string  destination { get; set; }
		[ProtoMember(3423)]
		public string  email { get; set; }
		/// <summary>
		/// The tag for rec_guid must stay fixed, because stored records locate the value by this
		/// number.
		/// </summary>
		[ProtoMember(3424)]
		public override byte[] rec_guid { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
