/*
 * Describes a folder with a parent reference as a protobuf-net contract, serialized as one Base128
 * length-prefixed message through ToProtoBufByteArray or SaveToStream and read back with
 * LoadFromStream.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class MOBILE_CONTRACT_FOLDER_dto:DataTransferObject
	{
		public MOBILE_CONTRACT_FOLDER_dto() {
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.contract_id = "";
			this.folder_title = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				return ms.ToArray();
			}
		}


		[ProtoMember(5052)]
		public string contract_id { get; set; }

		[ProtoMember(5053)]
		public string folder_title { get; set; }

		[ProtoMember(5054)]
		public byte[] parent_guid { get; set; }

		/// <summary>
		/// Not a protobuf member, so it is computed on each read: a null parent_guid gives
		/// Guid.Empty, otherwise the bytes go through GuidExtensions.NormalByteArrayToGuid.
		/// </summary>
		public Guid parent_guid_GUID { get { return (this.parent_guid != null) ? GuidExtensions.NormalByteArrayToGuid(this.parent_guid) : Guid.Empty; } }

		[ProtoMember(5055)]
		public override byte[] rec_guid { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
