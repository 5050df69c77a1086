/*
 * Holds one note record, with office, parent and user references, as a protobuf-net contract. The
 * constructor sets the four strings to empty, while the byte arrays and the timestamp start null.
 * ToProtoBufByteArray and SaveToStream both write one Base128 length-prefixed message, and
 * LoadFromStream merges such a message back into this instance.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_NOTE_OFFICE_dto : DataTransferObject
	{
		public RECORD_NOTE_OFFICE_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			govt_only = "";
			note = "";
			office_id = "";
			parent_table = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<RECORD_NOTE_OFFICE_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8504)]
		public string govt_only
		{ get; set; }
		[ProtoMember(8505)]
		public string note
		{ get; set; }
		[ProtoMember(8506)]
		public string office_id
		{ get; set; }
		[ProtoMember(8507)]
		public byte[] parent_guid
		{ get; set; }
		/// <summary>
		/// This property has no ProtoMember tag, so it is never written. Each get converts
		/// parent_guid afresh and returns Guid.Empty when parent_guid is null.
		/// </summary>
		public Guid parent_guid_GUID
		{
			get
			{
				if (parent_guid != null)
				{
					return parent_guid.NormalByteArrayToGuid();
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(8508)]
		public string parent_table
		{ get; set; }
		[ProtoMember(8509)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8510)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(8512)]
		public byte[] user_guid
		{ get; set; }
		public Guid user_guid_GUID
		{
			get
			{
				if (user_guid != null)
				{
					return user_guid.NormalByteArrayToGuid();
				}
				else
				{
					return Guid.Empty;
				}
			}
		}

		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<RECORD_NOTE_OFFICE_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// A merge keeps the current value of any field the message lacks, so constructor
			// defaults survive for those fields.
			Serializer.MergeWithLengthPrefix<RECORD_NOTE_OFFICE_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
