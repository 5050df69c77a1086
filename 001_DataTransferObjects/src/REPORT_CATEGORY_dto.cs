/*
 * Holds one report category row, linked to a parent and a report_schema_id, as a protobuf-net
 * contract. The constructor sets all six strings to empty, leaving only rec_guid null.
 * ToProtoBufByteArray and SaveToStream emit the same Base128 length-prefixed bytes, and
 * LoadFromStream merges them back.
 */
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class REPORT_CATEGORY_dto : DataTransferObject
	{
		public REPORT_CATEGORY_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			ds = "";
			eroc_code = "";
			name = "";
			parent = "";
			report_category_id = "";
			report_schema_id = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<REPORT_CATEGORY_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8572)]
		public string ds
		{ get; set; }
		[ProtoMember(8573)]
		public string eroc_code
		{ get; set; }
		[ProtoMember(8574)]
		public string name
		{ get; set; }
		/// <summary>
		/// parent is a plain string, and no code here checks that it matches another row's
		/// report_category_id.
		/// </summary>
		[ProtoMember(8575)]
		public string parent
		{ get; set; }
		[ProtoMember(8576)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8577)]
		public string report_category_id
		{ get; set; }
		[ProtoMember(8578)]
		public string report_schema_id
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<REPORT_CATEGORY_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<REPORT_CATEGORY_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
