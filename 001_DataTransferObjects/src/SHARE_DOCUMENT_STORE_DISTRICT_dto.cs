/*
 * Holds one record of document-store data as a protobuf-net message, with a length-prefixed binary
 * form for storage or transfer. The constructor sets every string property to "" so that a new
 * object never holds null strings. ToProtoBufByteArray and SaveToStream both write the same
 * Base128 length-prefixed message, and LoadFromStream reads that format back. Several byte[]
 * identifiers have a read-only Guid view that is never serialized.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Linq;

namespace DataTransferObjects
{
	/// <summary>
	/// Only properties marked with ProtoMember are written, so the computed *_GUID properties never
	/// reach the wire.
	/// </summary>
	[ProtoContract]
	public class SHARE_DOCUMENT_STORE_DISTRICT_dto : DataTransferObject
	{
		/// <summary>
		/// LoadFromStream merges into the existing instance, so a freshly constructed object that
		/// is loaded keeps "" for any string field the stream does not carry.
		/// </summary>
		public SHARE_DOCUMENT_STORE_DISTRICT_dto (  )
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Only string properties get defaults. Nullable dates stay null, ints stay 0 and byte
		/// arrays stay null.
		/// </summary>
		private void SetStandardDefaults (  )
		{

			attachment_group = "" ;
			category_id = "" ;
			contract_id = "" ;
			doc_type = "" ;
			document_autoenter = "" ;
			document_class = "" ;
			document_id = "" ;
			document_signed = "" ;
			document_signed_ktr = "" ;
			document_title = "" ;
			document_title_prefix = "" ;
			document_title_suffix = "" ;
			document_type_id = "" ;
			file_name = "" ;
			gc_source = "" ;
			gmodule_id = "" ;
			gmodule_ref = "" ;
			ktr_share = "" ;
			module_id = "" ;
			module_ref = "" ;
			parent_table = "" ;
			pcf_exception_desc = "" ;
			pcf_status = "" ;
			poc_name = "" ;
			report_version = "" ;
			rms_doc_desc = "" ;
			rms_exception_desc = "" ;
			sps_no = "" ;
		}

		/// <summary>
		/// The returned bytes start with a varint length, so they must be read back with a
		/// length-prefixed reader such as LoadFromStream, not a plain Deserialize. The using block
		/// disposes the stream taken from the provider once the array has been copied out.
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
		/// Tags 1 to 44 follow alphabetical property order. Changing or reusing a number makes data
		/// written earlier map onto the wrong property. SHARE_DOCUMENT_STORE_dto gives the same
		/// names different numbers, so its bytes do not fill this class.
		/// </summary>
		[ProtoMember(1)]
		public string attachment_group { get; set; }
		[ProtoMember(2)]
		public string category_id { get; set; }
		[ProtoMember(3)]
		public string contract_id { get; set; }
		[ProtoMember(4)]
		public DateTime? data_date { get; set; }
		[ProtoMember(5)]
		public int	doc_rank { get; set; }
		[ProtoMember(6)]
		public byte[]	doc_sig_position_gref	{ get; set; }
		/// <summary>
		/// A null array gives Guid.Empty instead of throwing. Any non-null array is passed to
		/// NormalByteArrayToGuid.
		/// </summary>
		public Guid doc_sig_position_gref_GUID
		{
			get
			{
				if( doc_sig_position_gref != null)
					return doc_sig_position_gref.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}
		[ProtoMember(7)]
		public string doc_type { get; set; }
		[ProtoMember(8)]
		public string document_autoenter { get; set; }
		[ProtoMember(9)]
		public string document_class { get; set; }
		[ProtoMember(10)]
		public byte[] document_data_h { get; set; }
		[ProtoMember(11)]
		public DateTime? document_date { get; set; }
		[ProtoMember(12)]
		public string document_id { get; set; }
		[ProtoMember(13)]
		public string document_signed { get; set; }
		[ProtoMember(14)]
		public string document_signed_ktr { get; set; }
		[ProtoMember(15)]
		public DateTime? document_timestamp { get; set; }
		[ProtoMember(16)]
		public string document_title { get; set; }
		[ProtoMember(17)]
		public string document_title_prefix { get; set; }
		[ProtoMember(18)]
		public string document_title_suffix { get; set; }
		[ProtoMember(19)]
		public string document_type_id { get; set; }
		[ProtoMember(20)]
		public string file_name { get; set; }
		[ProtoMember(21)]
		public string gc_source { get; set; }
		[ProtoMember(22)]
		public string gmodule_id { get; set; }
		[ProtoMember(23)]
		public string gmodule_ref { get; set; }
		[ProtoMember(24)]
		public string ktr_share { get; set; }
		[ProtoMember(25)]
		public string module_id { get; set; }
		[ProtoMember(26)]
		public string module_ref { get; set; }
		[ProtoMember(27)]
		public int	order_no { get; set; }
		[ProtoMember(28)]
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
		[ProtoMember(29)]
		public string parent_table { get; set; }
		[ProtoMember(30)]
		public string pcf_exception_desc { get; set; }
		[ProtoMember(31)]
		public DateTime? pcf_exception_dt { get; set; }
		[ProtoMember(32)]
		public int pcf_processing_status { get; set; }
		[ProtoMember(33)]
		public string pcf_status { get; set; }
		[ProtoMember(34)]
		public DateTime? pcf_status_dt { get; set; }
		[ProtoMember(35)]
		public string poc_name { get; set; }
		[ProtoMember(36)]
		public DateTime? process_dt { get; set; }
		[ProtoMember(37)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(38)]
		public string report_version { get; set; }
		[ProtoMember(39)]
		public string rms_doc_desc { get; set; }
		[ProtoMember(40)]
		public string rms_exception_desc { get; set; }
		[ProtoMember(41)]
		public DateTime? rms_exception_dt { get; set; }
		[ProtoMember(42)]
		public byte[]	share_doc_pkg_district_gref	{ get; set; }
		public Guid share_doc_pkg_district_gref_GUID
		{
			get
			{
				if( share_doc_pkg_district_gref != null)
					return share_doc_pkg_district_gref.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}
		[ProtoMember(43)]
		public string sps_no { get; set; }
		[ProtoMember(44)]
		public byte[] user_guid { get; set; }
		public Guid user_guid_GUID
		{
			get
			{
				if( user_guid != null)
					return user_guid.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}

		/// <summary>
		/// Writes the same bytes as ToProtoBufByteArray, directly to the caller's stream, which
		/// stays open.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SHARE_DOCUMENT_STORE_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Reads one length-prefixed message from the current stream position. Fields present in
		/// the stream overwrite current values, and absent ones are left as they are.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SHARE_DOCUMENT_STORE_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
