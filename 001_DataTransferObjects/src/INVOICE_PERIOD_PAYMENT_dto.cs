using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity INVOICE_PERIOD_PAYMENT. Contains all public properties.
    /// Sync w/ v3.9001 on 12/4/2013 4:42:51 PM </summary>
    [ProtoContract]
    public class INVOICE_PERIOD_PAYMENT_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public INVOICE_PERIOD_PAYMENT_dto()
        {
            // Only contract_id and period_type get defaults; amounts and counts start at 0,
            // request_gref and rec_guid at null.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // While request_gref is null, request_gref_GUID returns Guid.Empty instead of
            // converting bytes.
            contract_id = @"";
            period_type = @"";
        }

		/// <summary> Gets request_gref as Guid. </summary>
        public Guid request_gref_GUID { get { if (this.request_gref != null) return GuidExtensions.NormalByteArrayToGuid(this.request_gref); return Guid.Empty; } }

        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The three Decimal amounts use protobuf-net's own decimal encoding, not a
                // standard protobuf scalar, so other readers need that layout.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                // ToArray returns a copy of the written bytes, prefix included, independent of the
                // stream.
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: MONEY; Column: AMT_DUE; </summary> 
        [ProtoMember(4608)]
        public Decimal amt_due { get; set; }

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: MONEY; Column: AMT_PAID; </summary> 
        [ProtoMember(4609)]
        public Decimal amt_paid { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_ID; </summary> 
        [ProtoMember(4610)]
        public String contract_id { get; set; }

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: MONEY; Column: INTEREST_PAID; </summary> 
        [ProtoMember(4611)]
        public Decimal interest_paid { get; set; }

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: INTEGER; Column: INV_NO; </summary> 
        [ProtoMember(4612)]
        public Int32 inv_no { get; set; }

        /// <summary> Range: -9.999E+08-9.999E+08; Datatype: INTEGER; Column: PERIOD_DAYS; </summary> 
        [ProtoMember(4613)]
        public Int32 period_days { get; set; }

        /// <summary> Range: 0-1; Datatype: MEMO; Column: PERIOD_TYPE; </summary> 
        [ProtoMember(4614)]
        public String period_type { get; set; }

        /// <summary>Range: 0-16; Datatype: SYSTEM.GUID; Column: REQUEST_GREF;  Primary; [Nullable]</summary> 
        [ProtoMember(4618)]
        public Byte[] request_gref { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4617)]
		public override byte[] rec_guid { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			// Writes at the stream's current position; several records can follow one another and
			// be read back in the same order.
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// Zero amounts and counts are not written under protobuf-net defaults, so merging into
			// a used object keeps its old values there.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
