/*
 * Carries one stored asset record as a protobuf-net message with tags 954 to 962: binary data,
 * descriptive strings, an update time and two byte-array identifiers. It uses the same Base128
 * length-prefix framing for writing and merging as the contract message.
 */
using System;
using System.Linq;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using SOLRITRA.SimpleLib; // required for MemoryStreamProvider
using System.Linq.Expressions;

namespace DataTransferObjects
{
	[ProtoContract]
	public class ASSET_STORE_ITEM_dto : DataTransferObject
	{
		public ASSET_STORE_ITEM_dto()
			: base()
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Only the five strings are blanked. The byte-array properties stay null until assigned.
		/// </summary>
		void SetStandardDefaults()
		{
				asset_type = "";
				author = "";
				description = "";
				source_district = "";
				title = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<ASSET_STORE_ITEM_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region fields

		[ProtoMember(954)]
		public byte[] asset_data_h { get; set; }

		[ProtoMember(955)]
		public string asset_type { get; set; }

		[ProtoMember(956)]
		public string author { get; set; }

		[ProtoMember(957)]
		public string description { get; set; }

		[ProtoMember(958)]
		public DateTime? last_updated_utc { get; set; }

		/// <summary>
		/// Overrides the base class's rec_guid so this class can give it its own tag, 959.
		/// </summary>
		[ProtoMember(959)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(960)]
		public string source_district { get; set; }

		[ProtoMember(961)]
		public byte[] source_guid { get; set; }
		/// <summary>
		/// Has no tag, so it is never serialized. It returns Guid.Empty when source_guid is null;
		/// otherwise it returns the extension helper's conversion of the bytes.
		/// </summary>
		public Guid source_guid_GUID
		{
			get
			{
				if (source_guid == null)
					return Guid.Empty;
				else
					return source_guid.NormalByteArrayToGuid();
			}
		}

		[ProtoMember(962)]
		public string title { get; set; }


		#endregion

		#region subclass support
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<ASSET_STORE_ITEM_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merges into this instance, so the null byte arrays and blank strings remain wherever
			// the message lacks a field.
			ProtoBuf.Serializer.MergeWithLengthPrefix<ASSET_STORE_ITEM_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}


		#endregion

	}


}
