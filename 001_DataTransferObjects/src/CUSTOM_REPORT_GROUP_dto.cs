/*
 * Describes a group of report columns as a protobuf-net contract: a start and an end column index,
 * two titles, identifying strings and a report reference. The constructor blanks the five string
 * members. The column ints start at zero, and the byte arrays start at null. Both writers produce
 * a Base128 length-prefixed message, and LoadFromStream merges such a message into the existing
 * instance.
 */
namespace DataTransferObjects
{
    using System;
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CUSTOM_REPORT_GROUP_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CUSTOM_REPORT_GROUP_dto()
		{
			SetStandardDefaults();
        }

		private void SetStandardDefaults()
		{
			// start_col and end_col are not set here, so both begin at zero.
			this.eroc_code = "";
			this.group_id = "";
			this.rep_id = "";
			this.title1 = "";
			this.title2 = "";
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
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_REPORT_GROUP_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        [ProtoMember(2589)]
        public byte[] custom_report_gref { get; set; }  

        /// <summary>
        /// This value is recomputed on each read and never serialized; it is Guid.Empty when
        /// custom_report_gref is null.
        /// </summary>
        public Guid custom_report_gref_GUID => custom_report_gref != null ? custom_report_gref.NormalByteArrayToGuid() :Guid.Empty;  

        [ProtoMember(2590)]
        public int end_col { get; set; }  

        [ProtoMember(2591)]
        public string eroc_code { get; set; }  

        [ProtoMember(2592)]
        public string group_id { get; set; }  

        [ProtoMember(2593)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2594)]
        public string rep_id { get; set; }  

        /// <summary>
        /// Nothing here relates start_col to end_col; any pair of ints is stored and serialized as
        /// given.
        /// </summary>
        [ProtoMember(2595)]
        public int start_col { get; set; }  

        [ProtoMember(2597)]
        public string title1 { get; set; }  

        [ProtoMember(2598)]
        public string title2 { get; set; } 
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_REPORT_GROUP_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Only fields present in the message replace current values; the others, such as
			// defaults from the constructor, remain.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CUSTOM_REPORT_GROUP_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
