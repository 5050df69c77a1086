/*
 * Carries one activity schedule record as a protobuf-net contract: string ids, nullable dates with
 * _merge twins, integer float counts and byte-array references that are also exposed as Guid
 * values. The constructor fills every string with "", and ToProtoBufByteArray and SaveToStream
 * write the same Base128 length-prefixed form that LoadFromStream merges back into an existing
 * instance.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class ACTIVITY_SCHEDULE_dto : DataTransferObject
	{
		public ACTIVITY_SCHEDULE_dto()
		{
			// Because LoadFromStream merges rather than replaces, any string the stream does not
			// carry keeps this "" instead of being null.
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			cal_code = "";
			contract_id = "";
			display_status = "";
			id = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The Base128 prefix is the body's byte count as a varint. A 300-byte body gains
				// the two bytes 0xAC 0x02 in front, so readers must use a length-prefix-aware
				// call.
				Serializer.SerializeWithLengthPrefix<ACTIVITY_SCHEDULE_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		/// <summary>
		/// Member numbers are each field's identity on the wire. Renumbering one makes bytes
		/// written earlier load into another field or be skipped.
		/// </summary>
		[ProtoMember(145)]
		public byte[] activity_desc_gref
		{
			get;
			set;
		}

		/// <summary>
		/// This is not a ProtoMember, so it is never serialized and is recomputed on every read. A
		/// null activity_desc_gref gives Guid.Empty.
		/// </summary>
		public Guid activity_desc_gref_GUID
		{
			get
			{
				if (activity_desc_gref != null)
				{
					return activity_desc_gref.NormalByteArrayToGuid();
				}
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(147)]
		public String cal_code
		{
			get;
			set;
		}

		[ProtoMember(146)]
		public byte[] calendar_gref
		{
			get;
			set;
		}

		public Guid calendar_gref_GUID
		{
			get
			{
				if (calendar_gref != null)
				{
					return calendar_gref.NormalByteArrayToGuid();
				}
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(148)]
		public String contract_id
		{
			get;
			set;
		}

		[ProtoMember(149)]
		public String display_status
		{
			get;
			set;
		}

		/// <summary>
		/// Each date has an independent _merge twin with its own tag (150 and 151 here), and
		/// nothing in the class copies between them.
		/// </summary>
		[ProtoMember(150)]
		public DateTime? efdate
		{
			get;
			set;
		}

		[ProtoMember(151)]
		public DateTime? efdate_merge
		{
			get;
			set;
		}

		[ProtoMember(152)]
		public DateTime? esdate
		{
			get;
			set;
		}

		[ProtoMember(153)]
		public DateTime? esdate_merge
		{
			get;
			set;
		}

		[ProtoMember(154)]
		public String id
		{
			get;
			set;
		}

		[ProtoMember(155)]
		public DateTime? lfdate
		{
			get;
			set;
		}

		[ProtoMember(156)]
		public DateTime? lfdate_merge
		{
			get;
			set;
		}

		[ProtoMember(157)]
		public DateTime? lsdate
		{
			get;
			set;
		}

		[ProtoMember(158)]
		public DateTime? lsdate_merge
		{
			get;
			set;
		}

		[ProtoMember(159)]
		public DateTime? nas_actf
		{
			get;
			set;
		}

		[ProtoMember(160)]
		public DateTime? nas_acts
		{
			get;
			set;
		}

		[ProtoMember(165)]
		public override byte[] rec_guid
		{
			get;
			set;
		}

		[ProtoMember(167)]
		public int tot_float
		{
			get;
			set;
		}

		[ProtoMember(168)]
		public int tot_float_merge
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<ACTIVITY_SCHEDULE_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<ACTIVITY_SCHEDULE_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
