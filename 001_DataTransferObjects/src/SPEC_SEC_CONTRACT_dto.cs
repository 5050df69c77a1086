/*
 * Carries one specification section entry for a contract through protobuf serialization. The five
 * strings start empty, and rec_guid stays null until it is set or loaded.
 */
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPEC_SEC_CONTRACT_dto : DataTransferObject
{
	public SPEC_SEC_CONTRACT_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		active_spec = "";

		contract_id = "";

		sec_name = "";

		sec_type = "";

		section = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPEC_SEC_CONTRACT_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9683)]
public string active_spec { get; set; }

[ProtoMember(9684)]
public string contract_id { get; set; }

/// <summary>
/// rec_guid has no default. Protobuf-net skips null members, so serializing a fresh instance leaves
/// this field out of the bytes.
/// </summary>
[ProtoMember(9689)]
public override byte[] rec_guid { get; set; }

[ProtoMember(9691)]
public string sec_name { get; set; }

[ProtoMember(9692)]
public string sec_type { get; set; }

[ProtoMember(9690)]
public string section { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merging into a reused instance keeps any value the stream lacks, so use a new or
			// cleared instance for each record.
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPEC_SEC_CONTRACT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
