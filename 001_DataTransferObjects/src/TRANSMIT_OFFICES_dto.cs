/*
 * Carries one TRANSMIT_OFFICES row as a protobuf-net message. Six text columns start as empty
 * strings, the two dates are nullable and the two transmittal numbers are decimals. Three
 * byte-array columns hold GUIDs, and each has an unserialized property that converts it to a Guid
 * and returns Guid.Empty when the array is null. The row is written and read as a Base128
 * length-prefixed message through a byte array or a caller's stream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: TRANSMIT_OFFICES
	///</summary>
	[ProtoContract]
	public class TRANSMIT_OFFICES_dto : DataTransferObject
	{
		/// <summary>
		/// Sets only the text columns. The decimals start at 0, and the dates and byte arrays start
		/// at null.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.office_id = "";
			this.register = "";
			this.remarks = "";
			this.section = "";
			this.transmital = "";
		}

		public TRANSMIT_OFFICES_dto()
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
				Serializer.SerializeWithLengthPrefix<TRANSMIT_OFFICES_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10629)]
		public string contract_id { get; set; }
		/// <summary>
		/// Both dates are nullable, so a record written without them loads as null.
		/// </summary>
		[ProtoMember(10630)]
		public DateTime? created { get; set; }
		[ProtoMember(10631)]
		public DateTime? edited { get; set; }
		[ProtoMember(10632)]
		public string office_id { get; set; }
		[ProtoMember(10637)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10638)]
		public string register { get; set; }
		[ProtoMember(10639)]
		public byte[] registers_gref { get; set; }
		public Guid registers_gref_GUID
		{
			get 
			{
				// For example, a row loaded with no registers_gref field leaves the array null, so
				// this returns Guid.Empty.
				if (this.registers_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.registers_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(10640)]
		public string remarks { get; set; }
		[ProtoMember(10641)]
		public string section { get; set; }
		[ProtoMember(10642)]
		public byte[] spec_sec_contract_gref { get; set; }
		public Guid spec_sec_contract_gref_GUID
		{
			get 
			{
				// Same null-to-Guid.Empty rule as registers_gref_GUID.
				if (this.spec_sec_contract_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.spec_sec_contract_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		/// <summary>
		/// Declared before transmital but tagged 10647, after it. Fields are matched by tag, so
		/// moving the declaration changes nothing on the wire, while changing the number does.
		/// </summary>
		[ProtoMember(10647)]
		public byte[] transmit_gref { get; set; }
		public Guid transmit_gref_GUID
		{
			get 
			{
				// Returns Guid.Empty when transmit_gref is null.
				if (this.transmit_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.transmit_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(10644)]
		public string transmital { get; set; }
		/// <summary>
		/// Both transmittal number parts are decimal and start at 0.
		/// </summary>
		[ProtoMember(10645)]
		public decimal transmittal_extension { get; set; }
		[ProtoMember(10646)]
		public decimal transmittal_prefix { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<TRANSMIT_OFFICES_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merges one prefixed record and overwrites only the fields it contains.
			Serializer.MergeWithLengthPrefix<TRANSMIT_OFFICES_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
