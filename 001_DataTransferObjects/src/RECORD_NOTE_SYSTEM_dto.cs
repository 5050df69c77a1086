/*
 * Holds a note record whose parent and user references are raw byte arrays, serialized through
 * protobuf-net with Base128 length prefixes. The constructor sets three strings to empty, while
 * the byte arrays and rec_timestamp start null. Messages written by SaveToStream can sit back to
 * back in one stream, and each LoadFromStream call reads one of them.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class RECORD_NOTE_SYSTEM_dto : DataTransferObject
	{
		public RECORD_NOTE_SYSTEM_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			govt_only = "";
			note = "";
			parent_table = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<RECORD_NOTE_SYSTEM_dto>(mStream, this, PrefixStyle.Base128);
				// ToArray copies the written bytes out, so the returned array stays valid after
				// the using block disposes the stream.
				return mStream.ToArray();
			}
		}
		[ProtoMember(8513)]
		public string govt_only
		{ get; set; }
		[ProtoMember(8514)]
		public string note
		{ get; set; }
		[ProtoMember(8515)]
		public byte[] parent_guid
		{ get; set; }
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
		[ProtoMember(8516)]
		public string parent_table
		{ get; set; }
		[ProtoMember(8517)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8518)]
		public DateTime? rec_timestamp
		{ get; set; }
		[ProtoMember(8520)]
		public byte[] user_guid
		{ get; set; }
		/// <summary>
		/// This property is untagged and is computed on each get. A null user_guid yields
		/// Guid.Empty.
		/// </summary>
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
            Serializer.SerializeWithLengthPrefix<RECORD_NOTE_SYSTEM_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<RECORD_NOTE_SYSTEM_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
