/*
 * Holds one key/value state entry tied to a user through sync_user_id and the raw user_guid bytes,
 * as a protobuf-net contract tagged between 4944 and 4953. The constructor sets six strings to
 * empty, while user_guid, rec_guid and rec_timestamp start null. Its own serialization path is
 * ToProtoBufByteArray, which produces one Base128 length-prefixed message.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_STATE_USER_dto : DataTransferObject
	{
		public RECORD_STATE_USER_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			govt_only = "";
			keyname = "";
			section = "";
			sync_user_id = "";
			value = "";
			value_type = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream mStream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<RECORD_STATE_USER_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(4944)]
		public string govt_only
		{ get; set; }
		[ProtoMember(4945)]
		public string keyname
		{ get; set; }
		[ProtoMember(4946)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(4947)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(4948)]
		public string section
		{ get; set; }
		[ProtoMember(4949)]
		public string sync_user_id
		{ get; set; }
		[ProtoMember(4951)]
		public byte[] user_guid
		{ get; set; }
		/// <summary>
		/// This property is not tagged, so it is never serialized. It converts user_guid on each
		/// get and returns Guid.Empty when user_guid is null.
		/// </summary>
		public Guid user_guid_GUID
		{
			get
			{
				if (user_guid != null)
				{
					return user_guid.NormalByteArrayToGuid();
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(4952)]
		public string value
		{ get; set; }
		[ProtoMember(4953)]
		public string value_type
		{ get; set; }

	}
}
