/*
 * Carries one SYNC_WORKER_LOG row as a protobuf-net message. The constructor sets the string
 * columns to empty strings, the ProtoMember tags fix each column's field number on the wire, and
 * three methods turn the row into a Base128 length-prefixed message or read one back.
 * parent_guid_GUID is a read-only view of the raw parent_guid bytes and is not serialized.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: SYNC_WORKER_LOG
	///</summary>
	[ProtoContract]
	public class SYNC_WORKER_LOG_dto : DataTransferObject
	{
		private void SetStandardDefaults()
		{
			this.parent_type = "";
			this.status = "";
		}

		public SYNC_WORKER_LOG_dto()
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
				// The length prefix is part of the returned bytes, so they must be read back with
				// a length-prefixed call such as LoadFromStream, not a plain deserialize.
				Serializer.SerializeWithLengthPrefix<SYNC_WORKER_LOG_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10516)]
		public byte[] parent_guid { get; set; }
		public Guid parent_guid_GUID
		{
			get 
			{
				// A null array gives Guid.Empty instead of a failed conversion. A non-null array
				// goes to the converter unchecked, whatever its length.
				if (this.parent_guid != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.parent_guid);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(10517)]
		public string parent_type { get; set; }
		[ProtoMember(10518)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10519)]
		public string status { get; set; }
		[ProtoMember(10520)]
		public DateTime? status_time { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SYNC_WORKER_LOG_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merge overwrites only the fields present in the message. Columns absent from the
			// stream keep their current values, which are the empty-string defaults on a new
			// instance.
			Serializer.MergeWithLengthPrefix<SYNC_WORKER_LOG_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
