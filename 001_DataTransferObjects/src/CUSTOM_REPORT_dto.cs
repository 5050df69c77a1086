/*
 * Holds one report definition as a protobuf-net contract: titles, categories, type, orientation,
 * author and two integers. The constructor sets all nine string members to empty, while order_no
 * and rb_item start at zero and rec_guid starts at null. ToProtoBufByteArray and SaveToStream
 * write the same Base128 length-prefixed message. LoadFromStream merges that message into the
 * current object.
 */
namespace DataTransferObjects
{
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CUSTOM_REPORT_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CUSTOM_REPORT_dto()
		{
			SetStandardDefaults();
        }

		/// <summary>
		/// Only strings receive defaults; the two ints rely on their zero default, and rec_guid
		/// stays null.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.author = "";
			this.eroc_code = "";
			this.orientation = "";
			this.publish_report = "";
			this.rep_cat = "";
			this.rep_id = "";
			this.rep_sub_cat = "";
			this.rep_title = "";
			this.rep_type = "";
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
				// The returned array includes the length prefix, so it matches stream output byte
				// for byte and is not a bare message.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_REPORT_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        [ProtoMember(2546)]
        public string author { get; set; }  

        [ProtoMember(2547)]
        public string eroc_code { get; set; }  

        [ProtoMember(2548)]
        public int order_no { get; set; }  

        [ProtoMember(2549)]
        public string orientation { get; set; }  

        [ProtoMember(2550)]
        public string publish_report { get; set; }  

        [ProtoMember(2551)]
        public int rb_item { get; set; }  

        /// <summary>
        /// rec_guid overrides the base class member so that it carries this contract's tag.
        /// </summary>
        [ProtoMember(2552)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2553)]
        public string rep_cat { get; set; }  

        [ProtoMember(2554)]
        public string rep_id { get; set; }  

        [ProtoMember(2555)]
        public string rep_sub_cat { get; set; }  

        [ProtoMember(2556)]
        public string rep_title { get; set; }  

        /// <summary>
        /// Tags run from 2546 to 2557 without gaps; any new member needs a number not already used
        /// in the contract.
        /// </summary>
        [ProtoMember(2557)]
        public string rep_type { get; set; } 
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_REPORT_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Merging keeps any value the message does not supply, so a reused instance can carry
			// over data from a previous load.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CUSTOM_REPORT_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
