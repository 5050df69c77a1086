/*
 * Holds one report type row, with its class, headings and titles, as a protobuf-net contract. The
 * constructor sets all seven strings to empty, so only rec_guid starts null. The three
 * serialization methods share one framing, a Base128 varint length written before the message,
 * which lets many records share a stream.
 */
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class REPORT_TYPES_dto : DataTransferObject
	{
		public REPORT_TYPES_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			cm_heading = "";
			eroc_code = "";
			qatitle = "";
			qctitle = "";
			rep_class = "";
			rep_type = "";
			type_ds = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<REPORT_TYPES_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8615)]
		public string cm_heading
		{ get; set; }
		[ProtoMember(8616)]
		public string eroc_code
		{ get; set; }
		/// <summary>
		/// Fields are matched by tag number when reading, so the numbering here must stay as it is
		/// for stored bytes to load.
		/// </summary>
		[ProtoMember(8618)]
		public string qatitle
		{ get; set; }
		[ProtoMember(8620)]
		public string qctitle
		{ get; set; }
		[ProtoMember(8621)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8622)]
		public string rep_class
		{ get; set; }
		[ProtoMember(8623)]
		public string rep_type
		{ get; set; }
		[ProtoMember(8625)]
		public string type_ds
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<REPORT_TYPES_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<REPORT_TYPES_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
