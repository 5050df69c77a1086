/*
 * Holds one key/value state entry made of section, keyname, value and value_type strings plus
 * govt_only, as a protobuf-net contract. The constructor sets these five strings to empty, while
 * rec_guid and rec_timestamp start null. Serialization always uses Base128 length prefixes, so
 * ToProtoBufByteArray, SaveToStream and LoadFromStream agree on the framing.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_STATE_SYSTEM_dto : DataTransferObject
	{
		public RECORD_STATE_SYSTEM_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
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
			    Serializer.SerializeWithLengthPrefix<RECORD_STATE_SYSTEM_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8548)]
		public string govt_only
		{ get; set; }
		[ProtoMember(8549)]
		public string keyname
		{ get; set; }
		/// <summary>
		/// This property overrides the base record identifier so that it is serialized under this
		/// class's own tag.
		/// </summary>
		[ProtoMember(8550)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8551)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(8552)]
		public string section
		{ get; set; }
		[ProtoMember(8554)]
		public string value
		{ get; set; }
		[ProtoMember(8555)]
		public string value_type
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<RECORD_STATE_SYSTEM_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<RECORD_STATE_SYSTEM_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
