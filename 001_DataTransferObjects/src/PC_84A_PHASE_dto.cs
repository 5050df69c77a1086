/*
 * Carries one phase record as a protobuf-net message whose wire fields are the tagged properties.
 * The constructor sets the four strings to empty, while the two byte-array references stay null
 * until they are set or loaded. ToProtoBufByteArray and SaveToStream write the same varint
 * length-prefixed form that LoadFromStream merges back in. Each GUID property converts its raw
 * bytes on every read and gives Guid.Empty when they are null.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
	[ProtoContract]
	public class PC_84A_PHASE_dto : DataTransferObject
	{
		public PC_84A_PHASE_dto()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.part = "";
			this.pc_no = "";
			this.phase_id = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		   // The stream comes from the provider's shared instance and is disposed when the block
		   // ends, so ToArray copies the prefix and body out while the stream is still open.
		   using (MemoryStream m1 = MemoryStreamProvider.Instance.GetMemoryStream())
		   {
				Serializer.SerializeWithLengthPrefix<PC_84A_PHASE_dto>(m1, this, ProtoBuf.PrefixStyle.Base128);
				return m1.ToArray();
			}
		}

		[ProtoMember(5778)]
		public string contract_id { get; set; }
		[ProtoMember(5779)]
		public string part { get; set; }
		[ProtoMember(5780)]
		public byte[] pc_log_gref { get; set; }
		/// <summary>
		/// Read-only and untagged, so it is never serialized; it is recomputed from pc_log_gref on
		/// every read.
		/// </summary>
		public Guid pc_log_gref_GUID
		{
			get
			{
				if (pc_log_gref != null) return GuidExtensions.NormalByteArrayToGuid(pc_log_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5781)]
		public string pc_no { get; set; }
		[ProtoMember(5782)]
		public byte[] phase_gref { get; set; }
		public Guid phase_gref_GUID
		{
			get
			{
				if (phase_gref != null) return GuidExtensions.NormalByteArrayToGuid(phase_gref);
				return Guid.Empty;
			}
		}

		[ProtoMember(5783)]
		public string phase_id { get; set; }
		[ProtoMember(5784)]
		public override byte[] rec_guid { get; set; }
		/// <summary>
		/// A plain int, so an unset or absent time reads as 0.
		/// </summary>
		[ProtoMember(5786)]
		public int time { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<PC_84A_PHASE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<PC_84A_PHASE_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

	}
}
