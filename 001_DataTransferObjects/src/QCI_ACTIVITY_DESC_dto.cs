/*
 * Holds one activity-description record as a protobuf-net message. It has fifteen text members,
 * amounts and quantities as decimals, durations and counts as ints, and one nullable constraint
 * date. The constructor sets every string member to an empty string, so numbers start at zero and
 * constraint_date at null. ToProtoBufByteArray and SaveToStream write the same Base128
 * length-prefixed bytes, and LoadFromStream merges one such message into an existing instance.
 */
using System;
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QCI_ACTIVITY_DESC_dto : DataTransferObject
    {
        public QCI_ACTIVITY_DESC_dto() : base()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// All fifteen string members are listed here. A new string member that is left out would
        /// start as null instead of empty.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.area = "";
            this.bid_no = "";
            this.category = "";
            this.constraint_type = "";
            this.contract_id = "";
            this.display_status = "";
            this.ds = "";
            this.feature_id = "";
            this.hammock_code = "";
            this.id = "";
            this.ktr_code = "";
            this.mod_claim = "";
            this.phase = "";
            this.processed = "";
            this.qcstatus = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<QCI_ACTIVITY_DESC_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(7314)]
        public string area { get; set; }

        [ProtoMember(7315)]
        public string bid_no { get; set; }

        [ProtoMember(7316)]
        public string category { get; set; }

        /// <summary>
        /// As a DateTime?, constraint_date can stay null, unlike the int and decimal members, which
        /// always hold a number.
        /// </summary>
        [ProtoMember(7317)]
        public DateTime? constraint_date { get; set; }

        [ProtoMember(7318)]
        public string constraint_type { get; set; }

        [ProtoMember(7319)]
        public string contract_id { get; set; }

        /// <summary>
        /// cost_to_date, id_amt, o_quantity and stored_material are decimals, while duration,
        /// rem_duration, vcversion and workers_per_day below are ints.
        /// </summary>
        [ProtoMember(7320)]
        public  decimal cost_to_date { get; set; }

        [ProtoMember(7321)]
        public string display_status { get; set; }

        [ProtoMember(7322)]
        public string ds { get; set; }

        /// <summary>
        /// Because duration is a non-nullable int, a zero left by the constructor looks the same as
        /// a zero that was sent.
        /// </summary>
        [ProtoMember(7323)]
        public  int duration { get; set; }

        [ProtoMember(7324)]
        public string feature_id { get; set; }

        [ProtoMember(7325)]
        public string hammock_code { get; set; }

        [ProtoMember(7326)]
        public string id { get; set; }

        [ProtoMember(7327)]
        public  decimal id_amt { get; set; }

        [ProtoMember(7328)]
        public string ktr_code { get; set; }

        [ProtoMember(7329)]
        public string mod_claim { get; set; }

        [ProtoMember(7330)]
        public  decimal o_quantity { get; set; }

        [ProtoMember(7331)]
        public string phase { get; set; }

        [ProtoMember(7332)]
        public string processed { get; set; }

        /// <summary>
        /// qcstatus is at 7336, after processed at 7332. The numbers between them are not used by
        /// any member of this type.
        /// </summary>
        [ProtoMember(7336)]
        public string qcstatus { get; set; }

        [ProtoMember(7338)]
        public  int rem_duration { get; set; }

        [ProtoMember(7339)]
        public  decimal stored_material { get; set; }

        [ProtoMember(7340)]
        public  int vcversion { get; set; }

        [ProtoMember(7341)]
        public  int workers_per_day { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QCI_ACTIVITY_DESC_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merging overwrites only the fields that the message carries. Others keep their
            // defaults or earlier values.
            Serializer.MergeWithLengthPrefix<QCI_ACTIVITY_DESC_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
