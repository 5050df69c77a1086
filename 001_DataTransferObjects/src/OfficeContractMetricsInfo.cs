/*
 * Holds integer counts and day averages for RFIs, changes, submittals and QC and QA deficiencies
 * as one flat protobuf message with tags 1 to 16.
 */
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class OfficeContractMetricsInfo
    {

        /// <summary>
        /// protobuf-net leaves zero-valued ints off the wire by default, so zero and unset read
        /// back the same.
        /// </summary>
        [ProtoMember(1)]
        public int RFIOpen { get; set; }

        [ProtoMember(2)]
        public int RFIClosed { get; set; }

        /// <summary>
        /// Stored as an int, so an average here can carry no fraction.
        /// </summary>
        [ProtoMember(3)]
        public int RFIAvgDaysToClose { get; set; }

        [ProtoMember(4)]
        public int ChangesOpen { get; set; }

        [ProtoMember(5)]
        public int ChangesClosed { get; set; }

        [ProtoMember(6)]
        public int ChangesAvgDaysToClose { get; set; }

        [ProtoMember(7)]
        public int SubmittalsAll { get; set; }

        [ProtoMember(8)]
        public int SubmittalsOverdue { get; set; }

        [ProtoMember(9)]
        public int SubmittalsOpen { get; set; }

        [ProtoMember(10)]
        public int SubmittalsClosed { get; set; }

        [ProtoMember(11)]
        public int SubmittalsResubmittal { get; set; }

        [ProtoMember(12)]
        public int SubmittalsDaysToClose { get; set; }

        [ProtoMember(13)]
        public int QCDeficienciesOpen { get; set; }

        [ProtoMember(14)]
        public int QCDeficienciesClosed { get; set; }

        [ProtoMember(15)]
        public int QADeficienciesOpen { get; set; }

        [ProtoMember(16)]
        public int QADeficienciesClosed { get; set; }
    }
}
