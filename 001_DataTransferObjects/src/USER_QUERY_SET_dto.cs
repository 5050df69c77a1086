using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE USER_QUERY_SET


	[ProtoContract()]
	public class USER_QUERY_SET_dto : DataTransferObject
	{
		/// <summary>
		/// One USER_QUERY_SET row: a title and sync_user_id, both starting as "", plus rec_guid.
		/// </summary>
		public USER_QUERY_SET_dto():base(){
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			this.query_set_title = "";
			this.sync_user_id = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// Two empty strings give an 8-byte message and a 9-byte array.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_QUERY_SET_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///Each user will be able to have named sets of queries which will be used for various reports. Active Contracts report will use a specific query and Contract Progress report will use another specific query. 
		///</summary>
		///<value type="string">maximum length is 20 characters</value>
		///<keywords>364</keywords>
		[ProtoMember(10744)]
		public string query_set_title { get; set; }

		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10745)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///foreign key to staff_dat
		///</summary>
		///<value type="string">maximum length is 8 characters</value>
		///<keywords>126</keywords>
		[ProtoMember(10746)]
		public string sync_user_id { get; set; }




		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_QUERY_SET_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// Merges into this instance, so fields the message lacks are left as they were.
			ProtoBuf.Serializer.MergeWithLengthPrefix<USER_QUERY_SET_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
