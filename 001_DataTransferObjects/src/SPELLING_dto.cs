/*
 * Carries a single emp_id_no string through protobuf serialization with Base128 length-prefixed
 * framing.
 */
using SOLRITRA.SimpleLib;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
[ProtoContract]
public class SPELLING_dto : DataTransferObject
{
	public SPELLING_dto() { SetStandardDefaults(); }
	
	private void SetStandardDefaults() {

		// Starting as empty text rather than null means the property is not null on a freshly
		// constructed instance.
		emp_id_no = "";

	}
	
	public override byte[] ToProtoBufByteArray()
	{
		using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<SPELLING_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
			return ms.ToArray();
		}
	}
	
[ProtoMember(9708)]
public string emp_id_no { get; set; }


		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Reads one message and merges it into this instance.
			ProtoBuf.Serializer.MergeWithLengthPrefix<SPELLING_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
}
}
