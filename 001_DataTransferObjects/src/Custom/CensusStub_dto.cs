/*
 * Flat census record sent over protobuf, plus a pair of static helpers that turn a list of records
 * into a transfer stream and back. Every field is a string, including the dates, cost, current
 * month and earnings figures, so any parsing or formatting of those values is the caller's job on
 * both ends. Neither helper does work of its own: each fixes the element type to CensusStub_dto
 * and passes the caller's KeyRMS straight to DTOLib.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class CensusStub_dto : DataTransferObject
    {
        #region Data Tag Numbers
        /// <summary>
        /// Tag numbers 1 to 22 define the wire layout. Changing or reusing one makes data written
        /// earlier decode into the wrong property.
        /// </summary>
        [ProtoMember(1)]
        public string eroc_code { get; set; }
        [ProtoMember(2)]
        public string contract_id { get; set; }
        [ProtoMember(3)]
        public string contract_number { get; set; }
        [ProtoMember(4)]
        public string task_order { get; set; }
        [ProtoMember(5)]
        public string contract_title { get; set; }
        [ProtoMember(6)]
        public string district_office { get; set; }
        [ProtoMember(7)]
        public string construction_office { get; set; }
        [ProtoMember(8)]
        public string program_type { get; set; }
        [ProtoMember(9)]
        public string program_type_description { get; set; }
        [ProtoMember(10)]
        public string customer_type_code { get; set; }
        [ProtoMember(11)]
        public string customer_type_description { get; set; }
        [ProtoMember(12)]
        public string fund_type_code { get; set; }
        [ProtoMember(13)]
        public string fund_type_description { get; set; }
        [ProtoMember(14)]
        public string construction_award_date { get; set; }
        [ProtoMember(15)]
        public string construction_comp_date { get; set; }
        [ProtoMember(16)]
        public string construction_cost { get; set; }
        [ProtoMember(17)]
        public string current_month { get; set; }
        [ProtoMember(18)]
        public string earnings_current_month { get; set; }
        [ProtoMember(19)]
        public string earnings_previous_month { get; set; }
        [ProtoMember(20)]
        public string earnings_2nd_previous_month { get; set; }
        [ProtoMember(21)]
        public string total_to_date { get; set; }
        [ProtoMember(22)]
        public string scope_of_work { get; set; }


        #endregion
        #region Streaming

        /// <summary>
        /// Writing side of the pair; GetListFromStream reads the result back into a list.
        /// </summary>
        public static MemoryStream GetTransferStream(List<CensusStub_dto> stubs, KeyRMS key)
        {
            return DTOLib.GetTransferStream<CensusStub_dto>(stubs, key);
        }

        public static List<CensusStub_dto> GetListFromStream(MemoryStream stream, KeyRMS key)
        {
            return DTOLib.FromTransferStream<CensusStub_dto>(stream, key);
        }
        #endregion
    }
}
