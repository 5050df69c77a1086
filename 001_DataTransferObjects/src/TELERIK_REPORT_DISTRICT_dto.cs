/*
 * Carries one TELERIK_REPORT_DISTRICT row as a protobuf-net message. Its text columns start as
 * empty strings, and rms_custom_collection and the byte-array columns keep the defaults of 0 and
 * null. ProtoMember tags 10550–10565 give each column's wire field number. The row is serialized
 * as a Base128 length-prefixed message, either into a byte array or onto a caller's stream, and is
 * read back by merging.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: TELERIK_REPORT_DISTRICT
	///</summary>
	[ProtoContract]
	public class TELERIK_REPORT_DISTRICT_dto : DataTransferObject
	{
		/// <summary>
		/// Every text column of this type is listed here, so none is null after construction.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.author = "";
			this.base_template = "";
			this.collection_list = "";
			this.eroc_code = "";
			this.report_description = "";
			this.report_menu = "";
			this.report_title = "";
			this.report_type = "";
			this.show_gov_mode = "";
			this.show_ktr_mode = "";
			this.under_construction = "";
		}

		public TELERIK_REPORT_DISTRICT_dto()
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
				Serializer.SerializeWithLengthPrefix<TELERIK_REPORT_DISTRICT_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10550)]
		public string author { get; set; }
		[ProtoMember(10551)]
		public string base_template { get; set; }
		[ProtoMember(10552)]
		public string collection_list { get; set; }
		[ProtoMember(10553)]
		public string eroc_code { get; set; }
		/// <summary>
		/// Overrides the base class property so it is serialized under this class's tag.
		/// </summary>
		[ProtoMember(10554)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10555)]
		public string report_description { get; set; }
		[ProtoMember(10556)]
		public string report_menu { get; set; }
		/// <summary>
		/// Tag numbers skip values here and before under_construction. Gaps are allowed, but each
		/// existing tag must stay fixed for stored bytes to load into the same field.
		/// </summary>
		[ProtoMember(10558)]
		public byte[] report_template_h { get; set; }
		[ProtoMember(10559)]
		public string report_title { get; set; }
		[ProtoMember(10560)]
		public string report_type { get; set; }
		/// <summary>
		/// Plain int, so it reads as 0 when not set.
		/// </summary>
		[ProtoMember(10561)]
		public int rms_custom_collection { get; set; }
		[ProtoMember(10562)]
		public string show_gov_mode { get; set; }
		[ProtoMember(10563)]
		public string show_ktr_mode { get; set; }
		[ProtoMember(10565)]
		public string under_construction { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TELERIK_REPORT_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Overwrites only fields present in the record.
			Serializer.MergeWithLengthPrefix<TELERIK_REPORT_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
