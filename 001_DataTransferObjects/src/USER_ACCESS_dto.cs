using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE USER_ACCESS


	[ProtoContract()]
	public class USER_ACCESS_dto : DataTransferObject
	{
		/// <summary>
		/// One USER_ACCESS row. It holds two references, offices_gref and staff_gref, beside the
		/// plain office_id and emp_id_no strings.
		/// </summary>
		public USER_ACCESS_dto():base(){
			SetStandardDefaults();
		}

		/// <summary>
		/// ua_code gets no default and starts at 0. A 0 int is not written, so after a load a 0
		/// cannot be told apart from a missing value.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.all_contracts = "";
			this.db_id = "";
			this.emp_id_no = "";
			this.office_id = "";
			this.role_id = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// ua_code is a plain varint: 3 takes one byte, while a negative value takes ten.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_ACCESS_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<value type="string">has default value: ; maximum length is 3 characters</value>
		///<keywords>20</keywords>
		[ProtoMember(10726)]
		public string all_contracts { get; set; }

		///<summary>
		///database id
		///</summary>
		///<value type="string">maximum length is 1 characters</value>
		///<keywords>7p</keywords>
		[ProtoMember(10727)]
		public string db_id { get; set; }

		///<value type="string">maximum length is 6 characters</value>
		///<keywords>48</keywords>
		[ProtoMember(10728)]
		public string emp_id_no { get; set; }

		///<summary>
		///type must match matching ref_ids field in table OFFICES
		///</summary>
		///<value type="Guid">reference offices table to Office Site field of current Project Net (X) database</value>
		///<keywords>372</keywords>
		[ProtoMember(10729)]
		public byte[] offices_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid offices_gref_GUID
		{
			// Getter only, never serialized. A null offices_gref gives Guid.Empty.
			get
			{
				if (offices_gref != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(offices_gref);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///Office Site ID for current database (X).
		///</summary>
		///<value type="string">maximum length is 3 characters</value>
		///<keywords>745</keywords>
		[ProtoMember(10730)]
		public string office_id { get; set; }

		///<summary>
		///the GUID primary key
		///</summary>
		///<value type="object.StandardRecGuid">bytes converted to Guid structure</value>
		///<keywords>80</keywords>
		[ProtoMember(10733)]
		public override byte[] rec_guid { get; set; }


		///<summary>
		///Processing Section role of User
		///</summary>
		///<value type="string">maximum length is 6 characters</value>
		///<keywords>442</keywords>
		[ProtoMember(10734)]
		public string role_id { get; set; }

		///<summary>
		///type must match matching ref_ids field in table STAFF
		///</summary>
		///<value type="Guid">reference staff table with map to current Project Net (X) database</value>
		///<keywords>262</keywords>
		[ProtoMember(10735)]
		public byte[] staff_gref { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid staff_gref_GUID
		{
			// Same null rule as offices_gref_GUID.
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
		///a number to mark which site this record should be assisgned when full Sync occurs
		///</summary>
		///<value type="Int32">bytes converted to int32</value>
		///<keywords></keywords>
		[ProtoMember(10737)]
		public int ua_code { get; set; }




		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_ACCESS_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Merging into a reused instance keeps its old ua_code when the sender's value was 0,
			// since 0 is not written.
			ProtoBuf.Serializer.MergeWithLengthPrefix<USER_ACCESS_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
