/*
 * Carries one TABLE_CONTROL row as a protobuf-net message. It has five text columns with tags
 * 10541–10545, and each starts as an empty string. SaveToStream and ToProtoBufByteArray produce
 * the same Base128 length-prefixed bytes, and LoadFromStream merges such a record back into an
 * instance.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: TABLE_CONTROL
	///</summary>
	[ProtoContract]
	public class TABLE_CONTROL_dto : DataTransferObject
	{
		/// <summary>
		/// Run by the constructor, so a fresh instance has "" rather than null in every column.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_ref = "";
			this.eroc_code = "";
			this.fieldname = "";
			this.key_value = "";
			this.tablename = "";
		}

		public TABLE_CONTROL_dto()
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
				// The prefix precedes the message in the returned array.
				Serializer.SerializeWithLengthPrefix<TABLE_CONTROL_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10541)]
		public string contract_ref { get; set; }
		[ProtoMember(10542)]
		public string eroc_code { get; set; }
		[ProtoMember(10543)]
		public string fieldname { get; set; }
		[ProtoMember(10544)]
		public string key_value { get; set; }
		[ProtoMember(10545)]
		public string tablename { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TABLE_CONTROL_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Columns missing from the record keep whatever this instance already holds.
			Serializer.MergeWithLengthPrefix<TABLE_CONTROL_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
