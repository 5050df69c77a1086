/*
 * Holds one package record as a protobuf-net message. It has the same properties as
 * SHARE_DOC_PKG_DISTRICT_dto, but uses tags 9585–9605. The constructor sets all string properties
 * to "". ToProtoBufByteArray and SaveToStream write a Base128 length-prefixed message, and
 * LoadFromStream merges one into this instance. The byte[] identifiers expose Guid views that are
 * never serialized.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Linq;

namespace DataTransferObjects
{
	[ProtoContract]
	public class SHARE_DOC_PKG_dto : DataTransferObject
	{
		public SHARE_DOC_PKG_dto (  )
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Only strings are defaulted. Dates stay null, package_no stays 0, and byte arrays stay
		/// null.
		/// </summary>
		private void SetStandardDefaults (  )
		{

			alert_handled = "" ;
			contract_id = "" ;
			document_title_prefix = "" ;
			document_type_id = "" ;
			gmodule_id = "" ;
			gmodule_ref = "" ;
			instructions = "" ;
			module_id = "" ;
			module_ref = "" ;
			package_name = "" ;
			package_title = "" ;
			parent_table = "" ;
			prep_by = "" ;
			status_code = "" ;
		}

		/// <summary>
		/// The bytes include the length prefix, so a plain unprefixed deserialize would misread
		/// them.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Tags run from 9585 to 9605 without gaps, in alphabetical property order. This is the
		/// same order as SHARE_DOC_PKG_DISTRICT_dto's tags 1 to 21, offset by 9584, so the wire
		/// formats differ. Existing numbers must stay fixed.
		/// </summary>
		[ProtoMember(9585)]
		public DateTime? alert_after_date { get; set; }
		[ProtoMember(9586)]
		public string alert_handled { get; set; }
		[ProtoMember(9587)]
		public byte[] alert_handled_by_guid { get; set; }
		/// <summary>
		/// Null gives Guid.Empty. A non-null array is converted by NormalByteArrayToGuid.
		/// </summary>
		public Guid alert_handled_by_guid_GUID
		{
			get
			{
				if( alert_handled_by_guid != null)
					return alert_handled_by_guid.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}
		[ProtoMember(9588)]
		public string contract_id { get; set; }
		[ProtoMember(9589)]
		public DateTime? created_date { get; set; }
		[ProtoMember(9590)]
		public string document_title_prefix { get; set; }
		[ProtoMember(9591)]
		public string document_type_id { get; set; }
		[ProtoMember(9592)]
		public string gmodule_id { get; set; }
		[ProtoMember(9593)]
		public string gmodule_ref { get; set; }
		[ProtoMember(9594)]
		public string instructions { get; set; }
		[ProtoMember(9595)]
		public string module_id { get; set; }
		[ProtoMember(9596)]
		public string module_ref { get; set; }
		[ProtoMember(9597)]
		public string package_name { get; set; }
		[ProtoMember(9598)]
		public int	package_no { get; set; }
		[ProtoMember(9599)]
		public string package_title { get; set; }
		[ProtoMember(9600)]
		public byte[]	parent_guid	{ get; set; }
		public Guid parent_guid_GUID
		{
			get
			{
				if( parent_guid != null)
					return parent_guid.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}
		[ProtoMember(9601)]
		public string parent_table { get; set; }
		[ProtoMember(9602)]
		public string prep_by { get; set; }
		[ProtoMember(9603)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(9604)]
		public string status_code { get; set; }
		[ProtoMember(9605)]
		public DateTime? status_date { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SHARE_DOC_PKG_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Merges one length-prefixed message: fields present overwrite, and fields absent are left
		/// unchanged.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SHARE_DOC_PKG_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
