/*
 * Holds a record that links byte-array references and two string identifiers, with a nullable
 * timestamp, serialized with protobuf-net behind a base-128 length prefix. Each byte-array
 * reference has a matching GUID property that is computed on read and not serialized. The
 * constructor empties only the two strings.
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
    public class KTR_USER_ACCESS_dto : DataTransferObject
    {
        public KTR_USER_ACCESS_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.prime_ktr_id = "";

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

        [ProtoMember(4974)]
		public System.String contract_id { get; set; }
		[ProtoMember(4975)]
		public System.Byte[] ktr_role_definition_gref { get; set; }
		/// <summary>
		/// The GUID views return Guid.Empty while their byte arrays are null, which is the state
		/// after construction, so an unset reference and an empty GUID look the same to callers.
		/// </summary>
		public System.Guid ktr_role_definition_gref_GUID { get { return ktr_role_definition_gref != null?ktr_role_definition_gref.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4976)]
		public System.Byte[] ktr_staff_gref { get; set; }
		public System.Guid ktr_staff_gref_GUID { get { return ktr_staff_gref != null?ktr_staff_gref.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4977)]
		public System.String prime_ktr_id { get; set; }
		[ProtoMember(4978)]
		public override System.Byte[] rec_guid { get; set; }
		[ProtoMember(4979)]
		public System.DateTime? rec_timestamp { get; set; }
		[ProtoMember(4980)]
		public System.Byte[] role_definition_gref { get; set; }
		/// <summary>
		/// role_definition_gref is a separate field with its own tag, 4980, apart from
		/// ktr_role_definition_gref at 4975; setting one does not affect the other.
		/// </summary>
		public System.Guid role_definition_gref_GUID { get { return role_definition_gref != null?role_definition_gref.NormalByteArrayToGuid():Guid.Empty; } }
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
