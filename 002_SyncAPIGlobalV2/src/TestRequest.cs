/*
 * Protobuf test request tagged TestRequest that carries a free-text TestMessage and streams as one
 * Base128 length-prefixed record.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class TestRequest : SyncAPIRequestObject, IStreamable
	{
		public override SyncAPIRequestType RequestType
		{
			get
			{
				return SyncAPIRequestType.TestRequest;
			}
		}

		public override string RequestString
		{
			get
			{
				// Fixed text, independent of TestMessage.
				return "Test Request";
			}
		}

		[ProtoMember(1, OverwriteList = true)]
		public string TestMessage { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TestRequest>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<TestRequest>(s, this, PrefixStyle.Base128);
		}
	}
}
