/*
 * Protobuf reply carrying one user's details, written and read as a single Base128 length-prefixed
 * record.
 */
using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
	/// <summary>
	/// SkipConstructor makes protobuf-net create instances without running a constructor.
	/// LoadFromStream merges into this object, so properties absent from the stream keep their
	/// current values.
	/// </summary>
	[ProtoContract(SkipConstructor = true)]
	public class SyncUserInfoGetResponse : SyncAPIResponseObject, IStreamable
	{
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SyncUserInfoGetResponse>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SyncUserInfoGetResponse>(s, this, PrefixStyle.Base128);
		}

		[ProtoMember(1, OverwriteList = true)]
		public Guid UserGuid { get; set; }

		[ProtoMember(2, OverwriteList = true)]
		public string Name { get; set; }

		[ProtoMember(3, OverwriteList = true)]
		public string Email { get; set; }

		[ProtoMember(4, OverwriteList = true)]
		public string RMS_User { get; set; }

		[ProtoMember(5, OverwriteList = true)]
		public string QCS_User { get; set; }

		[ProtoMember(6, OverwriteList = true)]
		public string CertID { get; set; }

		[ProtoMember(7, OverwriteList = true)]
		public int AccountStatus { get; set; }

		[ProtoMember(8, OverwriteList = true)]
		public string StatusText { get; set; }
	}
}
