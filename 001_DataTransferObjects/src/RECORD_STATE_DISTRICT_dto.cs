/*
 * Holds one key/value state entry scoped by eroc_code, serialized with protobuf-net as a Base128
 * length-prefixed message. The constructor sets all six string properties to empty, while rec_guid
 * and rec_timestamp start null. SaveToStream writes at the stream's current position, so several
 * entries can be appended to one stream and read back in the same order by repeated LoadFromStream
 * calls.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_STATE_DISTRICT_dto : DataTransferObject
	{
		public RECORD_STATE_DISTRICT_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			eroc_code = "";
			govt_only = "";
			keyname = "";
			section = "";
			value = "";
			value_type = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<RECORD_STATE_DISTRICT_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8530)]
		public string eroc_code
		{ get; set; }
		[ProtoMember(8531)]
		public string govt_only
		{ get; set; }
		[ProtoMember(8532)]
		public string keyname
		{ get; set; }
		[ProtoMember(8533)]
		public override byte[] rec_guid
		{ get; set; }
		/// <summary>
		/// The timestamp is nullable, so a record without one writes no field here and reads back
		/// as null.
		/// </summary>
		[ProtoMember(8534)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(8535)]
		public string section
		{ get; set; }
		[ProtoMember(8537)]
		public string value
		{ get; set; }
		[ProtoMember(8538)]
		public string value_type
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<RECORD_STATE_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<RECORD_STATE_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
