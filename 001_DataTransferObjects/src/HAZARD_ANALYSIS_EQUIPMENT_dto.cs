/*
 * Holds one equipment entry linked to a hazard-analysis record, as a protobuf-net contract with
 * tags 4553 to 4559. The constructor blanks the two strings. The hazard_analysis_gref bytes expose
 * a read-only Guid view that maps null to Guid.Empty. The instance serializes to a Base128
 * length-prefixed message. It can be restored by merging one such message from a stream.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class HAZARD_ANALYSIS_EQUIPMENT_dto:DataTransferObject
    {
		public HAZARD_ANALYSIS_EQUIPMENT_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// equipment_id starts at 0, the dates start null, and hazard_analysis_gref starts null, so
		/// its _GUID view gives Guid.Empty.
		/// </summary>
		private void SetStandardDefaults()
		{
			contract_id = "";
			equipment_title = "";
		}
		
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_EQUIPMENT_dto>(ms, this, PrefixStyle.Base128);
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// Each tag here is above 2047, so each field key is a three-byte varint. Changing a tag
        /// breaks the reading of stored bytes.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4553)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4554)]
        public Int32  equipment_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4555)]
        public string  equipment_title { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4556)]
        public byte[]  hazard_analysis_gref { get; set; }
        /// <summary>
        /// This property is not serialized, having no tag and no setter. It returns Guid.Empty when
        /// hazard_analysis_gref is null and otherwise the NormalByteArrayToGuid conversion.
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
		
        [ProtoBuf.ProtoMemberAttribute(4557)]
        public System.Nullable<DateTime>  inspection_date { get; set; }
		
        /// <summary>
        /// This is the base class member overridden here and given tag 4558.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4558)]
        public override byte[]  rec_guid { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4559)]
        public System.Nullable<DateTime>  training_date { get; set; }
        #endregion
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_EQUIPMENT_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Merges one length-prefixed message into this instance. Fields absent from the message
		/// keep their current values.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<HAZARD_ANALYSIS_EQUIPMENT_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
