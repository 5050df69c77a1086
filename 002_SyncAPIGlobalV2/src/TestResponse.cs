/*
 * Protobuf test reply whose public field ResponseMessage is stored under tag 2, streamed as one
 * Base128 length-prefixed record.
 */
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class TestResponse : SyncAPIResponseObject, IStreamable
	{
		[ProtoMember(2, OverwriteList = true)]
		public string ResponseMessage;

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TestResponse>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<TestResponse>(s, this, PrefixStyle.Base128);
		}
	}
}
