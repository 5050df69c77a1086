/*
 * Represents a code with description, eroc_code and show_record strings plus a rec_guid byte
 * array, serialized via protobuf-net behind a varint length prefix. Strings start empty from the
 * constructor. ToProtoBufByteArray returns the same bytes SaveToStream writes, and LoadFromStream
 * merges one such message into the instance.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
	[ProtoContract()]
	public class STATUS_CODES_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public STATUS_CODES_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			code = "";
			description = "";
			eroc_code = "";
			show_record = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<STATUS_CODES_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		/// <summary>
		/// Tags here run 10106 to 10110, with 10109 on rec_guid; changing any tag stops earlier
		/// serialized bytes from loading into the matching property.
		/// </summary>
		[ProtoMember(10106)]
		public string code { get; set; }
		[ProtoMember(10107)]
		public string description { get; set; }
		[ProtoMember(10108)]
		public string eroc_code { get; set; }
		[ProtoMember(10109)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10110)]
		public string show_record { get; set; }
		#endregion // PROPERTIES 

		#region UTILITY METHODS 
		public void SaveToStream(Stream s)
		{ 
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}


		public void LoadFromStream(Stream s)
		{ 
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion // UTILITY METHODS 
	} // end of class STATUS_CODES_dto
} // end of namespace DataTransferObjects
