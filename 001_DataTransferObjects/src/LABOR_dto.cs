/*
 * Holds a record of eleven strings, two decimals and dates, and several byte-array keys,
 * serialized with protobuf-net behind a base-128 length prefix. The constructor empties every
 * string, while dates stay null and paid_rate stays 0. Each byte-array key has a GUID view that is
 * computed on read and not serialized. LoadFromStream merges a message written by SaveToStream or
 * ToProtoBufByteArray.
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
    public class LABOR_dto : DataTransferObject
    {
        public LABOR_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.employee = "";
            this.employer = "";
            this.fl_class = "";
            // Flag-like values such as in_compliance, resolved and sick_leave are strings, so
            // after construction they are empty rather than any particular state.
            this.in_compliance = "";
            this.interview_id = "";
            this.interviewer_comments = "";
            this.ktr_code = "";
            this.payroll_comments = "";
            this.resolved = "";
            this.sick_leave = "";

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

        [ProtoMember(4982)]
		public System.String contract_id { get; set; }
		[ProtoMember(4983)]
		public System.String employee { get; set; }
		[ProtoMember(4984)]
		public System.String employer { get; set; }
		[ProtoMember(4985)]
		public System.String fl_class { get; set; }
		/// <summary>
		/// The tags are not in declaration order (in_compliance 4990 comes before insp_date 4986
		/// and interview_id 4989). Keep each number fixed when reordering or renaming properties.
		/// </summary>
		[ProtoMember(4990)]
		public System.String in_compliance { get; set; }
		[ProtoMember(4986)]
		public System.DateTime? insp_date { get; set; }
		[ProtoMember(4989)]
		public System.String interview_id { get; set; }
		[ProtoMember(4987)]
		public System.String interviewer_comments { get; set; }
		[ProtoMember(4988)]
		public System.Byte[] interviewer_guid { get; set; }
		/// <summary>
		/// Returns Guid.Empty when interviewer_guid is null and otherwise converts its bytes on
		/// each read; it is not written to the message.
		/// </summary>
		public System.Guid interviewer_guid_GUID { get { return interviewer_guid != null?interviewer_guid.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4991)]
		public System.String ktr_code { get; set; }
		[ProtoMember(4992)]
		public System.Byte[] ktr_desc_gref { get; set; }
		public System.Guid ktr_desc_gref_GUID { get { return ktr_desc_gref != null?ktr_desc_gref.NormalByteArrayToGuid():Guid.Empty; } }
		/// <summary>
		/// A non-nullable decimal, so it reads 0 when never set.
		/// </summary>
		[ProtoMember(4993)]
		public System.Decimal paid_rate { get; set; }
		[ProtoMember(4994)]
		public System.DateTime? payroll_checked { get; set; }
		[ProtoMember(4995)]
		public System.Byte[] payroll_checker_guid { get; set; }
		/// <summary>
		/// Same pattern as the other GUID views: Guid.Empty for null payroll_checker_guid, and
		/// never serialized.
		/// </summary>
		public System.Guid payroll_checker_guid_GUID { get { return payroll_checker_guid != null?payroll_checker_guid.NormalByteArrayToGuid():Guid.Empty; } }
		[ProtoMember(4996)]
		public System.String payroll_comments { get; set; }
		[ProtoMember(4999)]
		public override System.Byte[] rec_guid { get; set; }
		[ProtoMember(5000)]
		public System.String resolved { get; set; }
		[ProtoMember(5001)]
		public System.String sick_leave { get; set; }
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
