/*
 * Protobuf reply to a transaction package that carries a package number under tag 1, streamed as
 * one Base128 length-prefixed record.
 */
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class TransactionPackageResponse : SyncAPIResponseObject, IStreamable
	{
		[ProtoMember(1, OverwriteList = true)]
		public int PackageNo;

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TransactionPackageResponse>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<TransactionPackageResponse>(s, this, PrefixStyle.Base128);
		}
	}
}
