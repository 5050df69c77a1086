using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SITES_dto : DataTransferObject
{
	public SITES_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		alt = "";

		alt_email = "";

		alt_opt_in = "";

		alt_phone = "";

		db_version = "";

		ds = "";

		exe_version = "";

		poc = "";

		poc_email = "";

		poc_opt_in = "";

		poc_phone = "";

		servername = "";

		site_id = "";

		site_type = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SITES_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9619)]
public string alt { get; set; }

[ProtoMember(9620)]
public string alt_email { get; set; }

[ProtoMember(9621)]
public string alt_opt_in { get; set; }

[ProtoMember(9622)]
public string alt_phone { get; set; }

[ProtoMember(9623)]
public string db_version { get; set; }

[ProtoMember(9624)]
public string ds { get; set; }

[ProtoMember(9625)]
public string exe_version { get; set; }

[ProtoMember(9626)]
public DateTime? info_updated { get; set; }

[ProtoMember(9627)]
public string poc { get; set; }

[ProtoMember(9628)]
public string poc_email { get; set; }

[ProtoMember(9629)]
public string poc_opt_in { get; set; }

[ProtoMember(9630)]
public string poc_phone { get; set; }

/// <summary>
/// The tags jump from 9630 to 9635 here. Protobuf matches fields by tag, so existing tags must not
/// be reused or renumbered, or stored data will load into the wrong properties.
/// </summary>
[ProtoMember(9635)]
public string servername { get; set; }

[ProtoMember(9636)]
public string site_id { get; set; }

[ProtoMember(9637)]
public string site_type { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merging leaves any property that the stream lacks at its current value.
			ProtoBuf.Serializer.MergeWithLengthPrefix<SITES_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
