/*
 * Holds one attachment record as a protobuf-net contract and moves it to and from bytes or
 * streams. The constructor sets every string member to empty, so a new instance has no null text,
 * while the byte arrays and the nullable date start as null. ToProtoBufByteArray and SaveToStream
 * write the same length-prefixed message, so LoadFromStream can read the output of either.
 * LoadFromStream merges stream values into the current instance rather than building a new one.
 */
namespace DataTransferObjects
{
    using System;
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CR_ATTACH_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CR_ATTACH_dto()
		{
			SetStandardDefaults();
        }

		/// <summary>
		/// Only the string properties are reset here; attachment_h, rec_guid, rms_files_gref and
		/// attach_date keep their null defaults.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.cr_attach_id = "";
			this.doc_type = "";
			this.file_id = "";
			this.file_name = "";
			this.remarks = "";
			this.title = "";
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
				// The Base128 length prefix lets several records sit back to back on one stream
				// and be read one at a time.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CR_ATTACH_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        /// <summary>
        /// Fields are identified on the wire by tag number, not by property name, so renaming is
        /// harmless but renumbering breaks reading of data written earlier.
        /// </summary>
        [ProtoMember(2467)]
        public DateTime? attach_date { get; set; }  

        [ProtoMember(2466)]
        public byte[] attachment_h { get; set; }  

        [ProtoMember(2468)]
        public string contract_id { get; set; }  

        [ProtoMember(2469)]
        public string cr_attach_id { get; set; }  

        [ProtoMember(2470)]
        public string doc_type { get; set; }  

        [ProtoMember(2471)]
        public string file_id { get; set; }  

        [ProtoMember(2472)]
        public string file_name { get; set; }  

        [ProtoMember(2473)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2474)]
        public string remarks { get; set; }  

        [ProtoMember(2475)]
        public byte[] rms_files_gref { get; set; }  

        /// <summary>
        /// This property has no tag, so it is never serialized; it is recomputed from
        /// rms_files_gref on each read and gives Guid.Empty when that array is null.
        /// </summary>
        public Guid rms_files_gref_GUID => rms_files_gref != null ? rms_files_gref.NormalByteArrayToGuid() :Guid.Empty;  

        [ProtoMember(2477)]
        public string title { get; set; }  
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CR_ATTACH_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Merging keeps the current value of any field the message lacks, so loading into a
			// reused instance can leave earlier data in place.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CR_ATTACH_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
