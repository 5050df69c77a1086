/*
 * Represents a step record with its text, action, hazard text and a feature reference, serialized
 * by protobuf-net in the Base128 length-prefixed form shared by ToProtoBufByteArray, SaveToStream
 * and LoadFromStream. The constructor sets all eight strings to "" before any load.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class AHA_STEP_dto : DataTransferObject
	{
		public AHA_STEP_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			action_text = "";
			contract_id = "";
			feature_id = "";
			hazard_text = "";
			rac_code = "";
			step_id = "";
			step_text = "";
			title = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<AHA_STEP_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		[ProtoMember(230)]
		public String action_text
		{
			get;
			set;
		}

		[ProtoMember(231)]
		public String contract_id
		{
			get;
			set;
		}

		[ProtoMember(232)]
		public byte[] feature_gref
		{
			get;
			set;
		}

		/// <summary>
		/// This getter is derived on each read and is not a ProtoMember. A null feature_gref gives
		/// Guid.Empty.
		/// </summary>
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

		[ProtoMember(233)]
		public String feature_id
		{
			get;
			set;
		}

		[ProtoMember(234)]
		public String hazard_text
		{
			get;
			set;
		}

		[ProtoMember(235)]
		public decimal order_no
		{
			get;
			set;
		}

		/// <summary>
		/// Tag numbers jump from 235 to 240 here and from 243 to 245 below. Existing numbers must
		/// stay unchanged so stored bytes load into the same fields.
		/// </summary>
		[ProtoMember(240)]
		public String rac_code
		{
			get;
			set;
		}

		[ProtoMember(241)]
		public override byte[] rec_guid
		{
			get;
			set;
		}

		[ProtoMember(242)]
		public String step_id
		{
			get;
			set;
		}

		[ProtoMember(243)]
		public String step_text
		{
			get;
			set;
		}

		[ProtoMember(245)]
		public String title
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<AHA_STEP_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// The prefix style must match the one used when writing. A record written without a
			// Base128 prefix would be misread here.
			Serializer.MergeWithLengthPrefix<AHA_STEP_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
