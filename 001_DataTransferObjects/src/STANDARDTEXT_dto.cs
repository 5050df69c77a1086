/*
 * Holds a statement with ds, ds_type and eroc_code strings, a decimal florder and a rec_guid byte
 * array, serialized by protobuf-net as a varint length-prefixed message. The constructor empties
 * the four strings, so merged loads leave missing ones empty. ToProtoBufByteArray and SaveToStream
 * write the bytes LoadFromStream consumes one message at a time.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
	[ProtoContract()]
	public class STANDARDTEXT_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public STANDARDTEXT_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			ds = "";
			ds_type = "";
			eroc_code = "";
			statement = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<STANDARDTEXT_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		[ProtoMember(10099)]
		public string ds { get; set; }
		[ProtoMember(10100)]
		public string ds_type { get; set; }
		[ProtoMember(10101)]
		public string eroc_code { get; set; }
		/// <summary>
		/// The constructor leaves this alone, so it starts at 0m.
		/// </summary>
		[ProtoMember(10102)]
		public decimal florder { get; set; }
		[ProtoMember(10103)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10104)]
		public string statement { get; set; }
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
	} // end of class STANDARDTEXT_dto
} // end of namespace DataTransferObjects
