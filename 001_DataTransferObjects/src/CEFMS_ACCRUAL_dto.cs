/*
 * Holds one accrual row as a protobuf-net contract and converts it to and from bytes. The
 * constructor blanks the string properties. All three serialization methods share the same Base128
 * length-prefixed framing, so bytes from ToProtoBufByteArray or SaveToStream can be read back with
 * LoadFromStream.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CEFMS_ACCRUAL_dto : DataTransferObject
	{
        #region Constructors
        public CEFMS_ACCRUAL_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// Only the three strings are set here; acct_period and rec_guid stay null, and rr_no and
        /// both amounts stay zero.
        /// </summary>
        private void SetStandardDefaults()
        {
            contract_delivery = "";
            contract_id = "";
            line_item = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            // ToArray copies the written bytes before the using block disposes the stream, so the
            // returned array is still valid and includes the varint length prefix.
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CEFMS_ACCRUAL_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1587)]
        public DateTime? acct_period { get; set; }

        [ProtoMember(1588)]
        public string contract_delivery { get; set; }

        [ProtoMember(1589)]
        public string contract_id { get; set; }

        [ProtoMember(1590)]
        public string line_item { get; set; }

        [ProtoMember(1591)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1592)]
        public int rr_no { get; set; }

        [ProtoMember(1594)]
        public decimal trans_amount { get; set; }

        [ProtoMember(1595)]
        public decimal trans_amount_fc { get; set; }

        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CEFMS_ACCRUAL_dto>(s, this, PrefixStyle.Base128);
		}
        public void LoadFromStream(Stream s)
		{
			// This merges rather than replaces, so a field missing from the read message keeps its
			// current value on this object.
			Serializer.MergeWithLengthPrefix<CEFMS_ACCRUAL_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
