/*
 * Holds one record of document-store data as a protobuf-net message. It has the same properties as
 * SHARE_DOCUMENT_STORE_DISTRICT_dto, but the wire tags are in the 9537–9584 range. The constructor
 * sets all string properties to "". ToProtoBufByteArray and SaveToStream write a Base128
 * length-prefixed message that LoadFromStream reads back. The byte[] identifiers expose Guid views
 * that are computed and never serialized.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Linq;

namespace DataTransferObjects
{
	/// <summary>
	/// Only ProtoMember properties are serialized. The *_GUID getters are derived on every read.
	/// </summary>
	[ProtoContract]
	public class SHARE_DOCUMENT_STORE_dto : DataTransferObject
	{
		/// <summary>
		/// A constructed instance that is then loaded keeps "" for strings the stream omits,
		/// because loading merges rather than replaces.
		/// </summary>
		public SHARE_DOCUMENT_STORE_dto (  )
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Dates remain null, ints 0 and byte arrays null. Only strings are given a non-null start
		/// value.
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
		/// The output begins with a varint length prefix, so it is only readable through a
		/// length-prefixed call like LoadFromStream. The stream from the provider is disposed after
		/// ToArray copies its contents.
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
		/// Tags are not in alphabetical order (for example, doc_rank is 9554 while
		/// document_autoenter is 9541). The numbers 9543, 9574, 9575 and 9583 are not assigned in
		/// this class, so a new member needs a number not used here. Existing numbers must not
		/// change, or stored data will be misread.
		/// </summary>
		[ProtoMember(9537)]
		public string attachment_group { get; set; }
		[ProtoMember(9538)]
		public string category_id { get; set; }
		[ProtoMember(9539)]
		public string contract_id { get; set; }
		[ProtoMember(9540)]
		public DateTime? data_date { get; set; }
		[ProtoMember(9554)]
		public int	doc_rank { get; set; }
		[ProtoMember(9555)]
		public byte[]	doc_sig_position_gref	{ get; set; }
		/// <summary>
		/// A null array yields Guid.Empty. Otherwise the bytes go through NormalByteArrayToGuid.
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
		[ProtoMember(9556)]
		public string doc_type { get; set; }
		[ProtoMember(9541)]
		public string document_autoenter { get; set; }
		[ProtoMember(9542)]
		public string document_class { get; set; }
		[ProtoMember(9544)]
		public byte[] document_data_h { get; set; }
		[ProtoMember(9545)]
		public DateTime? document_date { get; set; }
		[ProtoMember(9546)]
		public string document_id { get; set; }
		[ProtoMember(9547)]
		public string document_signed { get; set; }
		[ProtoMember(9548)]
		public string document_signed_ktr { get; set; }
		[ProtoMember(9549)]
		public DateTime? document_timestamp { get; set; }
		[ProtoMember(9550)]
		public string document_title { get; set; }
		[ProtoMember(9551)]
		public string document_title_prefix { get; set; }
		[ProtoMember(9552)]
		public string document_title_suffix { get; set; }
		[ProtoMember(9553)]
		public string document_type_id { get; set; }
		[ProtoMember(9557)]
		public string file_name { get; set; }
		[ProtoMember(9558)]
		public string gc_source { get; set; }
		[ProtoMember(9559)]
		public string gmodule_id { get; set; }
		[ProtoMember(9560)]
		public string gmodule_ref { get; set; }
		[ProtoMember(9561)]
		public string ktr_share { get; set; }
		[ProtoMember(9562)]
		public string module_id { get; set; }
		[ProtoMember(9563)]
		public string module_ref { get; set; }
		[ProtoMember(9564)]
		public int	order_no { get; set; }
		[ProtoMember(9565)]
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
		[ProtoMember(9566)]
		public string parent_table { get; set; }
		[ProtoMember(9567)]
		public string pcf_exception_desc { get; set; }
		[ProtoMember(9568)]
		public DateTime? pcf_exception_dt { get; set; }
		[ProtoMember(9569)]
		public int pcf_processing_status { get; set; }
		[ProtoMember(9570)]
		public string pcf_status { get; set; }
		[ProtoMember(9571)]
		public DateTime? pcf_status_dt { get; set; }
		[ProtoMember(9572)]
		public string poc_name { get; set; }
		[ProtoMember(9573)]
		public DateTime? process_dt { get; set; }
		/// <summary>
		/// This is an override of the base member, serialized under tag 9576 for this class.
		/// </summary>
		[ProtoMember(9576)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(9577)]
		public string report_version { get; set; }
		[ProtoMember(9578)]
		public string rms_doc_desc { get; set; }
		[ProtoMember(9579)]
		public string rms_exception_desc { get; set; }
		[ProtoMember(9580)]
		public DateTime? rms_exception_dt { get; set; }
		[ProtoMember(9581)]
		public byte[]	share_doc_pkg_gref	{ get; set; }
		public Guid share_doc_pkg_gref_GUID
		{
			get
			{
				if( share_doc_pkg_gref != null)
					return share_doc_pkg_gref.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}
		[ProtoMember(9582)]
		public string sps_no { get; set; }
		[ProtoMember(9584)]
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
		/// Produces the same length-prefixed format as ToProtoBufByteArray, written into the
		/// caller's stream without closing it.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SHARE_DOCUMENT_STORE_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Consumes one length-prefixed message and merges it: stream fields overwrite, and missing
		/// ones keep their current values.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SHARE_DOCUMENT_STORE_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
