using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SITE_TABLES_dto : DataTransferObject
{
	public SITE_TABLES_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		contract_id = "";

		group_cs = "";

		group_gs = "";

		group_name = "";

		proposed_cs = "";

		proposed_gs = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SITE_TABLES_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
/// <summary>
/// Protobuf identifies this field by tag 9650, not by its name. Renaming the property leaves stored
/// bytes readable, but changing the tag does not.
/// </summary>
[ProtoMember(9650)]
public string contract_id { get; set; }

[ProtoMember(9651)]
public DateTime? group_cd { get; set; }

[ProtoMember(9652)]
public int group_ce { get; set; }

[ProtoMember(9653)]
public string group_cs { get; set; }

[ProtoMember(9654)]
public DateTime? group_gd { get; set; }

[ProtoMember(9655)]
public int group_ge { get; set; }

[ProtoMember(9656)]
public int group_gi { get; set; }

[ProtoMember(9657)]
public int group_gp { get; set; }

[ProtoMember(9658)]
public string group_gs { get; set; }

[ProtoMember(9659)]
public string group_name { get; set; }

[ProtoMember(9660)]
public string proposed_cs { get; set; }

[ProtoMember(9661)]
public string proposed_gs { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Reads exactly one length-prefixed message, starting at the stream's current
			// position.
			ProtoBuf.Serializer.MergeWithLengthPrefix<SITE_TABLES_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
