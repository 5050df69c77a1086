/*
 * Holds contract_id and ktr_code strings, an integer inv_no, five decimal amounts and a
 * ktr_desc_gref byte array with a derived Guid view. It is serialized with protobuf-net as a
 * varint length-prefixed message. The constructor blanks only the two strings, and LoadFromStream
 * merges one message over those defaults.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{

	[ProtoContract()]
	public class SUBCONTRACTOR_PAY_HISTORY_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public SUBCONTRACTOR_PAY_HISTORY_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			// Only the two strings are set; inv_no and the decimal amounts start at 0, and
			// ktr_desc_gref and rec_guid start at null.
			contract_id = "";
			ktr_code = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<SUBCONTRACTOR_PAY_HISTORY_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		[ProtoMember(10112)]
		public string contract_id { get; set; }
		[ProtoMember(10113)]
		public int inv_no { get; set; }
		[ProtoMember(10114)]
		public string ktr_code { get; set; }
		[ProtoMember(10115)]
		public byte[] ktr_desc_gref { get; set; }
		/// <summary>
		/// This is not serialized; it converts ktr_desc_gref on each access and returns Guid.Empty
		/// when that is null.
		/// </summary>
		public Guid ktr_desc_gref_GUID
		{ 
			get
			{ 
				if(ktr_desc_gref != null)
				{ 
					return ktr_desc_gref.NormalByteArrayToGuid();
				}
				return Guid.Empty;
			}
		}
		[ProtoMember(10116)]
		public decimal payment { get; set; }
		[ProtoMember(10117)]
		public decimal prev_payment { get; set; }
		[ProtoMember(10118)]
		public decimal prev_withheld { get; set; }
		[ProtoMember(10123)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10124)]
		public decimal refund { get; set; }
		[ProtoMember(10126)]
		public decimal withheld { get; set; }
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
	} // end of class SUBCONTRACTOR_PAY_HISTORY_dto
} // end of namespace DataTransferObjects
