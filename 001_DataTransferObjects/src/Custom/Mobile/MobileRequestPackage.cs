/*
 * Protobuf envelope around mobile request data: processing site and version, creation time,
 * request count, a SyncId string, the payload bytes in CookedPayload, and an IV. CreationTime and
 * PublicID are nullable and carry no tag. They reach the wire only through CreationTime_Long and
 * PublicID_GuidString, which convert on every get and set using the Simple helpers.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Security.Cryptography;
using System.Security.Permissions;

namespace DataTransferObjects.Custom.Mobile
{
    [ProtoContract]
    public class MobileRequestPackage
    {
        #region Construction

        #endregion

        #region Properties
        [ProtoMember(1)]
        public string SyncProcessingSite { get; set; }

        [ProtoMember(2)]
        public int SyncProcessingVersion { get; set; }


        /// <summary>
        /// Deserialization calls this setter, so reading a package fills CreationTime. Writing
        /// reads CreationTime through the getter at that moment.
        /// </summary>
        [ProtoMember(3)]
        public long CreationTime_Long 
        {
            get => Simple.GetMobileLongFromDate(this.CreationTime);
            set => this.CreationTime = Simple.GetDateFromMobileLong(value); 
        }
        public DateTime? CreationTime { get; set; }

        [ProtoMember(4)]
        public int RequestCount { get; set; }

        [ProtoMember(5)]
        public string SyncId { get; set; }

        [ProtoMember(6)]
        public byte[] CookedPayload { get; set; }

        [ProtoMember(7)]
        public byte[] IV { get; set; }

        [ProtoMember(8)]
        public string PublicID_GuidString 
        {
            get => Simple.GetMobileStringFromGuid(this.PublicID);
            set => this.PublicID = Simple.GetGuidFromMobileString(value); 
        }
        public Guid? PublicID
        {
            get;
            set;
        }
        #endregion
    }


}
