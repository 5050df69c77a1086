/*
 * Holds one activity pay-history record as a protobuf-net message. It has eight text members and
 * three parallel groups prefixed allow_, pre_ and req_, each with a decimal amount, an int per
 * value and a decimal quantity. The allow_ group also has allow_period_amt. The constructor sets
 * the string members to empty strings, and every number starts at zero. Array and stream
 * serialization share the Base128 length-prefixed form that LoadFromStream merges from.
 */
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QCI_ACTIVITY_PAY_HISTORY_dto : DataTransferObject
    {
        public QCI_ACTIVITY_PAY_HISTORY_dto() : base()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.activity_exists = "";
            this.allowed_earnings_status = "";
            this.bid_no = "";
            this.contract_id = "";
            this.ds = "";
            this.id = "";
            this.processed = "";
            this.qcstatus = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The array returned here holds exactly what SaveToStream would write, because
                // both make the same serializer call.
                Serializer.SerializeWithLengthPrefix<QCI_ACTIVITY_PAY_HISTORY_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(7342)]
        public string activity_exists { get; set; }

        /// <summary>
        /// The allow_ group uses tags 7344 to 7347, the pre_ group uses 7356 to 7358, and the req_
        /// group uses 7365 to 7367.
        /// </summary>
        [ProtoMember(7344)]
        public  decimal allow_amt { get; set; }

        [ProtoMember(7345)]
        public  int allow_per { get; set; }

        [ProtoMember(7346)]
        public  decimal allow_period_amt { get; set; }

        [ProtoMember(7347)]
        public  decimal allow_qty { get; set; }

        /// <summary>
        /// allowed_earnings_status holds tag 7343, lower than the allow_ numbers declared above it,
        /// so tag order does not follow declaration order.
        /// </summary>
        [ProtoMember(7343)]
        public string allowed_earnings_status { get; set; }

        [ProtoMember(7348)]
        public string bid_no { get; set; }

        [ProtoMember(7349)]
        public string contract_id { get; set; }

        [ProtoMember(7350)]
        public string ds { get; set; }

        [ProtoMember(7351)]
        public string id { get; set; }

        [ProtoMember(7352)]
        public  decimal id_amt { get; set; }

        /// <summary>
        /// inv_no is an int, so it starts at zero, and a message without it leaves it at zero.
        /// </summary>
        [ProtoMember(7353)]
        public  int inv_no { get; set; }

        [ProtoMember(7354)]
        public  decimal o_quantity { get; set; }

        [ProtoMember(7355)]
        public  decimal period_amt { get; set; }

        [ProtoMember(7356)]
        public  decimal pre_amt { get; set; }

        [ProtoMember(7357)]
        public  int pre_per { get; set; }

        [ProtoMember(7358)]
        public  decimal pre_qty { get; set; }

        [ProtoMember(7359)]
        public string processed { get; set; }

        [ProtoMember(7363)]
        public string qcstatus { get; set; }

        [ProtoMember(7365)]
        public  decimal req_amt { get; set; }

        [ProtoMember(7366)]
        public  int req_per { get; set; }

        [ProtoMember(7367)]
        public  decimal req_qty { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QCI_ACTIVITY_PAY_HISTORY_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // A field missing from the message keeps its current value rather than being reset to
            // its default.
            Serializer.MergeWithLengthPrefix<QCI_ACTIVITY_PAY_HISTORY_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
