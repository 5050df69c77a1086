/*
 * Carries one TABLE_CONTROL_C row as a protobuf-net message. It has four text columns that start
 * as empty strings and use tags 10546–10549. The row is serialized as a Base128 length-prefixed
 * message to a byte array or a caller's stream.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: TABLE_CONTROL_C
	///</summary>
	[ProtoContract]
	public class TABLE_CONTROL_C_dto : DataTransferObject
	{
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.fieldname = "";
			this.key_value = "";
			this.tablename = "";
		}

		public TABLE_CONTROL_C_dto()
		{
			this.SetStandardDefaults();
		}

		/// <summary>
		/// This is the standard method for converting dto to a byte array.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<TABLE_CONTROL_C_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The wire identifies each field by its tag number, not its name. Renumbering a tag stops
		/// bytes already written from loading into that property.
		/// </summary>
		[ProtoMember(10546)]
		public string contract_id { get; set; }
		[ProtoMember(10547)]
		public string fieldname { get; set; }
		[ProtoMember(10548)]
		public string key_value { get; set; }
		[ProtoMember(10549)]
		public string tablename { get; set; }

		public void SaveToStream(Stream s)
		{
			// Each call writes one self-delimited record, so several rows can be written back to
			// back on one stream.
			Serializer.SerializeWithLengthPrefix<TABLE_CONTROL_C_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Reads one prefixed record and merges it into this instance.
			Serializer.MergeWithLengthPrefix<TABLE_CONTROL_C_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
