using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE TRANSMIT_REMARKS_SEC


	[ProtoContract()]
	public class TRANSMIT_REMARKS_SEC_dto : DataTransferObject
	{
		/// <summary>
		/// One TRANSMIT_REMARKS_SEC row. It repeats most TRANSMIT_REMARKS fields under its own tags
		/// (10683-10708), so the two types cannot read each other's saved bytes even where the
		/// names match.
		/// </summary>
		public TRANSMIT_REMARKS_SEC_dto():base(){
			// The four projnet strings, like the rest, start as "" and so are written as empty
			// values rather than left out. Each costs a 3-byte key plus a 1-byte zero length.
			SetStandardDefaults();
		}

		/// <summary>
		/// Nothing here touches rec_guid, staff_gref or the other arrays, nor projnet_evalon and
		/// the other dates. They stay null until a caller or a load assigns them.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.projnet_evalstatus = "";
			this.projnet_evaluseremail = "";
			this.projnet_evalusername = "";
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

			// The stream is disposed when the using block ends, after ToArray has copied the
			// Length bytes out.
			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// A message over 127 bytes needs a two-byte varint prefix, and one over 16383
				// bytes needs a three-byte prefix.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<TRANSMIT_REMARKS_SEC_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///primary key
		///</summary>
		///<value type="string">maximum length is 12 characters</value>
		///<keywords>9g</keywords>
		[ProtoMember(10683)]
		public string contract_id { get; set; }

		///<summary>
		///Active after Actual Start Date, Normally at NTP
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10684)]
		public Nullable<DateTime> created { get; set; }

		///<summary>
		///Active after Actual Start Date, Normally at NTP
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10685)]
		public Nullable<DateTime> edited { get; set; }

		///<summary>
		///Active after Actual Start Date, Normally at NTP
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10686)]
		public Nullable<DateTime> projnet_evalon { get; set; }

		///<summary>
		///maximum length is 40 characters
		///</summary>
		///<value type="string"></value>
		///<keywords>1g</keywords>
		[ProtoMember(10687)]
		public string projnet_evalstatus { get; set; }

		///<summary>
		///maximum length is 100 characters
		///</summary>
		///<value type="string"></value>
		///<keywords>1r</keywords>
		[ProtoMember(10688)]
		public string projnet_evaluseremail { get; set; }

		///<summary>
		///maximum length is 200 characters
		///</summary>
		///<value type="string"></value>
		///<keywords>1g</keywords>
		[ProtoMember(10689)]
		public string projnet_evalusername { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10694)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="string">maximum length is 1 characters</value>
		///<keywords>3f</keywords>
		[ProtoMember(10695)]
		public string register { get; set; }

		///<summary>
		///type must match matching ref_ids field in table REGISTERS
		///</summary>
		///<value type="Guid">reference register from register review table</value>
		///<keywords>996</keywords>
		[ProtoMember(10696)]
		public byte[] registers_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid registers_gref_GUID
		{
			// Getter only, not serialized. A null registers_gref maps to Guid.Empty.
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
		[ProtoMember(10697)]
		public string remarks { get; set; }

		///<summary>
		///identifies the employee number of reviewer
		///</summary>
		///<value type="string">maximum length is 6 characters</value>
		///<keywords>505</keywords>
		[ProtoMember(10698)]
		public string reviewer_id { get; set; }

		///<summary>
		///date secondary review submitted
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10699)]
		public Nullable<DateTime> secondary_completed { get; set; }

		///<summary>
		///secondary review completion date
		///</summary>
		///<value type="System.Nullable`1[System.DateTime]">maximum length is 0 characters</value>
		///<keywords></keywords>
		[ProtoMember(10700)]
		public Nullable<DateTime> secondary_due { get; set; }

		///<summary>
		///a contract document subdivision: a single discipline manual or a portion of the technical provisions seperated by discipline
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>4l</keywords>
		[ProtoMember(10701)]
		public string section { get; set; }

		///<summary>
		///type must match matching ref_ids field in table SPEC_SEC_CONTRACT
		///</summary>
		///<value type="Guid">reference spec_sec_contract from or unit specification section master table lookup table</value>
		///<keywords>562</keywords>
		[ProtoMember(10702)]
		public byte[] spec_sec_contract_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid spec_sec_contract_gref_GUID
		{
			// Same null rule as registers_gref_GUID.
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
		///reference standard staff file
		///</summary>
		///<value type="Guid">reference staff file</value>
		///<keywords>3l</keywords>
		[ProtoMember(10703)]
		public byte[] staff_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid staff_gref_GUID
		{
			// staff_gref is this type's only reference that TRANSMIT_REMARKS lacks. A null value
			// reads as Guid.Empty.
			get
			{
				if (staff_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(staff_gref);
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
		[ProtoMember(10708)]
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
		[ProtoMember(10705)]
		public string transmital { get; set; }

		///<summary>
		///typically year of advertisement
		///</summary>
		///<value type="double">maximum length is 1 digits</value>
		///<keywords>3n</keywords>
		[ProtoMember(10706)]
		public decimal transmittal_extension { get; set; }

		///<summary>
		///typically 1 for single mailing, up to A-Z for multiple mailings per contractor
		///</summary>
		///<value type="double">maximum length is 1 digits</value>
		///<keywords>3r</keywords>
		[ProtoMember(10707)]
		public decimal transmittal_prefix { get; set; }




		public void SaveToStream(Stream s)
		{

			// Appends one prefixed record at the current position; the stream is not rewound.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<TRANSMIT_REMARKS_SEC_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Reads exactly one prefixed record. Fields absent from it keep this instance's
			// values, so a reused instance can carry data over from an earlier record.
			ProtoBuf.Serializer.MergeWithLengthPrefix<TRANSMIT_REMARKS_SEC_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
