/*
 * Holds a note record with parent and user references and a sync_user_id, as a protobuf-net
 * contract whose tags lie between 4900 and 4908. The constructor sets four strings to empty, while
 * the byte arrays and rec_timestamp start null. Its own serialization path is ToProtoBufByteArray,
 * which writes one Base128 length-prefixed message.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_NOTE_USER_dto : DataTransferObject
	{
		public RECORD_NOTE_USER_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			govt_only = "";
			note = "";
			parent_table = "";
			sync_user_id = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream mStream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<RECORD_NOTE_USER_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		/// <summary>
		/// Each field is identified on the wire by its ProtoMember number, not its property name.
		/// Renumbering a field breaks the reading of bytes written earlier.
		/// </summary>
		[ProtoMember(4900)]
		public string govt_only
		{ get; set; }
		[ProtoMember(4901)]
		public string note
		{ get; set; }
		[ProtoMember(4902)]
		public byte[] parent_guid
		{ get; set; }
		public Guid parent_guid_GUID
		{
			get
			{
				if (parent_guid != null)
				{
					return parent_guid.NormalByteArrayToGuid();
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(4903)]
		public string parent_table
		{ get; set; }
		[ProtoMember(4904)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(4905)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(4906)]
		public string sync_user_id
		{ get; set; }
		[ProtoMember(4908)]
		public byte[] user_guid
		{ get; set; }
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

	}
}
