/*
 * Holds one current-request record and moves it as a protobuf-net message. The parameterless
 * constructor sets both string members to empty strings, so a new instance holds no null text.
 * Numbers start at zero and the two dates start at null. ToProtoBufByteArray and SaveToStream
 * write the same Base128 length-prefixed bytes, one into a new array and the other onto the
 * caller's stream. LoadFromStream reads one such message back into an existing instance.
 */
using System;
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QAS_CURRENT_REQUEST_dto : DataTransferObject
    {
        public QAS_CURRENT_REQUEST_dto() : base()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Only the string members need setting here, because the decimal and int members already
        /// start at zero and the DateTime? members at null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.requested_complete = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            // The stream comes from the shared provider, and the using block disposes it once
            // ToArray has copied its contents out.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<QAS_CURRENT_REQUEST_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The tag number, not the declaration order, identifies each field on the wire, so
        /// renumbering a member stops earlier serialized data from landing in it.
        /// </summary>
        [ProtoMember(7189)]
        public string contract_id { get; set; }

        [ProtoMember(7190)]
        public  int discount_days { get; set; }

        [ProtoMember(7191)]
        public  decimal discount_percent { get; set; }

        [ProtoMember(7192)]
        public  decimal pay_requested { get; set; }

        [ProtoMember(7194)]
        public  decimal qas_payment_count { get; set; }

        [ProtoMember(7196)]
        public  decimal requested_accrual { get; set; }

        [ProtoMember(7197)]
        public  decimal requested_bonds_ni { get; set; }

        [ProtoMember(7198)]
        public string requested_complete { get; set; }

        [ProtoMember(7199)]
        public  decimal requested_complete_version { get; set; }

        [ProtoMember(7200)]
        public  decimal requested_earnings { get; set; }

        [ProtoMember(7201)]
        public DateTime? requested_invoice_date { get; set; }

        [ProtoMember(7202)]
        public  decimal requested_prep_work_ni { get; set; }

        [ProtoMember(7203)]
        public  decimal requested_stored_incl { get; set; }

        [ProtoMember(7204)]
        public  decimal requested_stored_ni { get; set; }

        [ProtoMember(7205)]
        public  decimal requested_sub_deduct { get; set; }

        [ProtoMember(7206)]
        public DateTime? requested_thru_date { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QAS_CURRENT_REQUEST_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merging overwrites only the fields present in the message; an absent field keeps the
            // value the instance already had, such as an empty-string default.
            Serializer.MergeWithLengthPrefix<QAS_CURRENT_REQUEST_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
