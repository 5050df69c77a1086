using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE TRANSMIT_REMARKS


	[ProtoContract()]
	public class TRANSMIT_REMARKS_dto : DataTransferObject
	{
		/// <summary>
		/// One TRANSMIT_REMARKS row. Its tags (10648-10668) do not overlap those of
		/// TRANSMIT_REMARKS_CONTRACTOR or TRANSMIT_REMARKS_SEC, so bytes saved by one of those
		/// types would load none of their fields into this one.
		/// </summary>
		public TRANSMIT_REMARKS_dto():base(){
			SetStandardDefaults();
		}

		/// <summary>
		/// Only the strings get defaults here. created, edited, secondary_completed and
		/// secondary_due stay null, and a null date is left out of the message.
		/// transmittal_extension and transmittal_prefix start at 0.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.register = "";
			this.remarks = "";
			this.reviewer_id = "";
			this.section = "";
			this.transmital = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The decimals are written in protobuf-net's own decimal layout, not as a standard
				// protobuf scalar. Tags this high take three-byte keys, e.g. (10648 << 3) | 2 =
				// 85186.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<TRANSMIT_REMARKS_dto>(memstream, this, PrefixStyle.Base128);
				// The array carries the length prefix, so it has to be read back with a
				// length-prefixed call such as LoadFromStream.
				return memstream.ToArray();

			}

		}

		///<summary>
		///primary key
		///</summary>
		///<value type="string">maximum length is 12 characters</value>
		///<keywords>9g</keywords>
		[ProtoMember(10648)]
		public string contract_id { get; set; }

		///<summary>
		///Active after Actual Start Date, Normally at NTP
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10649)]
		public Nullable<DateTime> created { get; set; }

		///<summary>
		///Active after Actual Start Date, Normally at NTP
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10650)]
		public Nullable<DateTime> edited { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10655)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="string">maximum length is 1 characters</value>
		///<keywords>3f</keywords>
		[ProtoMember(10656)]
		public string register { get; set; }

		///<summary>
		///type must match matching ref_ids field in table REGISTERS
		///</summary>
		///<value type="Guid">reference register from register review table</value>
		///<keywords>996</keywords>
		[ProtoMember(10657)]
		public byte[] registers_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid registers_gref_GUID
		{
			// Not a ProtoMember, so it is never written. A null array reads as Guid.Empty instead
			// of reaching the converter.
			get
			{
				if (registers_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(registers_gref);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///could be smart notes, contractor remarks, etc.
		///</summary>
		///<value type="string">maximum length is 800 characters</value>
		///<keywords>6c</keywords>
		[ProtoMember(10658)]
		public string remarks { get; set; }

		///<summary>
		///identifies the employee number of reviewer
		///</summary>
		///<value type="string">maximum length is 6 characters</value>
		///<keywords>505</keywords>
		[ProtoMember(10659)]
		public string reviewer_id { get; set; }

		///<summary>
		///date secondary review submitted
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10660)]
		public Nullable<DateTime> secondary_completed { get; set; }

		///<summary>
		///secondary review completion date
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10661)]
		public Nullable<DateTime> secondary_due { get; set; }

		///<summary>
		///a contract document subdivision: a single discipline manual or a portion of the technical provisions seperated by discipline
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>4l</keywords>
		[ProtoMember(10662)]
		public string section { get; set; }

		///<summary>
		///type must match matching ref_ids field in table SPEC_SEC_CONTRACT
		///</summary>
		///<value type="Guid">reference spec_sec_contract from or unit specification section master table lookup table</value>
		///<keywords>562</keywords>
		[ProtoMember(10663)]
		public byte[] spec_sec_contract_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid spec_sec_contract_gref_GUID
		{
			get
			{
				if (spec_sec_contract_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(spec_sec_contract_gref);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///identifies specific transmittal mailing for the contract: see matrix web for detail
		///</summary>
		///<value type="Guid">reference transmit table</value>
		///<keywords>2l</keywords>
		[ProtoMember(10668)]
		public byte[] transmit_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid transmit_gref_GUID
		{
			get
			{
				if (transmit_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(transmit_gref);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///identifies specific transmittal mailing for the contract: see matrix web for detail
		///</summary>
		///<value type="string">maximum length is 8 characters</value>
		///<keywords>3r</keywords>
		[ProtoMember(10665)]
		public string transmital { get; set; }

		///<summary>
		///typically year of advertisement
		///</summary>
		///<value type="double">maximum length is 1 digits</value>
		///<keywords>3n</keywords>
		[ProtoMember(10666)]
		public decimal transmittal_extension { get; set; }

		///<summary>
		///typically 1 for single mailing, up to A-Z for multiple mailings per contractor
		///</summary>
		///<value type="double">maximum length is 1 digits</value>
		///<keywords>3r</keywords>
		[ProtoMember(10667)]
		public decimal transmittal_prefix { get; set; }




		public void SaveToStream(Stream s)
		{

			// Writes one prefixed record at the current position. Records can be saved back to
			// back and read one per LoadFromStream call.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<TRANSMIT_REMARKS_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// A null date is absent from the message. Merging into an instance that already holds
			// a date keeps that old date.
			ProtoBuf.Serializer.MergeWithLengthPrefix<TRANSMIT_REMARKS_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
