/*
 * Represents a hazard entry as a protobuf-net contract, linked to a step, a feature and a staff
 * record both by string ids and by byte-array references. Each reference has a companion Guid
 * getter that is computed on read and never serialized. The constructor sets all seven strings to
 * "", and the serialization methods share the Base128 length-prefixed format.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class AHA_HAZARD_dto : DataTransferObject
	{
		public AHA_HAZARD_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			ack_emp_id_no = "";
			contract_id = "";
			control_memo = "";
			ds = "";
			feature_id = "";
			hazard_id = "";
			step_id = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<AHA_HAZARD_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		[ProtoMember(210)]
		public DateTime? ack_date
		{
			get;
			set;
		}

		[ProtoMember(211)]
		public String ack_emp_id_no
		{
			get;
			set;
		}

		[ProtoMember(212)]
		public byte[] aha_step_gref
		{
			get;
			set;
		}

		/// <summary>
		/// A null aha_step_gref returns Guid.Empty. Otherwise the array goes through
		/// NormalByteArrayToGuid on every read, with no caching.
		/// </summary>
		public Guid aha_step_gref_GUID
		{
			get
			{
				if (aha_step_gref != null)
				{
					return aha_step_gref.NormalByteArrayToGuid();
				}
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(213)]
		public DateTime? approval_date
		{
			get;
			set;
		}

		[ProtoMember(214)]
		public String contract_id
		{
			get;
			set;
		}

		[ProtoMember(215)]
		public String control_memo
		{
			get;
			set;
		}

		[ProtoMember(216)]
		public String ds
		{
			get;
			set;
		}

		/// <summary>
		/// feature_gref (217) and feature_id (218) are separate members. Setting one never updates
		/// the other, so callers must keep them consistent.
		/// </summary>
		[ProtoMember(217)]
		public byte[] feature_gref
		{
			get;
			set;
		}

		public Guid feature_gref_GUID
		{
			get
			{
				if (feature_gref != null)
				{
					return feature_gref.NormalByteArrayToGuid();
				}
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(218)]
		public String feature_id
		{
			get;
			set;
		}

		[ProtoMember(219)]
		public String hazard_id
		{
			get;
			set;
		}

		[ProtoMember(220)]
		public decimal order_no
		{
			get;
			set;
		}

		[ProtoMember(221)]
		public DateTime? prepared_date
		{
			get;
			set;
		}

		/// <summary>
		/// rec_guid overrides the base member with tag 226, and 222 to 225 are unused in this
		/// class.
		/// </summary>
		[ProtoMember(226)]
		public override byte[] rec_guid
		{
			get;
			set;
		}

		[ProtoMember(227)]
		public byte[] staff_gref
		{
			get;
			set;
		}

		/// <summary>
		/// Like the other _GUID getters, this is read-only and untagged, so assigning staff_gref is
		/// the only way to change it.
		/// </summary>
		public Guid staff_gref_GUID
		{
			get
			{
				if (staff_gref != null)
				{
					return staff_gref.NormalByteArrayToGuid();
				}
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(228)]
		public String step_id
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<AHA_HAZARD_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// This merges one prefixed record into the current instance. Nullable dates or strings
			// the record omits keep their earlier values.
			Serializer.MergeWithLengthPrefix<AHA_HAZARD_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
