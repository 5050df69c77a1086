/*
 * Holds one key/value state entry scoped by office_id, as a protobuf-net contract. The constructor
 * sets all six strings to empty, so a fresh instance has non-null text fields while rec_guid and
 * rec_timestamp stay null. ToProtoBufByteArray returns the same length-prefixed bytes that
 * SaveToStream would write, so LoadFromStream can read either output.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_STATE_OFFICE_dto : DataTransferObject
	{
		public RECORD_STATE_OFFICE_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			govt_only = "";
			keyname = "";
			office_id = "";
			section = "";
			value = "";
			value_type = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<RECORD_STATE_OFFICE_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8539)]
		public string govt_only
		{ get; set; }
		[ProtoMember(8540)]
		public string keyname
		{ get; set; }
		[ProtoMember(8541)]
		public string office_id
		{ get; set; }
		[ProtoMember(8542)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8543)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(8544)]
		public string section
		{ get; set; }
		[ProtoMember(8546)]
		public string value
		{ get; set; }
		[ProtoMember(8547)]
		public string value_type
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<RECORD_STATE_OFFICE_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// When an instance is reused, merging keeps any field from the previous load that the
			// new message lacks.
			Serializer.MergeWithLengthPrefix<RECORD_STATE_OFFICE_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
