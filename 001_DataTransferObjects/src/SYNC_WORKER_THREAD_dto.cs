/*
 * Carries one SYNC_WORKER_THREAD row as a protobuf-net message with tags 10528–10536. The
 * constructor sets the four text columns to empty strings. instance_guid and monitor_guid hold raw
 * GUID bytes, and each has an unserialized companion property that converts them to a Guid.
 * Serialization uses the Base128 length-prefixed format, either to a byte array or to a caller's
 * stream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: SYNC_WORKER_THREAD
	///</summary>
	[ProtoContract]
	public class SYNC_WORKER_THREAD_dto : DataTransferObject
	{
		/// <summary>
		/// Called from the constructor so the text columns are never null on a new instance.
		/// Numeric, date and byte-array columns keep their language defaults of 0 and null.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.admin_command = "";
			this.eroc_code = "";
			this.monitor_command = "";
			this.status = "";
		}

		public SYNC_WORKER_THREAD_dto()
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
				Serializer.SerializeWithLengthPrefix<SYNC_WORKER_THREAD_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10528)]
		public string admin_command { get; set; }
		[ProtoMember(10529)]
		public string eroc_code { get; set; }
		[ProtoMember(10530)]
		public byte[] instance_guid { get; set; }
		public Guid instance_guid_GUID
		{
			get 
			{
				// A null array means no link and maps to Guid.Empty. Callers cannot tell that
				// apart from a stored all-empty GUID.
				if (this.instance_guid != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.instance_guid);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(10531)]
		public string monitor_command { get; set; }
		[ProtoMember(10532)]
		public byte[] monitor_guid { get; set; }
		public Guid monitor_guid_GUID
		{
			get 
			{
				// Same rule as instance_guid_GUID: a null monitor_guid yields Guid.Empty.
				if (this.monitor_guid != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.monitor_guid);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(10533)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10534)]
		public string status { get; set; }
		[ProtoMember(10535)]
		public DateTime? status_time { get; set; }
		/// <summary>
		/// Plain int, so it is 0 until set or loaded.
		/// </summary>
		[ProtoMember(10536)]
		public int wav_id { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SYNC_WORKER_THREAD_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Fields not in the message keep their current values rather than being reset.
			Serializer.MergeWithLengthPrefix<SYNC_WORKER_THREAD_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
