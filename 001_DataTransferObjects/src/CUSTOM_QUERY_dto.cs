/*
 * Describes a query or report entry as a protobuf-net contract: identifying and descriptive
 * strings, two integers, a staff reference and a record id. The constructor sets all ten string
 * members to empty, so readers can skip null checks on them. The integers start at zero and the
 * byte arrays start at null. The serialization methods write a Base128 length-prefixed message,
 * and LoadFromStream merges that message back into this instance.
 */
namespace DataTransferObjects
{
    using System;
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CUSTOM_QUERY_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CUSTOM_QUERY_dto()
		{
			SetStandardDefaults();
        }

		/// <summary>
		/// item_id and order_no stay zero, and staff_gref and rec_guid stay null until set or
		/// loaded.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.author = "";
			this.emp_id_no = "";
			this.eroc_code = "";
			this.orientation = "";
			this.publish_report = "";
			this.rep_creator = "";
			this.rep_desc = "";
			this.rep_id = "";
			this.rep_title = "";
			this.report_category = "";
        }

        #endregion
		#region Methods
		/// <summary>
		/// Serializes the content of this object to bytes using Protobuf.NET v2.
        /// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The same length-prefixed layout is used by SaveToStream, so bytes from here can
				// be fed to LoadFromStream through any stream.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_QUERY_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        [ProtoMember(2531)]
        public string author { get; set; }  

        [ProtoMember(2532)]
        public string emp_id_no { get; set; }  

        [ProtoMember(2533)]
        public string eroc_code { get; set; }  

        [ProtoMember(2534)]
        public int item_id { get; set; }  

        [ProtoMember(2535)]
        public int order_no { get; set; }  

        [ProtoMember(2536)]
        public string orientation { get; set; }  

        [ProtoMember(2537)]
        public string publish_report { get; set; }  

        /// <summary>
        /// rec_guid overrides the base class member so that it gets a tag inside this contract.
        /// </summary>
        [ProtoMember(2538)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2539)]
        public string report_category { get; set; }  

        [ProtoMember(2540)]
        public string rep_creator { get; set; }  

        [ProtoMember(2541)]
        public string rep_desc { get; set; }  

        [ProtoMember(2542)]
        public string rep_id { get; set; }  

        [ProtoMember(2543)]
        public string rep_title { get; set; }  

        /// <summary>
        /// staff_gref is stored as raw bytes; the untagged property below turns it into a Guid on
        /// demand.
        /// </summary>
        [ProtoMember(2544)]
        public byte[] staff_gref { get; set; }  

        /// <summary>
        /// The value is computed on every read and is not serialized; a null staff_gref yields
        /// Guid.Empty instead of throwing.
        /// </summary>
        public Guid staff_gref_GUID => staff_gref != null ? staff_gref.NormalByteArrayToGuid() :Guid.Empty; 
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_QUERY_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Merging overwrites only the fields present in the message, so fields missing from it
			// keep their current values.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CUSTOM_QUERY_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
