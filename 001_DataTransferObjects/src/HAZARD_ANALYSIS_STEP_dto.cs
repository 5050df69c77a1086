/*
 * Holds one step of a hazard-analysis record as a protobuf-net contract with tags 4569 to 4578.
 * Each step carries its description, job steps, mitigation and probability and severity codes. The
 * constructor blanks all seven strings. The hazard_analysis_gref bytes expose a read-only Guid
 * view. The step serializes to a Base128 length-prefixed message and is loaded by merging one such
 * message into an existing instance.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class HAZARD_ANALYSIS_STEP_dto:DataTransferObject
    {
		public HAZARD_ANALYSIS_STEP_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// step_id starts at 0 and hazard_analysis_gref starts null, so its _GUID view returns
		/// Guid.Empty until it is set.
		/// </summary>
		private void SetStandardDefaults()
		{
			contract_id = "";
			hazard_description = "";
			job_steps = "";
			mitigation_action = "";
			probability_code = "";
			severity_code = "";
			step_title = "";
		}
		
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // This writes a varint body length ahead of the message. A body of 127 bytes or
                // less needs one prefix byte.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_STEP_dto>(ms, this, PrefixStyle.Base128);
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// Tags from 4569 upward are the wire identity, each costing a three-byte key. They must
        /// not be renumbered once data has been stored.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4569)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4570)]
        public byte[]  hazard_analysis_gref { get; set; }
        /// <summary>
        /// This property has no tag and no setter, so it is not serialized. It maps null to
        /// Guid.Empty and otherwise uses NormalByteArrayToGuid.
        /// </summary>
        public Guid hazard_analysis_gref_GUID
        {
            get
            {
                if(hazard_analysis_gref != null)
                {
                    return hazard_analysis_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4571)]
        public string  hazard_description { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4572)]
        public string  job_steps { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4573)]
        public string  mitigation_action { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4574)]
        public string  probability_code { get; set; }
		
        /// <summary>
        /// This is the base class member overridden with tag 4575.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4575)]
        public override byte[]  rec_guid { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4576)]
        public string  severity_code { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4577)]
        public Int32  step_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4578)]
        public string  step_title { get; set; }
        #endregion
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_STEP_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Merges one length-prefixed message into this step. Values in the message overwrite, and
		/// missing fields are kept.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<HAZARD_ANALYSIS_STEP_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
