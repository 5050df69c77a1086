/*
 * Carries one agent record for a site through protobuf serialization. All seven properties are
 * strings, and the constructor sets each one to empty text.
 */
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPS_AGENT_dto : DataTransferObject
{
	public SPS_AGENT_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		agent_code = "";

		agent_name = "";

		agent_type = "";

		eroc_code = "";

		filename = "";

		sequence = "";

		site_id = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			// The length prefix lets several agent records sit back to back in one stream, where
			// LoadFromStream can read them one at a time.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPS_AGENT_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9714)]
public string agent_code { get; set; }

[ProtoMember(9715)]
public string agent_name { get; set; }

[ProtoMember(9716)]
public string agent_type { get; set; }

[ProtoMember(9717)]
public string eroc_code { get; set; }

[ProtoMember(9718)]
public string filename { get; set; }

[ProtoMember(9719)]
public string sequence { get; set; }

[ProtoMember(9720)]
public string site_id { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// For any field absent from the message, a loaded record keeps the constructor's empty
			// string.
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPS_AGENT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
