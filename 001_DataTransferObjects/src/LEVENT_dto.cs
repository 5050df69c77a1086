/*
 * Carries one event record as a protobuf-net contract so it can be written to and read from byte
 * streams. The constructor fills every string field with an empty string, while lag_lead, order_no
 * and rec_guid keep their CLR defaults. ToProtoBufByteArray and SaveToStream write the same
 * length-prefixed form, and LoadFromStream reads that form back.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class LEVENT_dto:DataTransferObject
	{
		public LEVENT_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Runs on construction, before any load, so a string that a later LoadFromStream does not
		/// find in the stream stays empty rather than null.
		/// </summary>
		private void SetStandardDefaults() {
			this.allow_delete = "";
			this.allow_na = "";
			this.always_add = "";
			this.event_code = "";
			this.event_ds = "";
			this.link_event_code = "";
			this.link_type = "";
			this.needtime = "";
			this.office_id = "";
			this.posttonew = "";
			this.subgroup = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				// The Base128 style writes the message length as a varint before the body, so the
				// returned array starts with that length.
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				return ms.ToArray();
			}
		}


		[ProtoMember(5034)]
		public string allow_delete { get; set; }

		[ProtoMember(5035)]
		public string allow_na { get; set; }

		[ProtoMember(5036)]
		public string always_add { get; set; }

		[ProtoMember(5037)]
		public string event_code { get; set; }

		[ProtoMember(5038)]
		public string event_ds { get; set; }

		[ProtoMember(5039)]
		public int lag_lead { get; set; }

		[ProtoMember(5040)]
		public string link_event_code { get; set; }

		[ProtoMember(5041)]
		public string link_type { get; set; }

		[ProtoMember(5042)]
		public string needtime { get; set; }

		[ProtoMember(5043)]
		public string office_id { get; set; }

		[ProtoMember(5044)]
		public Decimal order_no { get; set; }

		[ProtoMember(5045)]
		public string posttonew { get; set; }

		[ProtoMember(5046)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(5047)]
		public string subgroup { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
