using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPEC_SEC_LIBRARY_dto : DataTransferObject
{
	public SPEC_SEC_LIBRARY_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		// is_active is text, not a bool, and it starts empty like the other three strings.
		is_active = "";

		section = "";

		section_ds = "";

		section_title = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPEC_SEC_LIBRARY_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9694)]
public string is_active { get; set; }

[ProtoMember(9695)]
public DateTime? last_updated { get; set; }

[ProtoMember(9696)]
public override byte[] rec_guid { get; set; }

[ProtoMember(9697)]
public string section { get; set; }

[ProtoMember(9698)]
public string section_ds { get; set; }

[ProtoMember(9699)]
public string section_title { get; set; }

/// <summary>
/// year is a decimal. Protobuf-net writes decimals in its own bcl layout rather than as a native
/// protobuf scalar, so readers outside protobuf-net need that layout to decode this field.
/// </summary>
[ProtoMember(9700)]
public decimal year { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPEC_SEC_LIBRARY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
