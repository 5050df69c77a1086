/*
 * Represents a dredging entry with survey depths and quantities for two groups of fields, prefixed
 * ad_ and bd_, serialized by protobuf-net under tags 58 to 83. Construction blanks the seven
 * string properties, and the rest default to 0 or null. ToProtoBufByteArray and SaveToStream emit
 * a Base128 length-prefixed message, LoadFromStream merges one into this object, and the two _GUID
 * properties decode the byte-array references on demand.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract()]
    public class ACTIVITY_DREDGING_dto : DataTransferObject
    {
        public ACTIVITY_DREDGING_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
// Setting "" means that code reading a fresh instance, or one merged from data lacking these
// fields, never sees null for them.
activity_id		 = "";
ad_coordinates		 = "";
ad_survey_type		 = "";
bd_coordinates		 = "";
bd_survey_type		 = "";
contract_id		 = "";
dredge_waterway_feature_id		 = "";

        }


        #region ToProtoBufByteArray

        public override byte[] ToProtoBufByteArray()
        {
            // The using block disposes the provider's stream only after ToArray has copied its
            // contents, so the returned array stays valid.
            using (MemoryStream MemoryStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(MemoryStream, this, PrefixStyle.Base128);
                return MemoryStream.ToArray();
            }
        }

		#endregion

        #region Properties
		        [ProtoMember(58)]
        public byte[] activity_desc_gref { get; set; }
		/// <summary>
		/// A computed, untagged view. It returns Guid.Empty for a null reference, and otherwise
		/// whatever NormalByteArrayToGuid makes of the bytes.
		/// </summary>
		public Guid activity_desc_gref_GUID {
             get {
                 if (activity_desc_gref != null)
                 {
                     return activity_desc_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(59)]
		public string activity_id { get; set; }

		[ProtoMember(60)]
		public decimal ad_adv_maint_depth { get; set; }

		[ProtoMember(61)]
		public decimal ad_adv_maint_qty { get; set; }

		[ProtoMember(62)]
		public decimal ad_allowable_depth { get; set; }

		[ProtoMember(63)]
		public decimal ad_allowable_qty { get; set; }

		[ProtoMember(64)]
		public string ad_coordinates { get; set; }

		[ProtoMember(65)]
		public decimal ad_project_depth { get; set; }

		[ProtoMember(66)]
		public decimal ad_project_qty { get; set; }

		[ProtoMember(67)]
		public DateTime? ad_survey_date_from { get; set; }

		[ProtoMember(68)]
		public DateTime? ad_survey_date_thru { get; set; }

		[ProtoMember(69)]
		public string ad_survey_type { get; set; }

		[ProtoMember(70)]
		public decimal bd_adv_maint_depth { get; set; }

		[ProtoMember(71)]
		public decimal bd_adv_maint_qty { get; set; }

		[ProtoMember(72)]
		public decimal bd_allowable_depth { get; set; }

		[ProtoMember(73)]
		public decimal bd_allowable_qty { get; set; }

		[ProtoMember(74)]
		public string bd_coordinates { get; set; }

		[ProtoMember(75)]
		public decimal bd_project_depth { get; set; }

		[ProtoMember(76)]
		public decimal bd_project_qty { get; set; }

		[ProtoMember(77)]
		public DateTime? bd_survey_date_from { get; set; }

		[ProtoMember(78)]
		public DateTime? bd_survey_date_thru { get; set; }

		[ProtoMember(79)]
		public string bd_survey_type { get; set; }

		[ProtoMember(80)]
		public string contract_id { get; set; }

		[ProtoMember(81)]
        public byte[] dredge_waterway_feature_gref { get; set; }
		public Guid dredge_waterway_feature_gref_GUID {
             get {
                 if (dredge_waterway_feature_gref != null)
                 {
                     return dredge_waterway_feature_gref.NormalByteArrayToGuid();
                 }

                 return Guid.Empty;
             }
         }
		[ProtoMember(82)]
		public string dredge_waterway_feature_id { get; set; }

		/// <summary>
		/// Overrides the base rec_guid to place it at tag 83 in this contract.
		/// </summary>
		[ProtoMember(83)]
        public override byte[] rec_guid { get; set; }

		#endregion

        /// <summary>
        /// Writes at the stream's current position without rewinding it. Because each record
        /// carries its own length prefix, several records can be appended one after another and
        /// read back in the same order.
        /// </summary>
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
