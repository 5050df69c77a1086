/*
 * Holds a record of three strings, two decimals, a nullable date and two byte-array keys,
 * serialized with protobuf-net behind a base-128 length prefix. Only the strings are defaulted in
 * the constructor. LoadFromStream merges one framed message into the instance.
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
    public class LABOR_HR_dto : DataTransferObject
    {
        public LABOR_HR_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.ktr_code = "";
            this.labor_id = "";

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

        [ProtoMember(5011)]
		public System.String contract_id { get; set; }
		/// <summary>
		/// flnumber and worked_hr are non-nullable decimals, so they read 0 until set; a stored 0
		/// and an unset value look the same.
		/// </summary>
		[ProtoMember(5012)]
		public System.Decimal flnumber { get; set; }
		[ProtoMember(5013)]
		public System.DateTime? insp_date { get; set; }
		[ProtoMember(5014)]
		public System.String ktr_code { get; set; }
		[ProtoMember(5016)]
		public System.String labor_id { get; set; }
		/// <summary>
		/// Tags do not follow name order: labor_id is 5016 while this field, declared after it, is
		/// 5015. The wire format depends only on these numbers.
		/// </summary>
		[ProtoMember(5015)]
		public System.Byte[] laborate_gref { get; set; }
		public System.Guid laborate_gref_GUID { get { return laborate_gref != null?laborate_gref.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(5021)]
		public override System.Byte[] rec_guid { get; set; }
		[ProtoMember(5023)]
		public System.Decimal worked_hr { get; set; }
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
