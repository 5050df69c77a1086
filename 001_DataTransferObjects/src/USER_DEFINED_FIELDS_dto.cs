using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE USER_DEFINED_FIELDS


	[ProtoContract()]
	public class USER_DEFINED_FIELDS_dto : DataTransferObject
	{
		/// <summary>
		/// One USER_DEFINED_FIELDS row. It has no Guid reference apart from rec_guid.
		/// </summary>
		public USER_DEFINED_FIELDS_dto():base(){
			SetStandardDefaults();
		}

		/// <summary>
		/// A 1023-character udf_name needs a two-byte length inside the message; the short strings
		/// need one.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.description = "";
			this.eroc_code = "";
			this.fieldtype = "";
			this.udf_name = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// With the four strings empty, the message is 16 bytes and the array 17.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_DEFINED_FIELDS_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///Description of the user defined field mapped to the udf_num (number that is mapped to udf name)
		///</summary>
		///<value type="string">maximum length is 8 characters</value>
		///<keywords>316</keywords>
		[ProtoMember(10738)]
		public string description { get; set; }

		///<summary>
		///foreign key to eroc table
		///</summary>
		///<value type="string">maximum length is 10 characters</value>
		///<keywords>128</keywords>
		[ProtoMember(10739)]
		public string eroc_code { get; set; }

		///<summary>
		///Input Type in most cases, value type / field input type, additional / alternate of udf_field_type or udf_date_type.  udf_date_type is node_selectable_only here.  The field types can have many formats and it appears like a choice the node is more specific (for eroc)?
		///</summary>
		///<value type="string">maximum length is 3 characters</value>
		///<keywords>660</keywords>
		[ProtoMember(10740)]
		public string fieldtype { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10741)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///User defined name that defines the udf field id.  Numerical order could be the actual UDF field number.  UDF field numbers 1 through 30 are field_num_n attributes where n = 1 through 30.  UDF field numbers 31 through 40 are field_dt_n attributes where n = 31 through 40.
		///</summary>
		///<value type="string">maximum length is 1023 characters</value>
		///<keywords>1285</keywords>
		[ProtoMember(10743)]
		public string udf_name { get; set; }




		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_DEFINED_FIELDS_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Fields missing from the message keep their current values here.
			ProtoBuf.Serializer.MergeWithLengthPrefix<USER_DEFINED_FIELDS_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
