/*
 * Describes a registered mobile device of a sync user, including phone number, verification fields
 * and key bytes, as a protobuf-net contract. The constructor sets the five string fields to empty,
 * while created and the byte arrays reg_key, user_key, public_id, sync_user_guid and rec_guid
 * start null. Only public_id and sync_user_guid get a _GUID conversion property.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class MOBILE_USER_DEVICE_dto:DataTransferObject
	{
		public MOBILE_USER_DEVICE_dto() {
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.device_name = "";
			this.phone_number = "";
			this.sync_user_id = "";
			this.verification_code = "";
			this.verified = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				return ms.ToArray();
			}
		}


		[ProtoMember(5076)]
		public DateTime? created { get; set; }

		[ProtoMember(5077)]
		public string device_name { get; set; }

		[ProtoMember(5078)]
		public string phone_number { get; set; }

		[ProtoMember(5079)]
		public byte[] public_id { get; set; }

		/// <summary>
		/// Returns Guid.Empty when public_id is null; any non-null array is passed as is to
		/// GuidExtensions.NormalByteArrayToGuid, with no length check here.
		/// </summary>
		public Guid public_id_GUID { get { return (this.public_id != null) ? GuidExtensions.NormalByteArrayToGuid(this.public_id) : Guid.Empty; } }

		[ProtoMember(5080)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(5081)]
		public byte[] reg_key { get; set; }

		[ProtoMember(5082)]
		public byte[] sync_user_guid { get; set; }

		public Guid sync_user_guid_GUID { get { return (this.sync_user_guid != null) ? GuidExtensions.NormalByteArrayToGuid(this.sync_user_guid) : Guid.Empty; } }

		[ProtoMember(5083)]
		public string sync_user_id { get; set; }

		[ProtoMember(5084)]
		public byte[] user_key { get; set; }

		[ProtoMember(5085)]
		public string verification_code { get; set; }

		[ProtoMember(5086)]
		public string verified { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
