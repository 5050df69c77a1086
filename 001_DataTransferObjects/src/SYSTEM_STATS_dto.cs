/*
 * Carries one SYSTEM_STATS row as a protobuf-net message with tags 10537–10540: a nullable date,
 * two text columns that default to empty strings, and a decimal value. Rows are written and read
 * as Base128 length-prefixed messages.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: SYSTEM_STATS
	///</summary>
	[ProtoContract]
	public class SYSTEM_STATS_dto : DataTransferObject
	{
		private void SetStandardDefaults()
		{
			this.stat_entry = "";
			this.stat_name = "";
		}

		public SYSTEM_STATS_dto()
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
				Serializer.SerializeWithLengthPrefix<SYSTEM_STATS_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Nullable, so an unset date stays null rather than DateTime.MinValue.
		/// </summary>
		[ProtoMember(10537)]
		public DateTime? stat_date { get; set; }
		[ProtoMember(10538)]
		public string stat_entry { get; set; }
		[ProtoMember(10539)]
		public string stat_name { get; set; }
		/// <summary>
		/// Starts at 0 on a new instance.
		/// </summary>
		[ProtoMember(10540)]
		public decimal stat_value { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SYSTEM_STATS_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merges one prefixed record into this instance, overwriting only the fields present
			// in the message.
			Serializer.MergeWithLengthPrefix<SYSTEM_STATS_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
