using ProtoBuf;
using System.IO;
using System.Collections.Generic;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE TYPES


	[ProtoContract()]
	public class TYPES_dto : DataTransferObject
	{
		/// <summary>
		/// One TYPES row. It has no Guid reference apart from rec_guid, only string codes.
		/// </summary>
		public TYPES_dto():base(){
			SetStandardDefaults();
		}

		/// <summary>
		/// All six strings start as "". They are then written as zero-length values rather than
		/// left out.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.eroc_code = "";
			this.fltype = "";
			this.office_id = "";
			this.sdno = "";
			this.show_record = "";
			this.types = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// Tags here run 10709-10718, each with a three-byte key, e.g. (10709 << 3) | 2 =
				// 85674. Six empty strings alone make 24 bytes of keys and lengths.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<TYPES_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///reference eroc table
		///</summary>
		///<value type="string">maximum length is 10 characters</value>
		///<keywords>214</keywords>
		[ProtoMember(10709)]
		public string eroc_code { get; set; }

		///<summary>
		///comes from the TYPES_FL table, 
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>173</keywords>
		[ProtoMember(10710)]
		public string fltype { get; set; }

		///<summary>
		///identifies the office - which office the types are assigned to
		///</summary>
		///<value type="string">maximum length is 3 characters</value>
		///<keywords>272</keywords>
		[ProtoMember(10711)]
		public string office_id { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10714)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///Due to a data inbalance this may be dropped in Project Net 5.2 conversion.
		///</summary>
		///<value type="string">maximum length is 5 characters</value>
		///<keywords>382</keywords>
		[ProtoMember(10715)]
		public string sdno { get; set; }

		///<summary>
		///Informs if this record should be used when a program calls TYPES to create a List of Names.  Values are Y (Yes) or N (No).
		///</summary>
		///<value type="string">has default value: Y; maximum length is 4 characters</value>
		///<keywords>1252</keywords>
		[ProtoMember(10716)]
		public string show_record { get; set; }

		///<summary>
		///This is reference to a UNITS.
		///</summary>
		///<value type="string">maximum length is 2 characters</value>
		///<keywords>216</keywords>
		[ProtoMember(10718)]
		public string types { get; set; }




		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<TYPES_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Merges into this instance, so fields missing from the message keep their current
			// values.
			ProtoBuf.Serializer.MergeWithLengthPrefix<TYPES_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
