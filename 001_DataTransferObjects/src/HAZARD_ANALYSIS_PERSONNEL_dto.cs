/*
 * Holds one person entry linked to a hazard-analysis record as a protobuf-net contract under tags
 * 4560 to 4568. It carries signature position values as integers. The constructor blanks the three
 * strings. Two byte-array references have read-only Guid views returning Guid.Empty for null.
 * Serialization writes a Base128 length-prefixed message, and loading merges one such message into
 * the instance.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class HAZARD_ANALYSIS_PERSONNEL_dto:DataTransferObject
    {
		public HAZARD_ANALYSIS_PERSONNEL_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// personnel_id, sig_pos_left and sig_pos_top start at 0, and the two references start
		/// null.
		/// </summary>
		private void SetStandardDefaults()
		{
			contract_id = "";
			personnel_name = "";
			signed_ktr = "";
		}
		
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The length prefix lets a reader stop at the end of this record when several
                // share one stream.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_PERSONNEL_dto>(ms, this, PrefixStyle.Base128);
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        [ProtoBuf.ProtoMemberAttribute(4560)]
        public string  contract_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4561)]
        public byte[]  hazard_analysis_gref { get; set; }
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
		
        [ProtoBuf.ProtoMemberAttribute(4562)]
        public byte[]  ktr_staff_gref { get; set; }
        /// <summary>
        /// This view is computed on read and never serialized. A null ktr_staff_gref gives
        /// Guid.Empty.
        /// </summary>
        public Guid ktr_staff_gref_GUID
        {
            get
            {
                if(ktr_staff_gref != null)
                {
                    return ktr_staff_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }
		
        [ProtoBuf.ProtoMemberAttribute(4563)]
        public Int32  personnel_id { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4564)]
        public string  personnel_name { get; set; }
		
        /// <summary>
        /// This is the base class member overridden here with tag 4565.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4565)]
        public override byte[]  rec_guid { get; set; }
		
        /// <summary>
        /// The declaration order differs from the tag order: signed_ktr is declared last but holds
        /// tag 4566. Only the tag number decides which field a value belongs to, so moving
        /// declarations is harmless while changing tags is not.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4567)]
        public Int32  sig_pos_left { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4568)]
        public Int32  sig_pos_top { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4566)]
        public string  signed_ktr { get; set; }
        #endregion
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<HAZARD_ANALYSIS_PERSONNEL_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Reads one length-prefixed message from s and overwrites only the fields it contains.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<HAZARD_ANALYSIS_PERSONNEL_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
