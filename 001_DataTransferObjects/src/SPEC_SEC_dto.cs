/*
 * Carries a section code and name, along with its rec_guid, through protobuf serialization using
 * Base128 length-prefixed messages.
 */
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPEC_SEC_dto : DataTransferObject
{
	public SPEC_SEC_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		sect_name = "";

		section = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPEC_SEC_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
/// <summary>
/// rec_guid is tagged 9671 here, while the other spec section classes give their rec_guid overrides
/// different tags. Bytes therefore decode correctly only with the class that wrote them.
/// </summary>
[ProtoMember(9671)]
public override byte[] rec_guid { get; set; }

[ProtoMember(9673)]
public string sect_name { get; set; }

[ProtoMember(9672)]
public string section { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPEC_SEC_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
