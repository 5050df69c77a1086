/*
 * Carries a single spelling_lib_id string through protobuf serialization, framed with a Base128
 * length prefix.
 */
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPELLING_LIB_dto : DataTransferObject
{
	public SPELLING_LIB_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		spelling_lib_id = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPELLING_LIB_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			// ToArray copies the written bytes, prefix included, before the stream is disposed.
			return ms.ToArray();
		}
	}
	
[ProtoMember(9712)]
public string spelling_lib_id { get; set; }


		public void SaveToStream(Stream s)
		{
			// Writes the same bytes as ToProtoBufByteArray, but directly into the given stream.
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPELLING_LIB_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
