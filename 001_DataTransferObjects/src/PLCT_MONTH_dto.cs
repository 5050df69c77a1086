/*
 * Defines a serializable record holding a contract schedule's accounting-period date, that
 * period's amount, and cumulative amount and percent. It uses the same length-prefixed
 * protobuf-net format as PHASE_dto, and the constructor sets contract_id and schedule_id to empty
 * strings. Its tags start at 6175.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
    using System.IO;
    using ProtoBuf;

    [ProtoBuf.ProtoContractAttribute()]
    public class PLCT_MONTH_dto : DataTransferObject
    {
        
        public PLCT_MONTH_dto()
        {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.schedule_id = "";
        }
        
        /// <summary>
        /// Returns the same bytes SaveToStream would write, length prefix included.
        /// </summary>
        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) {
                Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
                
        /// <summary>Original KEY: SD2_DATE</summary>
        [ProtoBuf.ProtoMemberAttribute(6175)]
        public System.Nullable<System.DateTime> acct_period { get; set; }
        
        /// <summary>Original KEY: CONTRACT_ID</summary>
        [ProtoBuf.ProtoMemberAttribute(6176)]
        public string contract_id { get; set; }
        
        /// <summary>Original KEY: PERIOD</summary>
        [ProtoBuf.ProtoMemberAttribute(6177)]
        public decimal period_amt { get; set; }
        
        /// <summary>
        /// Tagged 6178 and defaulting to null. A null array is not written.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6178)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6179)]
        public string schedule_id { get; set; }
        
        /// <summary>Original KEY: SUMMARY</summary>
        [ProtoBuf.ProtoMemberAttribute(6180)]
        public decimal todate_amt { get; set; }
        
        /// <summary>Original KEY: PCT_COMP</summary>
        [ProtoBuf.ProtoMemberAttribute(6181)]
        public decimal todate_percent { get; set; }

        public void SaveToStream(Stream s) {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// This call merges into the instance, so zero amounts or a null date in the stream do not
        /// overwrite values already held.
        /// </summary>
        public void LoadFromStream(Stream s) {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
