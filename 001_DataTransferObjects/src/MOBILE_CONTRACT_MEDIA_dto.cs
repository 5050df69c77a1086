/*
 * Describes one media item attached to a contract, with its file details, raw data in media_data_h
 * and references to a folder and a sync user, as a protobuf-net contract. The constructor empties
 * the seven string fields, while the byte arrays and upload_date start null. Every ProtoMember is
 * written and read as one Base128 length-prefixed message.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class MOBILE_CONTRACT_MEDIA_dto:DataTransferObject
	{
		public MOBILE_CONTRACT_MEDIA_dto() {
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.contract_id = "";
			this.file_ext = "";
			this.file_name = "";
			this.media_type = "";
			this.notes = "";
			this.source_info = "";
			this.title = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				return ms.ToArray();
			}
		}


		[ProtoMember(5056)]
		public string contract_id { get; set; }

		[ProtoMember(5057)]
		public string file_ext { get; set; }

		[ProtoMember(5058)]
		public string file_name { get; set; }

		[ProtoMember(5059)]
		public byte[] folder_gref { get; set; }

		/// <summary>
		/// Read-only view of folder_gref; null bytes map to Guid.Empty, so this property alone
		/// cannot tell a missing reference from an empty one.
		/// </summary>
		public Guid folder_gref_GUID { get { return (this.folder_gref != null) ? GuidExtensions.NormalByteArrayToGuid(this.folder_gref) : Guid.Empty; } }

		[ProtoMember(5061)]
		public byte[] media_data_h { get; set; }

		[ProtoMember(5062)]
		public string media_type { get; set; }

		[ProtoMember(5063)]
		public string notes { get; set; }

		[ProtoMember(5064)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(5065)]
		public string source_info { get; set; }

		[ProtoMember(5066)]
		public byte[] sync_user_guid { get; set; }

		public Guid sync_user_guid_GUID { get { return (this.sync_user_guid != null) ? GuidExtensions.NormalByteArrayToGuid(this.sync_user_guid) : Guid.Empty; } }

		[ProtoMember(5067)]
		public string title { get; set; }

		/// <summary>
		/// Nullable, so an unset upload date stays null instead of taking DateTime.MinValue.
		/// </summary>
		[ProtoMember(5068)]
		public DateTime? upload_date { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
