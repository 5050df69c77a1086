/*
 * Represents one record of remark text, status strings and nullable dates, serialized with
 * protobuf-net as a Base128 length-prefixed message. The constructor sets each string property to
 * an empty string, and the four nullable dates start null. All three serialization methods share
 * one framing, so output of ToProtoBufByteArray or SaveToStream can be read by LoadFromStream on a
 * fresh or an existing instance.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCI_WARRANTY_ITEM_dto : DataTransferObject
    {
        public QCI_WARRANTY_ITEM_dto()
        {
            // Because LoadFromStream merges rather than replaces, a freshly built instance keeps
            // these empty strings for any string missing from the loaded message.
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            contract_id = "";
            ds = "";
            eval_mgt = "";
            eval_qc = "";
            eval_time = "";
            facility_id = "";
            gov_remarks = "";
            is_warranty_item = "";
            ktr_remarks = "";
            location = "";
            processed = "";
            qcstatus = "";
            status = "";
            waritem_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCI_WARRANTY_ITEM_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                // The returned copy includes the length prefix, so a plain non-prefixed
                // deserializer would misread its first bytes as field data.
                return ms.ToArray();
            }
        }

        #endregion

        [ProtoBuf.ProtoMember(8031)]
        public string contract_id { get; set; }
        [ProtoBuf.ProtoMember(8032)]
        public DateTime? date_ktr_notified { get; set; }
        [ProtoBuf.ProtoMember(8033)]
        public DateTime? date_owner_reported { get; set; }
        [ProtoBuf.ProtoMember(8034)]
        public string ds { get; set; }
        [ProtoBuf.ProtoMember(8035)]
        public string eval_mgt { get; set; }
        [ProtoBuf.ProtoMember(8036)]
        public string eval_qc { get; set; }
        [ProtoBuf.ProtoMember(8037)]
        public string eval_time { get; set; }
        [ProtoBuf.ProtoMember(8038)]
        public string facility_id { get; set; }
        [ProtoBuf.ProtoMember(8039)]
        public string gov_remarks { get; set; }
        [ProtoBuf.ProtoMember(8040)]
        public string is_warranty_item { get; set; }
        [ProtoBuf.ProtoMember(8041)]
        public DateTime? ktr_corrected { get; set; }
        [ProtoBuf.ProtoMember(8042)]
        public string ktr_remarks { get; set; }
        [ProtoBuf.ProtoMember(8043)]
        public DateTime? ktr_sch_completion { get; set; }
        [ProtoBuf.ProtoMember(8044)]
        public string location { get; set; }
        [ProtoBuf.ProtoMember(8045)]
        public string processed { get; set; }
        /// <summary>
        /// Tags skip from 8045 to 8049 and then 8051; the tag values, not their positions, must
        /// stay fixed for stored data to decode.
        /// </summary>
        [ProtoBuf.ProtoMember(8049)]
        public string qcstatus { get; set; }
        [ProtoBuf.ProtoMember(8051)]
        public string status { get; set; }
        [ProtoBuf.ProtoMember(8052)]
        public string waritem_id { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCI_WARRANTY_ITEM_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            // The merge keeps the caller's instance, so repeated calls on one object layer several
            // messages on top of each other.
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCI_WARRANTY_ITEM_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
