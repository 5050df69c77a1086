using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity KTR_1413. Contains all public properties.
    /// Sync w/ v3.8003 on 7/2/2013 12:59:06 PM </summary>
    [ProtoContract]
    public class KTR_1413_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public KTR_1413_dto()
        {
            // Text defaults only; both grefs and rec_guid start null, transmittal_no at 0.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // A null ktr_desc_gref or ktr_payroll_transmit_gref reads back through its _GUID
            // property as Guid.Empty.
            contract_id = @"";
            ktr_code = @"";
        }
		/// <summary> Gets ktr_desc_gref as Guid. </summary>
        public Guid ktr_desc_gref_GUID { get { if (this.ktr_desc_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.ktr_desc_gref); return Guid.Empty; } }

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
                // Tag numbers 4633-4643 identify these members on the wire; renaming a property is
                // harmless, renumbering is not.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                // ToArray copies the buffer contents, so the caller's array does not share memory
                // with the stream.
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_ID; </summary> 
        [ProtoMember(4633)]
        public String contract_id { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: KTR_CODE; </summary> 
        [ProtoMember(4634)]
        public String ktr_code { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_DESC_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4635)]
        public Byte[] ktr_desc_gref { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: KTR_PAYROLL_TRANSMIT_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4636)]
        public Byte[] ktr_payroll_transmit_gref { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4641)]
		public override byte[] rec_guid { get; set; }

        /// <summary> Range: -9.999E+08-2.147E+09; Datatype: INTEGER; Column: TRANSMITTAL_NO; </summary> 
        [ProtoMember(4643)]
        public Int32 transmittal_no { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			// Writes a Base128 length prefix and then the message, e.g. a 200-byte body gets the
			// prefix C8 01.
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// A zero transmittal_no is omitted on the wire under protobuf-net defaults, so load
			// into a fresh instance or an old number survives.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
