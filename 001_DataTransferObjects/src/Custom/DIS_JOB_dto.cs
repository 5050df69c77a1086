/*
 * Protobuf record for a job: a string jobkey, an integer fy, a job name and corpcont, under tags 1
 * to 4.
 */
using ProtoBuf;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class DIS_JOB_dto : DataTransferObject
    {
        #region Construction

        #endregion
        #region Data Tag Numbers
        [ProtoMember(1)]
        public string jobkey { get; set; }

        [ProtoMember(2)]
        public int fy { get; set; }

        [ProtoMember(3)]
        public string jobname { get; set; }

        [ProtoMember(4)]
        public string corpcont { get; set; }

        #endregion




    }
}
