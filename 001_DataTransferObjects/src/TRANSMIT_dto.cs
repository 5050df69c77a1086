/*
 * Carries one TRANSMIT row as a protobuf-net message with tags 10589–10628. Nineteen text columns
 * start as empty strings, and the ten date columns are nullable. received_by_staff_gref,
 * registers_gref and spec_sec_contract_gref hold GUID bytes, and each has an unserialized Guid
 * view. rec_guid overrides the base class property. The row is serialized as a Base128
 * length-prefixed message to a byte array or stream, and LoadFromStream merges one such record
 * back.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	/// <summary>
	///Table: TRANSMIT
	///</summary>
	[ProtoContract]
	public class TRANSMIT_dto : DataTransferObject
	{
		/// <summary>
		/// Lists every text column of this type, so none is null on a new instance. The decimals
		/// stay 0 and the dates and byte arrays stay null.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.coe_completed = "";
			this.completed = "";
			this.contract_id = "";
			this.date_due_status = "";
			this.gov_remarks_internal = "";
			this.gov_status = "";
			this.item_list = "";
			this.ktr_completed = "";
			this.projnet_fkey = "";
			this.projnet_id = "";
			this.read_only = "";
			this.register = "";
			this.resubmittal = "";
			this.returned_for_corrections = "";
			this.section = "";
			this.send_to_all_offices = "";
			this.send_to_office = "";
			this.transmital = "";
			this.transmittal_old = "";
		}

		public TRANSMIT_dto()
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
				// The returned array holds the varint length followed by the message, the same
				// bytes SaveToStream writes.
				Serializer.SerializeWithLengthPrefix<TRANSMIT_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		[ProtoMember(10589)]
		public string coe_completed { get; set; }
		[ProtoMember(10590)]
		public DateTime? coe_transfer_date { get; set; }
		[ProtoMember(10591)]
		public string completed { get; set; }
		/// <summary>
		/// cont_date_in has tag 10593 but is declared before contract_id with 10592. The tag alone
		/// identifies the field on the wire.
		/// </summary>
		[ProtoMember(10593)]
		public DateTime? cont_date_in { get; set; }
		[ProtoMember(10592)]
		public string contract_id { get; set; }
		/// <summary>
		/// Every DateTime? column here is null until set or loaded, and a null date is not written.
		/// </summary>
		[ProtoMember(10594)]
		public DateTime? created_date { get; set; }
		[ProtoMember(10595)]
		public DateTime? date_due { get; set; }
		[ProtoMember(10596)]
		public string date_due_status { get; set; }
		[ProtoMember(10597)]
		public DateTime? date_in { get; set; }
		[ProtoMember(10598)]
		public DateTime? date_out { get; set; }
		[ProtoMember(10599)]
		public DateTime? date_prepared { get; set; }
		[ProtoMember(10600)]
		public DateTime? edited_date { get; set; }
		[ProtoMember(10601)]
		public string gov_remarks_internal { get; set; }
		[ProtoMember(10602)]
		public string gov_status { get; set; }
		[ProtoMember(10603)]
		public string item_list { get; set; }
		[ProtoMember(10604)]
		public string ktr_completed { get; set; }
		[ProtoMember(10605)]
		public DateTime? ktr_transfer_date { get; set; }
		[ProtoMember(10606)]
		public string projnet_fkey { get; set; }
		[ProtoMember(10607)]
		public string projnet_id { get; set; }
		[ProtoMember(10612)]
		public string read_only { get; set; }
		/// <summary>
		/// rec_guid is tagged 10614 and received_by_staff_gref 10613. Tag numbers need not follow
		/// declaration order, but they must not change once data is stored.
		/// </summary>
		[ProtoMember(10614)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10613)]
		public byte[] received_by_staff_gref { get; set; }
		public Guid received_by_staff_gref_GUID
		{
			get 
			{
				// A null array gives Guid.Empty; any other array goes to the converter unchecked.
				if (this.received_by_staff_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(this.received_by_staff_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		[ProtoMember(10615)]
		public string register { get; set; }
		[ProtoMember(10616)]
		public byte[] registers_gref { get; set; }
		public Guid registers_gref_GUID
		{
			get 
			{
				// Same null-to-Guid.Empty rule as received_by_staff_gref_GUID.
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
		[ProtoMember(10617)]
		public string resubmittal { get; set; }
		[ProtoMember(10618)]
		public string returned_for_corrections { get; set; }
		[ProtoMember(10619)]
		public string section { get; set; }
		[ProtoMember(10620)]
		public string send_to_all_offices { get; set; }
		[ProtoMember(10621)]
		public string send_to_office { get; set; }
		[ProtoMember(10622)]
		public DateTime? sent { get; set; }
		[ProtoMember(10623)]
		public byte[] spec_sec_contract_gref { get; set; }
		public Guid spec_sec_contract_gref_GUID
		{
			get 
			{
				// Returns Guid.Empty when spec_sec_contract_gref is null.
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
		[ProtoMember(10625)]
		public string transmital { get; set; }
		/// <summary>
		/// Both transmittal number parts are decimal and start at 0 on a new instance.
		/// </summary>
		[ProtoMember(10626)]
		public decimal transmittal_extension { get; set; }
		/// <summary>
		/// transmittal_old is a separate text column with its own tag, alongside transmital.
		/// </summary>
		[ProtoMember(10627)]
		public string transmittal_old { get; set; }
		[ProtoMember(10628)]
		public decimal transmittal_prefix { get; set; }

		public void SaveToStream(Stream s)
		{
			// Each call writes one self-delimited record, so several rows can share one stream.
			Serializer.SerializeWithLengthPrefix<TRANSMIT_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Reads one prefixed record and merges it into this instance. Fields not present keep
			// their current values, so reuse an instance only when leftover values are acceptable.
			Serializer.MergeWithLengthPrefix<TRANSMIT_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
