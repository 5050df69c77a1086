/*
 * Holds an employee id with section, keyname and value strings, moved as a protobuf-net message
 * behind a varint length prefix. The constructor blanks all four strings first. LoadFromStream
 * merges rather than replaces, so a field missing from the stream stays empty instead of null.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
	[ProtoContract()]
	public class STAFF_WEBSTATE_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public STAFF_WEBSTATE_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			emp_id_no = "";
			keyname = "";
			section = "";
			value = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<STAFF_WEBSTATE_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		[ProtoMember(10095)]
		public string emp_id_no { get; set; }
		[ProtoMember(10096)]
		public string keyname { get; set; }
		[ProtoMember(10097)]
		public string section { get; set; }
		[ProtoMember(10098)]
		public string value { get; set; }
		#endregion // PROPERTIES 

		#region UTILITY METHODS 
		/// <summary>
		/// Writes the same bytes ToProtoBufByteArray returns, at the stream's current position, so
		/// records can be written back to back and read one at a time.
		/// </summary>
		public void SaveToStream(Stream s)
		{ 
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}


		public void LoadFromStream(Stream s)
		{ 
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion // UTILITY METHODS 
	} // end of class STAFF_WEBSTATE_dto
} // end of namespace DataTransferObjects
