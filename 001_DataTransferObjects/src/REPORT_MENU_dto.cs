/*
 * Holds one report menu item, with its title, type, status, order and parent_category_id, as a
 * protobuf-net contract. The constructor sets the nine strings to empty, while item_order starts
 * at 0 and rec_guid at null. SaveToStream writes a Base128 length-prefixed message at the stream's
 * position, so items can be appended in sequence and read back one per LoadFromStream call.
 */
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class REPORT_MENU_dto : DataTransferObject
	{
		public REPORT_MENU_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			app_name = "";
			developer_id = "";
			eroc_code = "";
			id = "";
			item_status = "";
			item_title = "";
			item_type = "";
			parent_category_id = "";
			remarks = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<REPORT_MENU_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8580)]
		public string app_name
		{ get; set; }
		[ProtoMember(8581)]
		public string developer_id
		{ get; set; }
		[ProtoMember(8582)]
		public string eroc_code
		{ get; set; }
		[ProtoMember(8583)]
		public string id
		{ get; set; }
		/// <summary>
		/// This int gets no default from the constructor, so every unassigned item has order 0 and
		/// nothing here breaks ties.
		/// </summary>
		[ProtoMember(8584)]
		public int item_order
		{ get; set; }
		[ProtoMember(8585)]
		public string item_status
		{ get; set; }
		[ProtoMember(8586)]
		public string item_title
		{ get; set; }
		[ProtoMember(8587)]
		public string item_type
		{ get; set; }
		[ProtoMember(8588)]
		public string parent_category_id
		{ get; set; }
		[ProtoMember(8593)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8594)]
		public string remarks
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<REPORT_MENU_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<REPORT_MENU_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
