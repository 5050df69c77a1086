/*
 * Links a contract to a mobile user device and a sync user as a protobuf-net contract. String
 * fields start empty, while the two reference byte arrays and rec_guid start null; each reference
 * also has a _GUID property that converts it on read.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class MOBILE_DEVICE_CONTRACT_dto:DataTransferObject
	{
		public MOBILE_DEVICE_CONTRACT_dto() {
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.contract_id = "";
			this.contract_sync_id = "";
			this.fmt_contract_delivery = "";
			this.sync_user_id = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				// ToArray copies the stream contents, so the returned array stays valid after the
				// using block disposes the stream.
				return ms.ToArray();
			}
		}


		[ProtoMember(5069)]
		public string contract_id { get; set; }

		[ProtoMember(5070)]
		public string contract_sync_id { get; set; }

		[ProtoMember(5071)]
		public string fmt_contract_delivery { get; set; }

		[ProtoMember(5072)]
		public byte[] mobile_user_device_guid { get; set; }

		public Guid mobile_user_device_guid_GUID { get { return (this.mobile_user_device_guid != null) ? GuidExtensions.NormalByteArrayToGuid(this.mobile_user_device_guid) : Guid.Empty; } }

		[ProtoMember(5073)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(5074)]
		public byte[] sync_user_guid { get; set; }

		public Guid sync_user_guid_GUID { get { return (this.sync_user_guid != null) ? GuidExtensions.NormalByteArrayToGuid(this.sync_user_guid) : Guid.Empty; } }

		[ProtoMember(5075)]
		public string sync_user_id { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			// Reads one length-prefixed message from the current stream position, so several
			// records saved one after another can be loaded by repeated calls.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
