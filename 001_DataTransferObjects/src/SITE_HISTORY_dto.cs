using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SITE_HISTORY_dto : DataTransferObject
{
	public SITE_HISTORY_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		contract_ref = "";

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
			// Takes a stream from MemoryStreamProvider and copies its contents out with ToArray
			// before the using block disposes it.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SITE_HISTORY_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9638)]
public string contract_ref { get; set; }

[ProtoMember(9639)]
public DateTime? group_cd { get; set; }

[ProtoMember(9640)]
public int group_ce { get; set; }

[ProtoMember(9641)]
public string group_cs { get; set; }

[ProtoMember(9642)]
public DateTime? group_gd { get; set; }

[ProtoMember(9643)]
public int group_ge { get; set; }

[ProtoMember(9644)]
public int group_gi { get; set; }

[ProtoMember(9645)]
public int group_gp { get; set; }

[ProtoMember(9646)]
public string group_gs { get; set; }

[ProtoMember(9647)]
public string group_name { get; set; }

[ProtoMember(9648)]
public string proposed_cs { get; set; }

[ProtoMember(9649)]
public string proposed_gs { get; set; }


		/// <summary>
		/// Writes at the caller's stream position and does not close the stream, so records can be
		/// appended one after another.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SITE_HISTORY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
