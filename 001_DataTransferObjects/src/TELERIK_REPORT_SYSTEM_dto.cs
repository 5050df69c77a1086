/*
 * Carries one TELERIK_REPORT_SYSTEM row as a protobuf-net message with tags 10566–10580. Its text
 * columns start as empty strings. last_updated is a nullable date, and rec_guid and
 * report_template_h hold raw bytes. The row is written as a Base128 length-prefixed message to a
 * byte array or stream and merged back from one.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: TELERIK_REPORT_SYSTEM
	///</summary>
	[ProtoContract]
	public class TELERIK_REPORT_SYSTEM_dto : DataTransferObject
	{
		/// <summary>
		/// Covers every text column of this type so that none starts as null.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.author = "";
			this.base_template = "";
			this.collection_list = "";
			this.report_description = "";
			this.report_menu = "";
			this.report_title = "";
			this.report_type = "";
			this.show_gov_mode = "";
			this.show_ktr_mode = "";
			this.under_construction = "";
		}

		public TELERIK_REPORT_SYSTEM_dto()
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
				Serializer.SerializeWithLengthPrefix<TELERIK_REPORT_SYSTEM_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10566)]
		public string author { get; set; }
		[ProtoMember(10567)]
		public string base_template { get; set; }
		[ProtoMember(10568)]
		public string collection_list { get; set; }
		/// <summary>
		/// Null means no date was set. A null value is written as no field at all.
		/// </summary>
		[ProtoMember(10569)]
		public DateTime? last_updated { get; set; }
		/// <summary>
		/// The override lets this class give rec_guid its own tag.
		/// </summary>
		[ProtoMember(10570)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10571)]
		public string report_description { get; set; }
		[ProtoMember(10572)]
		public string report_menu { get; set; }
		/// <summary>
		/// Template bytes travel inside the message. The tag skips a number before this field, and
		/// tags must not be renumbered once data exists.
		/// </summary>
		[ProtoMember(10574)]
		public byte[] report_template_h { get; set; }
		[ProtoMember(10575)]
		public string report_title { get; set; }
		[ProtoMember(10576)]
		public string report_type { get; set; }
		[ProtoMember(10577)]
		public string show_gov_mode { get; set; }
		[ProtoMember(10578)]
		public string show_ktr_mode { get; set; }
		[ProtoMember(10580)]
		public string under_construction { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TELERIK_REPORT_SYSTEM_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Reads one prefixed message. Repeated calls on one stream walk through consecutive
			// records.
			Serializer.MergeWithLengthPrefix<TELERIK_REPORT_SYSTEM_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
