/*
 * Carries a code, a title and a record id as a protobuf-net contract. The constructor blanks both
 * strings, and rec_guid stays null. Writing to a byte array and writing to a stream both use a
 * Base128 length prefix, which is the format LoadFromStream expects when it merges a message into
 * this instance.
 */
namespace DataTransferObjects
{
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CSI_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CSI_dto()
		{
			SetStandardDefaults();
        }

		private void SetStandardDefaults()
		{
			this.csi_no = "";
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
				// The bytes are copied out with ToArray inside the using block, so the returned
				// array is still valid after the provider's stream is disposed.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CSI_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        [ProtoMember(2478)]
        public string csi_no { get; set; }  

        /// <summary>
        /// rec_guid overrides the base class member so that this contract can give it its own tag.
        /// </summary>
        [ProtoMember(2481)]
        public override byte[] rec_guid { get; set; }  

        [ProtoMember(2483)]
        public string title { get; set; }  
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CSI_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CSI_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
