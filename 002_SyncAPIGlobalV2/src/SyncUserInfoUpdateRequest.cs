/*
 * Protobuf request tagged SyncUserInfoUpdate that carries a user's details. Its tags 1 to 7 match
 * the same-named fields of the get response, and it adds district, session and staff fields. It
 * streams as one Base128 length-prefixed record.
 */
using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
	[ProtoContract(SkipConstructor = true)]
	public class SyncUserInfoUpdateRequest : SyncAPIRequestObject, IStreamable
	{
		public override SyncAPIRequestType RequestType
		{
			get
			{
				return SyncAPIRequestType.SyncUserInfoUpdate;
			}
		}

		public override string RequestString
		{
			get
			{
				// Joins the parts without checks, and null parts concatenate as empty text. For
				// example, Name "X", RMS_User "r1" and QCS_User null give "X RMS:r1 QCS:".
				return Name + " RMS:" + RMS_User + " QCS:" + QCS_User;
			}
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
		public SyncID DistrictSyncID { get; set; }

		[ProtoMember(9, OverwriteList = true)]
		public string SessionMode { get; set; }

		[ProtoMember(10, OverwriteList = true)]
		public int SessionWavID { get; set; }


		[ProtoMember(11, OverwriteList = true)]
		public Guid StaffGuid { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SyncUserInfoUpdateRequest>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SyncUserInfoUpdateRequest>(s, this, PrefixStyle.Base128);
		}
	}
}
