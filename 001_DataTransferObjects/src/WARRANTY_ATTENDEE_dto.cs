using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE WARRANTY_ATTENDEE


	[ProtoContract()]
	public class WARRANTY_ATTENDEE_dto : DataTransferObject
	{
		/// <summary>
		/// One WARRANTY_ATTENDEE row. war_id is declared before warattend_id but has the higher
		/// tag, 10762 against 10760. This has no effect, since fields are matched by tag.
		/// </summary>
		public WARRANTY_ATTENDEE_dto():base(){
			SetStandardDefaults();
		}

		/// <summary>
		/// All six strings start as "". The only members that can be null are rec_guid and
		/// warranty_inspection_gref.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.attend_name = "";
			this.attend_org = "";
			this.attend_phone = "";
			this.contract_id = "";
			this.war_id = "";
			this.warattend_id = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The six empty strings alone make a 24-byte message and a 25-byte array.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<WARRANTY_ATTENDEE_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///name of person attending meeting
		///</summary>
		///<value type="string">maximum length is 50 characters</value>
		///<keywords>4m</keywords>
		[ProtoMember(10754)]
		public string attend_name { get; set; }

		///<summary>
		///organization being represented
		///</summary>
		///<value type="string">maximum length is 50 characters</value>
		///<keywords>6m</keywords>
		[ProtoMember(10755)]
		public string attend_org { get; set; }

		///<summary>
		///contact phone number
		///</summary>
		///<value type="string">maximum length is 20 characters</value>
		///<keywords>544</keywords>
		[ProtoMember(10756)]
		public string attend_phone { get; set; }

		///<value type="string">maximum length is 12 characters</value>
		///<keywords>49g</keywords>
		[ProtoMember(10757)]
		public string contract_id { get; set; }

		///<summary>
		///id of warranty record
		///</summary>
		///<value type="object.StandardRecGuid"></value>
		///<keywords></keywords>
		[ProtoMember(10758)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///id of warranty record
		///</summary>
		///<value type="string">maximum length is 3 characters</value>
		///<keywords>4t</keywords>
		[ProtoMember(10762)]
		public string war_id { get; set; }

		///<value type="string">maximum length is 3 characters</value>
		///<keywords>3n</keywords>
		[ProtoMember(10760)]
		public string warattend_id { get; set; }

		///<summary>
		///type must match matching ref_ids field in table WARRANTY_INSPECTION
		///</summary>
		///<value type="Guid">foreign key reference to the WARRANTY_INSPECTION table, foreign key reference to the WARRANTY_INSPECTION table</value>
		///<keywords>259</keywords>
		[ProtoMember(10761)]
		public byte[] warranty_inspection_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid warranty_inspection_gref_GUID
		{
			// Getter only, not serialized. A null warranty_inspection_gref gives Guid.Empty.
			get
			{
				if (warranty_inspection_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(warranty_inspection_gref);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}




		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<WARRANTY_ATTENDEE_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Fields missing from the message keep this instance's values.
			ProtoBuf.Serializer.MergeWithLengthPrefix<WARRANTY_ATTENDEE_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
