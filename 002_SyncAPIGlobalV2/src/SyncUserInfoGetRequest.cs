/*
 * Protobuf request that asks for a user's information by CertID. RequestType marks it as
 * SyncUserInfoGet, and RequestString is just the CertID. SaveToStream and LoadFromStream write and
 * merge one Base128 length-prefixed record.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class SyncUserInfoGetRequest : SyncAPIRequestObject, IStreamable
	{
		public override SyncAPIRequestType RequestType
		{
			get
			{
				return SyncAPIRequestType.SyncUserInfoGet;
			}
		}

		public override string RequestString
		{
			get
			{
				return CertID;
			}
		}

		[ProtoMember(1, OverwriteList = true)]
		public string CertID
		{
			get;
			set;
		}

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SyncUserInfoGetRequest>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SyncUserInfoGetRequest>(s, this, PrefixStyle.Base128);
		}
	}
}
