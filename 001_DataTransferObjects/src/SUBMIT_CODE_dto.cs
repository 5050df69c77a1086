/*
 * Holds a code with its code_ds and code_status strings and a rec_guid byte array, moved as a
 * protobuf-net message behind a varint length prefix. The constructor empties the strings before
 * any LoadFromStream merge, and ToProtoBufByteArray and SaveToStream produce identical bytes.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
	[ProtoContract()]
	public class SUBMIT_CODE_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public SUBMIT_CODE_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			code = "";
			code_ds = "";
			code_status = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<SUBMIT_CODE_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		[ProtoMember(10206)]
		public string code { get; set; }
		[ProtoMember(10207)]
		public string code_ds { get; set; }
		[ProtoMember(10208)]
		public string code_status { get; set; }
		[ProtoMember(10211)]
		public override byte[] rec_guid { get; set; }
		#endregion // PROPERTIES 

		#region UTILITY METHODS 
		public void SaveToStream(Stream s)
		{ 
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// Reads one length-prefixed message from the stream's current position and merges it into
		/// this instance, so it pairs with SaveToStream or ToProtoBufByteArray output.
		/// </summary>
		public void LoadFromStream(Stream s)
		{ 
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion // UTILITY METHODS 
	} // end of class SUBMIT_CODE_dto
} // end of namespace DataTransferObjects
