using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPEC_SEC_04_dto : DataTransferObject
{
	public SPEC_SEC_04_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		active_spec = "";

		sect_name = "";

		section = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPEC_SEC_04_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9675)]
public string active_spec { get; set; }

[ProtoMember(9676)]
public DateTime? last_updated { get; set; }

/// <summary>
/// This override carries its own ProtoMember tag, 9679, and that is the tag this class writes for
/// rec_guid.
/// </summary>
[ProtoMember(9679)]
public override byte[] rec_guid { get; set; }

[ProtoMember(9681)]
public string sect_name { get; set; }

/// <summary>
/// section is tagged 9680 and sect_name 9681, so on the wire section comes before sect_name even
/// though it is declared after it.
/// </summary>
[ProtoMember(9680)]
public string section { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPEC_SEC_04_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
