/*
 * Describes a document tied to a contract, with its dates, status, template name and references to
 * a file record and a staff record, as a protobuf-net contract. The constructor empties the eight
 * string fields, while the three dates and the byte-array references stay null.
 * ToProtoBufByteArray and SaveToStream produce the same length-prefixed bytes that LoadFromStream
 * consumes.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class MOD_DOCS_dto:DataTransferObject
	{
		public MOD_DOCS_dto() {
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.contract_id = "";
			this.emp_id_no = "";
			this.file_id = "";
			this.mod_doc_id = "";
			this.remarks = "";
			this.status_code = "";
			this.system_template = "";
			this.title = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				return ms.ToArray();
			}
		}


		/// <summary>
		/// Nullable dates let a document have no completed, doc or due date; protobuf-net omits
		/// null values when writing.
		/// </summary>
		[ProtoMember(5099)]
		public DateTime? completed_date { get; set; }

		[ProtoMember(5100)]
		public string contract_id { get; set; }

		[ProtoMember(5101)]
		public DateTime? doc_date { get; set; }

		[ProtoMember(5102)]
		public DateTime? due_date { get; set; }

		[ProtoMember(5103)]
		public string emp_id_no { get; set; }

		[ProtoMember(5104)]
		public string file_id { get; set; }

		[ProtoMember(5105)]
		public string mod_doc_id { get; set; }

		[ProtoMember(5106)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(5107)]
		public string remarks { get; set; }

		[ProtoMember(5108)]
		public byte[] rms_files_gref { get; set; }

		public Guid rms_files_gref_GUID { get { return (this.rms_files_gref != null) ? GuidExtensions.NormalByteArrayToGuid(this.rms_files_gref) : Guid.Empty; } }

		[ProtoMember(5109)]
		public byte[] staff_gref { get; set; }

		/// <summary>
		/// Gives Guid.Empty for a null staff_gref and otherwise converts the bytes; it is not
		/// serialized itself.
		/// </summary>
		public Guid staff_gref_GUID { get { return (this.staff_gref != null) ? GuidExtensions.NormalByteArrayToGuid(this.staff_gref) : Guid.Empty; } }

		[ProtoMember(5110)]
		public string status_code { get; set; }

		[ProtoMember(5112)]
		public string system_template { get; set; }

		[ProtoMember(5113)]
		public string title { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
