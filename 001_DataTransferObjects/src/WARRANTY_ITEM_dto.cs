/*
 * Holds one warranty item for a contract and facility: text fields for description, evaluations,
 * remarks, location and status, nullable dates for reporting and correction, and a facility GUID
 * kept as raw bytes. It serializes itself with protobuf, writing a varint length prefix before the
 * message both into a new byte array and onto a given stream. LoadFromStream merges one such
 * framed message back into an existing instance.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WARRANTY_ITEM_dto : DataTransferObject
    {
        public WARRANTY_ITEM_dto() { SetStandardDefaults(); }

        /// <summary>
        /// All twelve strings start empty rather than null. The four DateTime? fields, rec_guid and
        /// warranty_facility_gref start null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.ds = "";
            this.eval_mgt = "";
            this.eval_qc = "";
            this.eval_time = "";
            this.facility_id = "";
            this.gov_remarks = "";
            this.is_warranty_item = "";
            this.ktr_remarks = "";
            this.location = "";
            this.status = "";
            this.waritem_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }


        [ProtoBuf.ProtoMember(10799)]
        public string contract_id { get; set; }


        /// <summary>
        /// A null date is not written to the stream, and on merge an absent date leaves the current
        /// value in place.
        /// </summary>
        [ProtoBuf.ProtoMember(10800)]
        public DateTime? date_ktr_notified { get; set; }


        [ProtoBuf.ProtoMember(10801)]
        public DateTime? date_owner_reported { get; set; }


        [ProtoBuf.ProtoMember(10802)]
        public string ds { get; set; }


        [ProtoBuf.ProtoMember(10803)]
        public string eval_mgt { get; set; }


        [ProtoBuf.ProtoMember(10804)]
        public string eval_qc { get; set; }


        [ProtoBuf.ProtoMember(10805)]
        public string eval_time { get; set; }


        [ProtoBuf.ProtoMember(10806)]
        public string facility_id { get; set; }


        [ProtoBuf.ProtoMember(10807)]
        public string gov_remarks { get; set; }


        /// <summary>
        /// is_warranty_item is held as text, not a bool, and the code places no limit on its
        /// values.
        /// </summary>
        [ProtoBuf.ProtoMember(10808)]
        public string is_warranty_item { get; set; }


        [ProtoBuf.ProtoMember(10809)]
        public DateTime? ktr_corrected { get; set; }


        [ProtoBuf.ProtoMember(10810)]
        public string ktr_remarks { get; set; }


        [ProtoBuf.ProtoMember(10811)]
        public DateTime? ktr_sch_completion { get; set; }


        [ProtoBuf.ProtoMember(10812)]
        public string location { get; set; }


        [ProtoBuf.ProtoMember(10817)]
        public override byte[] rec_guid { get; set; }


        [ProtoBuf.ProtoMember(10818)]
        public string status { get; set; }


        [ProtoBuf.ProtoMember(10820)]
        public string waritem_id { get; set; }


        [ProtoBuf.ProtoMember(10821)]
        public byte[] warranty_facility_gref { get; set; }

        public Guid warranty_facility_gref_GUID
        {
            get
            {
                // Null bytes short-circuit to Guid.Empty. The property carries no tag, so it is
                // never serialized.
                return this.warranty_facility_gref != null ? GuidExtensions.NormalByteArrayToGuid(warranty_facility_gref) : Guid.Empty;
            }
        }


        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // On a freshly constructed instance, fields the message omits keep the constructor's
            // empty strings.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
