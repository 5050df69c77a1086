using System;
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPEC_SEC_UFGS_UPDATES_dto : DataTransferObject
{
	public SPEC_SEC_UFGS_UPDATES_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		active_spec = "";

		sect_name = "";

		section = "";

		update_section = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPEC_SEC_UFGS_UPDATES_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9701)]
public string active_spec { get; set; }

[ProtoMember(9702)]
public DateTime? last_updated { get; set; }

[ProtoMember(9703)]
public override byte[] rec_guid { get; set; }

/// <summary>
/// Tag 9706 is unused in this class: sect_name is 9705 and update_section is 9707. Any new field
/// must take a tag this class does not already use.
/// </summary>
[ProtoMember(9705)]
public string sect_name { get; set; }

[ProtoMember(9704)]
public string section { get; set; }

[ProtoMember(9707)]
public string update_section { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Expects bytes framed the way SaveToStream or ToProtoBufByteArray writes them.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPEC_SEC_UFGS_UPDATES_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
