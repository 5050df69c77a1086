/*
 * Holds one package review record as a protobuf-net message with tags 1–11. The constructor gives
 * the four string properties "" so they are never null. The save and load methods share a Base128
 * length-prefixed format. The byte[] references have computed Guid views that are not serialized.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Linq;

namespace DataTransferObjects
{
	[ProtoContract]
	public class SHARE_DOC_PKG_REVIEW_DISTRICT_dto : DataTransferObject
	{
		public SHARE_DOC_PKG_REVIEW_DISTRICT_dto (  )
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults (  )
		{

			contract_id = "" ;
			gov_review_note = "" ;
			ktr_note = "" ;
			status_code = "" ;
		}

		/// <summary>
		/// Output starts with a varint length, matching what LoadFromStream expects.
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
		/// Tags 1 to 11 are in alphabetical property order. Renumbering makes stored messages fill
		/// the wrong properties.
		/// </summary>
		[ProtoMember(1)]
		public string contract_id { get; set; }
		[ProtoMember(2)]
		public byte[] gov_review_by { get; set; }
		/// <summary>
		/// Returns Guid.Empty while gov_review_by is null. The other *_GUID getters here follow the
		/// same rule.
		/// </summary>
		public Guid gov_review_by_GUID
		{
			get
			{
				if( gov_review_by != null)
					return gov_review_by.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}
		[ProtoMember(3)]
		public DateTime? gov_review_date { get; set; }
		[ProtoMember(4)]
		public string gov_review_note { get; set; }
		[ProtoMember(5)]
		public string ktr_note { get; set; }
		[ProtoMember(6)]
		public byte[] ktr_submit_by { get; set; }
		public Guid ktr_submit_by_GUID
		{
			get
			{
				if( ktr_submit_by != null)
					return ktr_submit_by.NormalByteArrayToGuid();
				else
					return Guid.Empty;
			}
		}
		[ProtoMember(7)]
		public DateTime? ktr_submit_date { get; set; }
		[ProtoMember(8)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(9)]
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
		[ProtoMember(10)]
		public string status_code { get; set; }
		[ProtoMember(11)]
		public DateTime? status_date { get; set; }

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SHARE_DOC_PKG_REVIEW_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Fields in the stream overwrite; absent ones keep their current values.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<SHARE_DOC_PKG_REVIEW_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
