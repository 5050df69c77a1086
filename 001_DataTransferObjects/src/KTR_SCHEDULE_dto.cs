/*
 * Holds a record of two strings, an optional date range and two byte-array keys, and serializes it
 * with protobuf-net behind a base-128 length prefix. Only the strings get defaults in the
 * constructor. LoadFromStream reads the framing that SaveToStream and ToProtoBufByteArray write.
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
    public class KTR_SCHEDULE_dto : DataTransferObject
    {
        public KTR_SCHEDULE_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.ktr_code = "";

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

        [ProtoMember(4942)]
		public System.String contract_id { get; set; }
		/// <summary>
		/// first_day and last_day are both nullable and start null. Nothing here checks that they
		/// form a valid range.
		/// </summary>
		[ProtoMember(4943)]
		public System.DateTime? first_day { get; set; }
		[ProtoMember(4944)]
		public System.String ktr_code { get; set; }
		[ProtoMember(4945)]
		public System.Byte[] ktr_desc_gref { get; set; }
		/// <summary>
		/// Not serialized; it converts ktr_desc_gref on each read and gives Guid.Empty when that
		/// array is null.
		/// </summary>
		public System.Guid ktr_desc_gref_GUID { get { return ktr_desc_gref != null?ktr_desc_gref.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4946)]
		public System.DateTime? last_day { get; set; }
		[ProtoMember(4951)]
		public override System.Byte[] rec_guid { get; set; }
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
