/*
 * Holds a small record of three strings, a byte-array key and a nullable timestamp, and serializes
 * it with protobuf-net using a base-128 length prefix. The constructor empties the strings, and
 * LoadFromStream merges a framed message written by SaveToStream or ToProtoBufByteArray into the
 * instance.
 */
namespace DataTransferObjects
{
    using System;
    using System.Linq;
    using System.IO;

    using SOLRITRA.SimpleLib;
    using DataTransferObjects;
    using ProtoBuf;
    using ProtoBuf.Meta;

    [ProtoContract]
    public class KTR_ROLE_DEFINITION_dto : DataTransferObject
    {
        public KTR_ROLE_DEFINITION_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.prime_ktr_id = "";
            this.rights = "";
            this.title = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
            // ToArray runs before the using block disposes the stream, so the returned array holds
            // the full framed message.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        #region Public Properties

        [ProtoMember(4936)]
		public System.String prime_ktr_id { get; set; }
		[ProtoMember(4937)]
		public override System.Byte[] rec_guid { get; set; }
		/// <summary>
		/// Nullable, so it stays null until it is set or read from a message, unlike the strings,
		/// which start empty.
		/// </summary>
		[ProtoMember(4938)]
		public System.DateTime? rec_timestamp { get; set; }
		[ProtoMember(4939)]
		public System.String rights { get; set; }
		[ProtoMember(4941)]
		public System.String title { get; set; }
 #endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
