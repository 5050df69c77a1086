using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE TRANSMIT_REMARKS_CONTRACTOR


	[ProtoContract()]
	public class TRANSMIT_REMARKS_CONTRACTOR_dto : DataTransferObject
	{
		/// <summary>
		/// One TRANSMIT_REMARKS_CONTRACTOR row. Saved data identifies each field by its ProtoMember
		/// tag, not by its name or declaration order. transmit_gref (10682) sitting above
		/// transmital (10681) therefore has no effect, but changing a tag leaves earlier saved
		/// values for that field unread.
		/// </summary>
		public TRANSMIT_REMARKS_CONTRACTOR_dto():base(){
			// After this every string is "" rather than null. rec_guid and the gref arrays stay
			// null until they are assigned.
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.register = "";
			this.remarks = "";
			this.section = "";
			this.transmital = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			// ToArray copies only up to Length and runs before the using block disposes the
			// stream. The result is exactly the prefixed message that SaveToStream writes.
			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// Base128 puts the message length in front as a varint with no field header. A
				// 200-byte message gets a 2-byte prefix and makes a 202-byte array.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<TRANSMIT_REMARKS_CONTRACTOR_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///primary key
		///</summary>
		///<value type="string">maximum length is 12 characters</value>
		///<keywords>9g</keywords>
		[ProtoMember(10669)]
		public string contract_id { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10674)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="string">maximum length is 1 characters</value>
		///<keywords>3f</keywords>
		[ProtoMember(10675)]
		public string register { get; set; }

		///<summary>
		///type must match matching ref_ids field in table REGISTERS
		///</summary>
		///<value type="Guid">reference register from register review table</value>
		///<keywords>996</keywords>
		[ProtoMember(10676)]
		public byte[] registers_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid registers_gref_GUID
		{
			// Computed only and not serialized. A null array gives Guid.Empty; any non-null array
			// goes to NormalByteArrayToGuid as is.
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
		[ProtoMember(10677)]
		public string remarks { get; set; }

		///<summary>
		///a contract document subdivision: a single discipline manual or a portion of the technical provisions seperated by discipline
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>4l</keywords>
		[ProtoMember(10678)]
		public string section { get; set; }

		///<summary>
		///type must match matching ref_ids field in table SPEC_SEC_CONTRACT
		///</summary>
		///<value type="Guid">reference spec_sec_contract from or unit specification section master table lookup table</value>
		///<keywords>562</keywords>
		[ProtoMember(10679)]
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
		[ProtoMember(10682)]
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
		[ProtoMember(10681)]
		public string transmital { get; set; }




		/// <summary>
		/// Writes at the stream's current position and leaves the position after the record, so
		/// several records can be saved back to back.
		/// </summary>
		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<TRANSMIT_REMARKS_CONTRACTOR_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Merges into this instance. Fields present in the message overwrite; fields missing
			// from it keep their current value.
			ProtoBuf.Serializer.MergeWithLengthPrefix<TRANSMIT_REMARKS_CONTRACTOR_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
