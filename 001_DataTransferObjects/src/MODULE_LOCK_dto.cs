/*
 * Records a lock held on one record of a table, with the session, token, user and contract tied to
 * it, as a protobuf-net contract. Strings default to empty, while lock_id is 0 and insert_time is
 * null until set or loaded. It is written and read as one Base128 length-prefixed message.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class MODULE_LOCK_dto:DataTransferObject
	{
		public MODULE_LOCK_dto() {
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.contract_ref = "";
			this.db_user_id = "";
			this.emp_id_no = "";
			this.lock_table = "";
			this.record_id = "";
			this.session_id = "";
			this.token_id = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				return ms.ToArray();
			}
		}


		[ProtoMember(5087)]
		public string contract_ref { get; set; }

		[ProtoMember(5088)]
		public string db_user_id { get; set; }

		[ProtoMember(5089)]
		public string emp_id_no { get; set; }

		[ProtoMember(5090)]
		public DateTime? insert_time { get; set; }

		[ProtoMember(5091)]
		public int lock_id { get; set; }

		[ProtoMember(5092)]
		public string lock_table { get; set; }

		[ProtoMember(5093)]
		public byte[] lock_table_guid { get; set; }

		/// <summary>
		/// Guid.Empty here means lock_table_guid is null.
		/// </summary>
		public Guid lock_table_guid_GUID { get { return (this.lock_table_guid != null) ? GuidExtensions.NormalByteArrayToGuid(this.lock_table_guid) : Guid.Empty; } }

		/// <summary>
		/// rec_guid uses tag 5095 and record_id uses 5094; protobuf-net matches fields by these
		/// tags, not by declaration order, so the numbers must stay unchanged for saved data to
		/// load.
		/// </summary>
		[ProtoMember(5095)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(5094)]
		public string record_id { get; set; }

		[ProtoMember(5096)]
		public string session_id { get; set; }

		[ProtoMember(5097)]
		public byte[] sync_user_guid { get; set; }

		public Guid sync_user_guid_GUID { get { return (this.sync_user_guid != null) ? GuidExtensions.NormalByteArrayToGuid(this.sync_user_guid) : Guid.Empty; } }

		[ProtoMember(5098)]
		public string token_id { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
