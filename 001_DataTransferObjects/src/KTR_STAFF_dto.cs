/*
 * Holds a record of name, flag and identifier strings together with two timestamps and a user key,
 * serialized with protobuf-net behind a base-128 length prefix. The constructor empties all ten
 * strings. Flags such as administrator, deleted_staff and inactive_staff are held as strings, so
 * their meaning depends on the values callers store. LoadFromStream merges one framed message into
 * the instance.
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
    public class KTR_STAFF_dto : DataTransferObject
    {
        public KTR_STAFF_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            // Covers every string property, so a new instance or one merged from a partial message
            // has no null strings.
            this.administrator = "";
            this.deleted_staff = "";
            this.email = "";
            this.first_name = "";
            this.full_name = "";
            this.inactive_staff = "";
            this.last_name = "";
            this.prime_ktr_id = "";
            this.sort_name = "";
            this.sync_user_id = "";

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

        [ProtoMember(4959)]
		public System.String administrator { get; set; }
		[ProtoMember(4960)]
		public System.String deleted_staff { get; set; }
		[ProtoMember(4961)]
		public System.String email { get; set; }
		[ProtoMember(4962)]
		public System.String first_name { get; set; }
		[ProtoMember(4963)]
		public System.String full_name { get; set; }
		[ProtoMember(4964)]
		public System.String inactive_staff { get; set; }
		/// <summary>
		/// ktr_last_accessed and rec_timestamp are nullable and start null.
		/// </summary>
		[ProtoMember(4965)]
		public System.DateTime? ktr_last_accessed { get; set; }
		[ProtoMember(4966)]
		public System.String last_name { get; set; }
		[ProtoMember(4967)]
		public System.String prime_ktr_id { get; set; }
		[ProtoMember(4968)]
		public override System.Byte[] rec_guid { get; set; }
		[ProtoMember(4969)]
		public System.DateTime? rec_timestamp { get; set; }
		[ProtoMember(4970)]
		public System.String sort_name { get; set; }
		[ProtoMember(4971)]
		public System.Byte[] sync_user_guid { get; set; }
		/// <summary>
		/// Not serialized; it returns Guid.Empty when sync_user_guid is null and otherwise converts
		/// the stored bytes on each access.
		/// </summary>
		public System.Guid sync_user_guid_GUID { get { return sync_user_guid != null?sync_user_guid.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4972)]
		public System.String sync_user_id { get; set; }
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
