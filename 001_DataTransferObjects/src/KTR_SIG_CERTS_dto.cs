/*
 * Holds a record of raw byte data, two optional dates, a user key and a thumb_print string,
 * serialized with protobuf-net behind a base-128 length prefix. Only thumb_print gets an
 * empty-string default; the byte arrays and dates start null.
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
    public class KTR_SIG_CERTS_dto : DataTransferObject
    {
        public KTR_SIG_CERTS_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.thumb_print = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        #region Public Properties

        /// <summary>
        /// Kept as raw bytes and null until set; nothing here parses or checks its content.
        /// </summary>
        [ProtoMember(4953)]
		public System.Byte[] cert_data { get; set; }
		[ProtoMember(4954)]
		public System.DateTime? created_date { get; set; }
		[ProtoMember(4955)]
		public System.DateTime? expiration_date { get; set; }
		[ProtoMember(4956)]
		public override System.Byte[] rec_guid { get; set; }
		[ProtoMember(4957)]
		public System.Byte[] sync_user_guid { get; set; }
		/// <summary>
		/// Derived from sync_user_guid on each read, returning Guid.Empty for null. It is not part
		/// of the serialized message.
		/// </summary>
		public System.Guid sync_user_guid_GUID { get { return sync_user_guid != null?sync_user_guid.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4958)]
		public System.String thumb_print { get; set; }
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
