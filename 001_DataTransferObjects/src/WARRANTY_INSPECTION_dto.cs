/*
 * Holds one warranty record for a contract, phase and facility, with an event reference and a
 * warranty length in months, and moves it to and from protobuf. ToProtoBufByteArray copies a
 * length-prefixed message into a new array, and SaveToStream writes the same framing to a caller's
 * stream. LoadFromStream reads one framed message into this instance.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WARRANTY_INSPECTION_dto : DataTransferObject
    {
        public WARRANTY_INSPECTION_dto() { SetStandardDefaults(); }

        /// <summary>
        /// Only the five strings are blanked. event_gref, warranty_facility_gref and rec_guid start
        /// null, and war_period_months starts at 0.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.event_code = "";
            this.facility_id = "";
            this.phase_id = "";
            this.war_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Base128 puts the message length first as a varint: a 100-byte body gets one
                // prefix byte, and a 300-byte body gets two (0xAC 0x02).
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }


        [ProtoBuf.ProtoMember(10782)]
        public string contract_id { get; set; }


        [ProtoBuf.ProtoMember(10783)]
        public string event_code { get; set; }


        [ProtoBuf.ProtoMember(10784)]
        public byte[] event_gref { get; set; }

        public Guid event_gref_GUID
        {
            get
            {
                return this.event_gref != null ? GuidExtensions.NormalByteArrayToGuid(event_gref) : Guid.Empty;
            }
        }


        [ProtoBuf.ProtoMember(10785)]
        public string facility_id { get; set; }


        [ProtoBuf.ProtoMember(10786)]
        public string phase_id { get; set; }


        [ProtoBuf.ProtoMember(10787)]
        public override byte[] rec_guid { get; set; }


        [ProtoBuf.ProtoMember(10790)]
        public string war_id { get; set; }


        /// <summary>
        /// No DataFormat is set, so a negative count is written as a ten-byte varint, while 12
        /// takes one byte.
        /// </summary>
        [ProtoBuf.ProtoMember(10791)]
        public int war_period_months { get; set; }


        [ProtoBuf.ProtoMember(10789)]
        public byte[] warranty_facility_gref { get; set; }

        public Guid warranty_facility_gref_GUID
        {
            get
            {
                return this.warranty_facility_gref != null ? GuidExtensions.NormalByteArrayToGuid(warranty_facility_gref) : Guid.Empty;
            }
        }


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
