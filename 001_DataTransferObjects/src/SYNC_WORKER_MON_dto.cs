/*
 * Carries one SYNC_WORKER_MON row as a protobuf-net message whose field numbers are the
 * ProtoMember tags 10521–10527. A new instance starts with empty strings for its text columns. The
 * row is written and read as a Base128 length-prefixed message, either into a byte array or
 * directly on a caller's stream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: SYNC_WORKER_MON
	///</summary>
	[ProtoContract]
	public class SYNC_WORKER_MON_dto : DataTransferObject
	{
		private void SetStandardDefaults()
		{
			this.admin_command = "";
			this.server = "";
			this.status = "";
		}

		public SYNC_WORKER_MON_dto()
		{
			this.SetStandardDefaults();
		}

		/// <summary>
		/// This is the standard method for converting dto to a byte array.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			// The pooled stream is disposed when the block ends. ToArray copies the written bytes
			// out before that, so the returned array stays valid.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<SYNC_WORKER_MON_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10521)]
		public string admin_command { get; set; }
		/// <summary>
		/// Both counts are decimal and start at 0 on a new instance.
		/// </summary>
		[ProtoMember(10522)]
		public decimal max_instance { get; set; }
		[ProtoMember(10523)]
		public decimal max_thread { get; set; }
		[ProtoMember(10524)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10525)]
		public string server { get; set; }
		[ProtoMember(10526)]
		public string status { get; set; }
		[ProtoMember(10527)]
		public DateTime? status_time { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SYNC_WORKER_MON_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Reads exactly one prefixed message and merges it into this instance. Successive
			// calls on one stream therefore read successive records written by SaveToStream.
			Serializer.MergeWithLengthPrefix<SYNC_WORKER_MON_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
