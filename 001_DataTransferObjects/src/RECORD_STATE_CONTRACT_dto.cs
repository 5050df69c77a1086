/*
 * Holds one key/value state entry scoped by contract_id, as a protobuf-net contract, with section,
 * keyname, value and value_type all stored as strings. The constructor sets all six strings to
 * empty, so only rec_guid and rec_timestamp start null. ToProtoBufByteArray and SaveToStream
 * produce the same Base128 length-prefixed bytes, which LoadFromStream merges back.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_STATE_CONTRACT_dto : DataTransferObject
	{
		public RECORD_STATE_CONTRACT_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			contract_id = "";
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
			    Serializer.SerializeWithLengthPrefix<RECORD_STATE_CONTRACT_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8521)]
		public string contract_id
		{ get; set; }
		[ProtoMember(8522)]
		public string govt_only
		{ get; set; }
		[ProtoMember(8523)]
		public string keyname
		{ get; set; }
		[ProtoMember(8524)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8525)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(8526)]
		public string section
		{ get; set; }
		/// <summary>
		/// The value is always held as a string. value_type travels beside it, and nothing in this
		/// class converts between the two.
		/// </summary>
		[ProtoMember(8528)]
		public string value
		{ get; set; }
		[ProtoMember(8529)]
		public string value_type
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<RECORD_STATE_CONTRACT_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<RECORD_STATE_CONTRACT_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
