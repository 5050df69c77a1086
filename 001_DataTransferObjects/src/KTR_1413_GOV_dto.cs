using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity KTR_1413_GOV. Contains all public properties.
    /// Sync w/ v3.8003 on 7/2/2013 12:58:53 PM </summary>
    [ProtoContract]
    public class KTR_1413_GOV_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public KTR_1413_GOV_dto()
        {
            // Sets the text members to empty; the three grefs and rec_guid stay null, and the two
            // transmittal numbers 0.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // Each of the three gref _GUID properties checks only for null before converting; a
            // null array gives Guid.Empty.
            contract_id = @"";
            ktr_code = @"";
        }
		/// <summary> Gets ktr_desc_gref as Guid. </summary>
        public Guid ktr_desc_gref_GUID { get { if (this.ktr_desc_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.ktr_desc_gref); return Guid.Empty; } }

		/// <summary> Gets ktr_payroll_transmit_gov_gref as Guid. </summary>
        public Guid ktr_payroll_transmit_gov_gref_GUID { get { if (this.ktr_payroll_transmit_gov_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.ktr_payroll_transmit_gov_gref); return Guid.Empty; } }

		/// <summary> Gets ktr_payroll_transmit_gref as Guid. </summary>
        public Guid ktr_payroll_transmit_gref_GUID { get { if (this.ktr_payroll_transmit_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.ktr_payroll_transmit_gref); return Guid.Empty; } }

        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Members are identified by ProtoMember numbers 4644-4656 only, so the layout
                // differs from KTR_1413 even where names match, and bytes from one type do not
                // fill the other's members.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                // The array is a copy made before the stream is disposed, and it includes the
                // length prefix.
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_ID; </summary> 
        [ProtoMember(4644)]
        public String contract_id { get; set; }

        /// <summary> Range: -9.999E+08-2.147E+09; Datatype: INTEGER; Column: GOV_TRANSMITTAL_NO; </summary> 
        [ProtoMember(4645)]
        public Int32 gov_transmittal_no { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: KTR_CODE; </summary> 
        [ProtoMember(4646)]
        public String ktr_code { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_DESC_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4647)]
        public Byte[] ktr_desc_gref { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_PAYROLL_TRANSMIT_GOV_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4648)]
        public Byte[] ktr_payroll_transmit_gov_gref { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_PAYROLL_TRANSMIT_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4649)]
        public Byte[] ktr_payroll_transmit_gref { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4654)]
		public override byte[] rec_guid { get; set; }

        /// <summary> Range: -9.999E+08-2.147E+09; Datatype: INTEGER; Column: TRANSMITTAL_NO; </summary> 
        [ProtoMember(4656)]
        public Int32 transmittal_no { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			// Framing matches ToProtoBufByteArray; readers must expect the Base128 prefix.
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// gov_transmittal_no and transmittal_no are not written when 0 under protobuf-net
			// defaults, so merging into a used object keeps their old values.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
