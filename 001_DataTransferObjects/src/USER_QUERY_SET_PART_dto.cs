using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	// Template:row
	// Schema:proj_id
	// Description:typical object representation of the TABLE USER_QUERY_SET_PART


	[ProtoContract()]
	public class USER_QUERY_SET_PART_dto : DataTransferObject
	{
		/// <summary>
		/// Only sync_user_id gets a default. query_id, query_set_id and rec_guid stay null, and
		/// sequence starts at 0.
		/// </summary>
		public USER_QUERY_SET_PART_dto():base(){
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			this.sync_user_id = "";
		}

		//we could of made this method part of the DataTransferObject class but then we
		//would have to include the RMS.SimpleLib.dll project with all DTOs.
		public override byte[] ToProtoBufByteArray()
		{

			using (MemoryStream memstream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// sequence is a varint, so values up to 127 take one byte and values up to 9999
				// take two. A 0 is not written at all.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_QUERY_SET_PART_dto>(memstream, this, PrefixStyle.Base128);
				return memstream.ToArray();

			}

		}

		///<summary>
		///foreign key to a query contained within the set
		///</summary>
		///<value type="Guid">maximum length is 16 characters</value>
		///<keywords>63</keywords>
		[ProtoMember(10748)]
		public byte[] query_id { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid query_id_GUID
		{
			// A null query_id reads as Guid.Empty rather than throwing.
			get
			{
				if (query_id != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(query_id);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///foreign key to user_query_set
		///</summary>
		///<value type="Guid">maximum length is 16 characters</value>
		///<keywords>63</keywords>
		[ProtoMember(10749)]
		public byte[] query_set_id { get; set; }

		///<summary>
		///return the equivalent .NET Guid structure for the binary byte type 
		///</summary>
		///<value type="string"></value>
		///<keywords></keywords>
		public Guid query_set_id_GUID
		{
			// Same null rule for query_set_id.
			get
			{
				if (query_set_id != null)
				{
					return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(query_set_id);
				}
				else
				{
					return System.Guid.Empty;
				}
			}
		}


		///<summary>
		///primary key
		///</summary>
		///<value type="object.StandardRecGuid">creates unique ids per contractor remarks record</value>
		///<keywords></keywords>
		[ProtoMember(10750)]
		public override byte[] rec_guid { get; set; }

		///<summary>
		///shows the sequence (priority) of each query in the PROJNET5 system
		///</summary>
		///<value type="Int32">maximum length is 4 digits</value>
		///<keywords>1210</keywords>
		[ProtoMember(10751)]
		public int sequence { get; set; }

		///<summary>
		///foreign key to staff_dat
		///</summary>
		///<value type="string">maximum length is 8 characters</value>
		///<keywords>126</keywords>
		[ProtoMember(10752)]
		public string sync_user_id { get; set; }




		public void SaveToStream(Stream s)
		{

			ProtoBuf.Serializer.SerializeWithLengthPrefix<USER_QUERY_SET_PART_dto>(s, this, PrefixStyle.Base128);

		}


		public void LoadFromStream(Stream s)
		{

			// A 0 sequence is absent from the message, so merging into a reused instance keeps its
			// earlier sequence.
			ProtoBuf.Serializer.MergeWithLengthPrefix<USER_QUERY_SET_PART_dto>(s, this, PrefixStyle.Base128);

		}






	} // end of class





}
