/*
 * Carries one TRADE_LABOR row as a protobuf-net message with three text columns that start as
 * empty strings. It also holds two raw byte-array columns, and laborate_gref_GUID gives an
 * unserialized Guid view of one of them. Serialization is a Base128 length-prefixed message,
 * written to a byte array or a caller's stream and merged back from one.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: TRADE_LABOR
	///</summary>
	[ProtoContract]
	public class TRADE_LABOR_dto : DataTransferObject
	{
		private void SetStandardDefaults()
		{
			this.eroc_code = "";
			this.labor_id = "";
			this.trade_id = "";
		}

		public TRADE_LABOR_dto()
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
				Serializer.SerializeWithLengthPrefix<TRADE_LABOR_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10581)]
		public string eroc_code { get; set; }
		/// <summary>
		/// labor_id is declared before laborate_gref but has the higher tag. The wire identity
		/// comes from the tag number, not the declaration order.
		/// </summary>
		[ProtoMember(10583)]
		public string labor_id { get; set; }
		[ProtoMember(10582)]
		public byte[] laborate_gref { get; set; }
		public Guid laborate_gref_GUID
		{
			get 
			{
				// A null array maps to Guid.Empty; other arrays go to the converter unchecked.
				if (this.laborate_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.laborate_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		/// <summary>
		/// Overrides the base class property so it is serialized under this class's tag.
		/// </summary>
		[ProtoMember(10586)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10588)]
		public string trade_id { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TRADE_LABOR_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merges, so fields absent from the record keep their current values.
			Serializer.MergeWithLengthPrefix<TRADE_LABOR_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
