/*
 * Holds one package record as a protobuf-net message with tags 1–21. The constructor sets every
 * string property to "". ToProtoBufByteArray and SaveToStream produce a Base128 length-prefixed
 * message, and LoadFromStream merges one back into this instance. The byte[] identifiers have
 * unserialized Guid views.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Linq;

namespace DataTransferObjects
{
	[ProtoContract]
	public class SHARE_DOC_PKG_DISTRICT_dto : DataTransferObject
	{
		public SHARE_DOC_PKG_DISTRICT_dto (  )
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Strings only. Dates stay null, package_no stays 0, and byte arrays stay null.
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
		/// The length prefix is part of the result, so the bytes must be read with a
		/// length-prefixed call.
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
		/// Tags 1 to 21 follow alphabetical property order. SHARE_DOC_PKG_dto uses the same order
		/// at 9585 to 9605, so the two classes cannot read each other's bytes. Changing a number
		/// breaks stored data.
		/// </summary>
		[ProtoMember(1)]
		public DateTime? alert_after_date { get; set; }
		[ProtoMember(2)]
		public string alert_handled { get; set; }
		[ProtoMember(3)]
		public byte[] alert_handled_by_guid { get; set; }
		/// <summary>
		/// Guid.Empty for a null array, otherwise NormalByteArrayToGuid. It is not on the wire.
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
		[ProtoMember(4)]
		public string contract_id { get; set; }
		[ProtoMember(5)]
		public DateTime? created_date { get; set; }
		[ProtoMember(6)]
		public string document_title_prefix { get; set; }
		[ProtoMember(7)]
		public string document_type_id { get; set; }
		[ProtoMember(8)]
		public string gmodule_id { get; set; }
		[ProtoMember(9)]
		public string gmodule_ref { get; set; }
		[ProtoMember(10)]
		public string instructions { get; set; }
		[ProtoMember(11)]
		public string module_id { get; set; }
		[ProtoMember(12)]
		public string module_ref { get; set; }
		[ProtoMember(13)]
		public string package_name { get; set; }
		[ProtoMember(14)]
		public int	package_no { get; set; }
		[ProtoMember(15)]
		public string package_title { get; set; }
		[ProtoMember(16)]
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
		[ProtoMember(17)]
		public string parent_table { get; set; }
		[ProtoMember(18)]
		public string prep_by { get; set; }
		[ProtoMember(19)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(20)]
		public string status_code { get; set; }
		[ProtoMember(21)]
		public DateTime? status_date { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SHARE_DOC_PKG_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Merges rather than replaces: fields the stream lacks keep their current values,
		/// including the "" defaults.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SHARE_DOC_PKG_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
