/*
 * Holds one month of weather delay figures for a contract: the month's first day, counts of
 * anticipated and critical delays, days due in calendar and work days, work days per week, a
 * completion date, remarks and status. It moves through protobuf as one varint length-prefixed
 * message, written by ToProtoBufByteArray or SaveToStream and merged back by LoadFromStream.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WEATHER_DELAY_MONTH_dto : DataTransferObject
    {
        public WEATHER_DELAY_MONTH_dto() { SetStandardDefaults(); }

        /// <summary>
        /// Only the three strings get defaults, so the five ints start at 0 and both dates start
        /// null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.remarks = "";
            this.status = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }


        [ProtoBuf.ProtoMember(10889)]
        public int anticipated_delays { get; set; }


        [ProtoBuf.ProtoMember(10890)]
        public int cal_days_due_ktr { get; set; }


        [ProtoBuf.ProtoMember(10891)]
        public string contract_id { get; set; }


        [ProtoBuf.ProtoMember(10892)]
        public int critical_delays { get; set; }


        [ProtoBuf.ProtoMember(10893)]
        public DateTime? date_completed { get; set; }


        [ProtoBuf.ProtoMember(10894)]
        public DateTime? first_of_month { get; set; }


        [ProtoBuf.ProtoMember(10895)]
        public override byte[] rec_guid { get; set; }


        [ProtoBuf.ProtoMember(10896)]
        public string remarks { get; set; }


        [ProtoBuf.ProtoMember(10897)]
        public string status { get; set; }


        /// <summary>
        /// Tags jump from 10897 to 10899. The serializer matches by number, so renumbering breaks
        /// reading stored data.
        /// </summary>
        [ProtoBuf.ProtoMember(10899)]
        public int work_days_due_ktr { get; set; }


        [ProtoBuf.ProtoMember(10900)]
        public int work_days_per_week { get; set; }


        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Fields absent from the message keep their current values.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
