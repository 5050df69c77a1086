/*
 * Defines one report column as a protobuf-net contract: up to four field strings, each with four
 * title strings, plus width settings, an order number and references to a report. The constructor
 * sets all twenty-four string members to empty. The width ints and order_no start at zero, and
 * both byte arrays start at null. ToProtoBufByteArray and SaveToStream emit the same
 * length-prefixed message. LoadFromStream merges such a message into this instance.
 */
namespace DataTransferObjects
{
    using System;
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CUSTOM_REPORT_COL_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CUSTOM_REPORT_COL_dto()
		{
			SetStandardDefaults();
        }

		/// <summary>
		/// Defaults cover every string, including all sixteen title strings, so none of them is
		/// null after construction.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.col_id = "";
			this.column_width_method = "";
			this.eroc_code = "";
			this.field1 = "";
			this.field1_title1 = "";
			this.field1_title2 = "";
			this.field1_title3 = "";
			this.field1_title4 = "";
			this.field2 = "";
			this.field2_title1 = "";
			this.field2_title2 = "";
			this.field2_title3 = "";
			this.field2_title4 = "";
			this.field3 = "";
			this.field3_title1 = "";
			this.field3_title2 = "";
			this.field3_title3 = "";
			this.field3_title4 = "";
			this.field4 = "";
			this.field4_title1 = "";
			this.field4_title2 = "";
			this.field4_title3 = "";
			this.field4_title4 = "";
			this.rep_id = "";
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
				// The Base128 prefix records the message length, so a reader can stop at this
				// record's end when several are stored together.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_REPORT_COL_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        /// <summary>
        /// Tags do not follow declaration order: col_id uses 2562, while the three width members
        /// use 2559 to 2561; only the numbers identify fields, so moving declarations is harmless.
        /// </summary>
        [ProtoMember(2562)]
        public string col_id { get; set; }  

        [ProtoMember(2559)]
        public int column_width { get; set; }  

        [ProtoMember(2560)]
        public int column_width_characters { get; set; }  

        [ProtoMember(2561)]
        public string column_width_method { get; set; }  

        [ProtoMember(2563)]
        public byte[] custom_report_gref { get; set; }  

        /// <summary>
        /// This value is derived and untagged, so it is not written; a null custom_report_gref
        /// gives Guid.Empty.
        /// </summary>
        public Guid custom_report_gref_GUID => custom_report_gref != null ? custom_report_gref.NormalByteArrayToGuid() :Guid.Empty;  

        [ProtoMember(2564)]
        public string eroc_code { get; set; }  

        /// <summary>
        /// The four field groups take consecutive tags in blocks of five, for example field1 at
        /// 2565 and its titles at 2566 to 2569, then field2 starting at 2570.
        /// </summary>
        [ProtoMember(2565)]
        public string field1 { get; set; }  

        [ProtoMember(2566)]
        public string field1_title1 { get; set; }  

        [ProtoMember(2567)]
        public string field1_title2 { get; set; }  

        [ProtoMember(2568)]
        public string field1_title3 { get; set; }  

        [ProtoMember(2569)]
        public string field1_title4 { get; set; }  

        [ProtoMember(2570)]
        public string field2 { get; set; }  

        [ProtoMember(2571)]
        public string field2_title1 { get; set; }  

        [ProtoMember(2572)]
        public string field2_title2 { get; set; }  

        [ProtoMember(2573)]
        public string field2_title3 { get; set; }  

        [ProtoMember(2574)]
        public string field2_title4 { get; set; }  

        [ProtoMember(2575)]
        public string field3 { get; set; }  

        [ProtoMember(2576)]
        public string field3_title1 { get; set; }  

        [ProtoMember(2577)]
        public string field3_title2 { get; set; }  

        [ProtoMember(2578)]
        public string field3_title3 { get; set; }  

        [ProtoMember(2579)]
        public string field3_title4 { get; set; }  

        [ProtoMember(2580)]
        public string field4 { get; set; }  

        [ProtoMember(2581)]
        public string field4_title1 { get; set; }  

        [ProtoMember(2582)]
        public string field4_title2 { get; set; }  

        [ProtoMember(2583)]
        public string field4_title3 { get; set; }  

        [ProtoMember(2584)]
        public string field4_title4 { get; set; }  

        /// <summary>
        /// order_no starts at zero like the width ints, so an unset column cannot be told apart
        /// from one explicitly ordered at zero.
        /// </summary>
        [ProtoMember(2585)]
        public int order_no { get; set; }  

        /// <summary>
        /// rec_guid overrides the base class member so that this contract can tag it.
        /// </summary>
        [ProtoMember(2586)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2587)]
        public string rep_id { get; set; } 
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_REPORT_COL_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// A stream positioned at several records is read one record per call, because the
			// length prefix bounds each read.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CUSTOM_REPORT_COL_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
