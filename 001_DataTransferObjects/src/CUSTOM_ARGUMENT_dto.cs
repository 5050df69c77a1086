/*
 * Holds one record as a protobuf-net contract: an integer id, reference and code strings, a
 * creation date and a user name. The strings start empty, arg_id starts at zero, and date_created
 * and rec_guid start at null. The byte-array writer and the stream writer share the Base128
 * length-prefixed format, and LoadFromStream reads that format back by merging it into this
 * object.
 */
namespace DataTransferObjects
{
    using System;
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CUSTOM_ARGUMENT_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CUSTOM_ARGUMENT_dto()
		{
			SetStandardDefaults();
        }

		/// <summary>
		/// arg_id, date_created and rec_guid are not set here and keep their language defaults.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_ref = "";
			this.eroc_code = "";
			this.office_sequence = "";
			this.username = "";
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
				// Writes the message with its length prefix into the provider's stream; ToArray
				// then returns the whole buffer, prefix included.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_ARGUMENT_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        [ProtoMember(2523)]
        public int arg_id { get; set; }  

        [ProtoMember(2524)]
        public string contract_ref { get; set; }  

        [ProtoMember(2525)]
        public DateTime? date_created { get; set; }  

        [ProtoMember(2526)]
        public string eroc_code { get; set; }  

        [ProtoMember(2527)]
        public string office_sequence { get; set; }  

        /// <summary>
        /// rec_guid overrides the base class member so this contract can assign it a tag.
        /// </summary>
        [ProtoMember(2528)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2530)]
        public string username { get; set; }  
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTOM_ARGUMENT_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Existing values survive for any tag the message does not carry.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CUSTOM_ARGUMENT_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
