/*
 * Protobuf request describing a transaction package: a sync ID, a WavID, the package file name and
 * ID, the IDs of its parts and a hash. It is tagged TransactionPackage and streamed as one Base128
 * length-prefixed record.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class TransactionPackageRequest : SyncAPIRequestObject, IStreamable
	{
		[ProtoMember(1, OverwriteList = true)]
		public string SyncID;

		[ProtoMember(2, OverwriteList = true)]
		public int WavID;

		[ProtoMember(3, OverwriteList = true)]
		public string FileName;

		[ProtoMember(4, OverwriteList = true)]
		public Guid PackageID;

		/// <summary>
		/// OverwriteList makes a LoadFromStream merge replace this list instead of appending to it.
		/// </summary>
		[ProtoMember(5, OverwriteList = true)]
		public List<Guid> PackageParts;

		[ProtoMember(6, OverwriteList = true)]
		public Hash PackageHash;

		public override SyncAPIRequestType RequestType
		{
			get
			{
				return SyncAPIRequestType.TransactionPackage;
			}
		}

		public override string RequestString
		{
			get
			{
				return this.SyncID + ":" + this.FileName;
			}
		}

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TransactionPackageRequest>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<TransactionPackageRequest>(s, this, PrefixStyle.Base128);
		}

		public Guid PackageGuid
		{
			get
			{
				// Parses the last 32 characters of FileName as a hex GUID, so a name ending in 32
				// hex digits yields that GUID. A shorter name makes Substring throw
				// ArgumentOutOfRangeException, and a null name throws NullReferenceException.
				return HexConvert.FromHexToGuid(FileName.Substring(FileName.Length - 32));
			}
		}
	}
}
