/*
 * Carries an employee id string, created and edited times and an integer inifile_size as one
 * protobuf-net message with a varint length prefix. The constructor sets the string default first,
 * so LoadFromStream merges stream values over it. ToProtoBufByteArray and SaveToStream write the
 * same length-prefixed form that LoadFromStream reads back.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{

	[ProtoContract()]
	public class STAFF_INI_dto : DataTransferObject
	{ 
		#region CONSTRUCTION 
		/// <summary>
		/// default constructor
		/// </summary>
		public STAFF_INI_dto() : base()
		{ 
			SetStandardDefaults();
		}


		private void SetStandardDefaults()
		{
			// Only the string is set here; the nullable dates stay null and inifile_size stays 0,
			// and a merged load keeps these values for any field the stream lacks.
			emp_id_no = "";
		}
		#endregion // CONSTRUCTION 
		#region SERIALIZATION 
		public override byte[] ToProtoBufByteArray()
		{
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{ 
				Serializer.SerializeWithLengthPrefix<STAFF_INI_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#endregion // SERIALIZATION 
		#region PROPERTIES 
		[ProtoMember(10079)]
		public DateTime? created { get; set; }
		[ProtoMember(10080)]
		public DateTime? edited { get; set; }
		[ProtoMember(10081)]
		public string emp_id_no { get; set; }
		[ProtoMember(10083)]
		public int inifile_size { get; set; }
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
	} // end of class STAFF_INI_dto
} // end of namespace DataTransferObjects
