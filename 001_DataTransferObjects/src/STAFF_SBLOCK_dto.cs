/*
 * Holds a staff summary of id, contact and title strings plus two GUID byte arrays, serialized by
 * protobuf-net behind a varint length prefix. Strings start empty from the constructor, and
 * ToProtoBufByteArray and SaveToStream emit the same bytes. LoadFromStream merges one such message
 * onto the existing instance.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{

	[ProtoContract()]
	public class STAFF_SBLOCK_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public STAFF_SBLOCK_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			// Strings default to empty rather than null; rec_guid and staff_gref stay null.
			db_id = "";
			email = "";
			emp_id_no = "";
			eroc_code = "";
			name = "";
			title = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<STAFF_SBLOCK_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		[ProtoMember(10084)]
		public string db_id { get; set; }
		[ProtoMember(10085)]
		public string email { get; set; }
		[ProtoMember(10086)]
		public string emp_id_no { get; set; }
		[ProtoMember(10087)]
		public string eroc_code { get; set; }
		[ProtoMember(10088)]
		public string name { get; set; }
		[ProtoMember(10091)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(10092)]
		public byte[] staff_gref { get; set; }
		/// <summary>
		/// This has no ProtoMember, so it is never serialized; it converts staff_gref on each read
		/// and gives Guid.Empty when staff_gref is null, so a null array and one that converts to
		/// the empty GUID look alike.
		/// </summary>
		public Guid staff_gref_GUID
		{ 
			get
			{ 
				if(staff_gref != null)
				{ 
					return staff_gref.NormalByteArrayToGuid();
				}
				return Guid.Empty;
			}
		}
		[ProtoMember(10094)]
		public string title { get; set; }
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
	} // end of class STAFF_SBLOCK_dto
} // end of namespace DataTransferObjects
