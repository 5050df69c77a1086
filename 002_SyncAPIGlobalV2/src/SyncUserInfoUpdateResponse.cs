/*
 * Protobuf reply to a user-info update with a result flag and status text, streamed as one Base128
 * length-prefixed record.
 */
using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class SyncUserInfoUpdateResponse : SyncAPIResponseObject, IStreamable
	{

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SyncUserInfoUpdateResponse>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SyncUserInfoUpdateResponse>(s, this, PrefixStyle.Base128);
		}

		[ProtoMember(1, OverwriteList = true)]
		public Boolean ResponseResult { get; set; }

		[ProtoMember(2, OverwriteList = true)]
		public string StatusText { get; set; }
	}
}
