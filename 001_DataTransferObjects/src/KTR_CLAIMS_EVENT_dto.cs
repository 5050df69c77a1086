using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity KTR_CLAIMS_EVENT. Contains all public properties.
    /// Sync w/ v4.0 on 12/31/2013 3:12:15 PM </summary>
    [ProtoContract]
    public class KTR_CLAIMS_EVENT_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public KTR_CLAIMS_EVENT_dto()
        {
            // Leaves event_date and the three byte arrays null; only claim_id, contract_id and
            // event_code start as empty strings.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // claim_id and contract_id are text codes kept apart from the ktr_claims_gref array;
            // nothing here keeps them in step.
            claim_id = @"";
            contract_id = @"";
            // A null ktr_claims_event_lib_gref or ktr_claims_gref makes its _GUID property return
            // Guid.Empty.
            event_code = @"";
        }
		/// <summary> Gets ktr_claims_event_lib_gref as Guid. </summary>
        public Guid ktr_claims_event_lib_gref_GUID { get { if (this.ktr_claims_event_lib_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.ktr_claims_event_lib_gref); return Guid.Empty; } }

		/// <summary> Gets ktr_claims_gref as Guid. </summary>
        public Guid ktr_claims_gref_GUID { get { if (this.ktr_claims_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.ktr_claims_gref); return Guid.Empty; } }

        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Tags only need to be unique within this class; keep 4694-4700 fixed so stored
                // events still decode.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                // Returns a copy taken before the using block disposes the stream.
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CLAIM_ID; </summary> 
        [ProtoMember(4694)]
        public String claim_id { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_ID; </summary> 
        [ProtoMember(4695)]
        public String contract_id { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: EVENT_CODE; </summary> 
        [ProtoMember(4696)]
        public String event_code { get; set; }

        /// <summary> Null values allowed; Range: 8-8; Datatype: DATE; Column: EVENT_DATE; </summary> 
        [ProtoMember(4697)]
        public DateTime? event_date { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_CLAIMS_EVENT_LIB_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4698)]
        public Byte[] ktr_claims_event_lib_gref { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_CLAIMS_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4699)]
        public Byte[] ktr_claims_gref { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4700)]
		public override byte[] rec_guid { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// Fills this object from one prefixed record; absent members keep their current
			// values, so a reused instance can carry an old event_date.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
