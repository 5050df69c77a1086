/*
 * Holds one warranty tracking record for a contract: a title and a period start and end. For two
 * checkpoints, four-month and nine-month, it holds a due date plus required, complete and remarks
 * text. It is carried as protobuf with a varint length prefix, written to a new array by
 * ToProtoBufByteArray or to a caller's stream by SaveToStream, and merged back by LoadFromStream.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WARRANTY_TRACKER_dto : DataTransferObject
    {
        public WARRANTY_TRACKER_dto() { SetStandardDefaults(); }

        /// <summary>
        /// The eight strings start empty, while the four dates and rec_guid start null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.four_month_complete = "";
            this.four_month_remarks = "";
            this.four_month_required = "";
            this.nine_month_complete = "";
            this.nine_month_remarks = "";
            this.nine_month_required = "";
            this.warranty_title = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }


        [ProtoBuf.ProtoMember(10822)]
        public string contract_id { get; set; }


        /// <summary>
        /// The checkpoint completion and requirement flags are strings, so the code puts no check
        /// on their values.
        /// </summary>
        [ProtoBuf.ProtoMember(10823)]
        public string four_month_complete { get; set; }


        [ProtoBuf.ProtoMember(10824)]
        public DateTime? four_month_due { get; set; }


        [ProtoBuf.ProtoMember(10825)]
        public string four_month_remarks { get; set; }


        [ProtoBuf.ProtoMember(10826)]
        public string four_month_required { get; set; }


        [ProtoBuf.ProtoMember(10827)]
        public string nine_month_complete { get; set; }


        [ProtoBuf.ProtoMember(10828)]
        public DateTime? nine_month_due { get; set; }


        [ProtoBuf.ProtoMember(10829)]
        public string nine_month_remarks { get; set; }


        [ProtoBuf.ProtoMember(10830)]
        public string nine_month_required { get; set; }


        [ProtoBuf.ProtoMember(10831)]
        public override byte[] rec_guid { get; set; }


        /// <summary>
        /// Tags are matched by number, not by declaration order: war_period_end is 10834, and
        /// warranty_title, though declared later, is 10833. Renumbering breaks reading existing
        /// data.
        /// </summary>
        [ProtoBuf.ProtoMember(10834)]
        public DateTime? war_period_end { get; set; }


        [ProtoBuf.ProtoMember(10835)]
        public DateTime? war_period_start { get; set; }


        [ProtoBuf.ProtoMember(10833)]
        public string warranty_title { get; set; }


        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
