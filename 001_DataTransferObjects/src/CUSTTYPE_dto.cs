/*
 * Holds a two-string code entry with a record id as a protobuf-net contract. The constructor sets
 * both strings to empty, and rec_guid starts as null. Both writers emit a Base128 length-prefixed
 * message, which LoadFromStream merges into this instance.
 */
namespace DataTransferObjects
{
    using System.IO;
    using ProtoBuf;
    using SOLRITRA.SimpleLib;

	[ProtoContract]
    public class CUSTTYPE_dto : DataTransferObject
    {
        #region Constructor and Private Methods

        public CUSTTYPE_dto()
		{
			SetStandardDefaults();
        }

		private void SetStandardDefaults()
		{
			this.ds = "";
			this.fl_code = "";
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
				// The length-prefixed layout lets a reader of a shared stream find where this
				// record ends.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTTYPE_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}
		#endregion

		#region Properties

        [ProtoMember(2599)]
        public string ds { get; set; }  

        [ProtoMember(2600)]
        public string fl_code { get; set; }  

        /// <summary>
        /// rec_guid overrides the base class member so that this contract can assign it a tag.
        /// </summary>
        [ProtoMember(2601)]
        public override byte[] rec_guid { get; set; } 
		#endregion

		#region File I/O
		/// <summary>
		/// Saves to stream
		/// </summary>
		public void SaveToStream(Stream s)
		{
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<CUSTTYPE_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Loads from stream
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Fields absent from the message keep their current values instead of being reset.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<CUSTTYPE_dto>(s, this, PrefixStyle.Base128);
		}
		#endregion
	}
}
