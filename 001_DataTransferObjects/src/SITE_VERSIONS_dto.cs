using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SITE_VERSIONS_dto : DataTransferObject
{
	public SITE_VERSIONS_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		contract_id = "";

		group_name = "";

		site_id = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SITE_VERSIONS_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
/// <summary>
/// The members are declared out of tag order (9663, 9664, then 9662). Protobuf-net writes fields
/// sorted by tag, so the byte layout follows the numbers, not this listing.
/// </summary>
[ProtoMember(9663)]
public DateTime? c_date { get; set; }

/// <summary>
/// The int fields start at zero because the constructor sets only the three strings.
/// </summary>
[ProtoMember(9664)]
public int c_export { get; set; }

[ProtoMember(9662)]
public string contract_id { get; set; }

[ProtoMember(9666)]
public DateTime? g_date { get; set; }

[ProtoMember(9667)]
public int g_export { get; set; }

[ProtoMember(9665)]
public string group_name { get; set; }

[ProtoMember(9668)]
public string site_id { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SITE_VERSIONS_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
