/*
 * Packages an error report for the RegisterException operation. Tags 1 to 3 hold the sync context,
 * and tags 4 to 38 hold error details, application and machine state, contact fields and a
 * screenshot. All of it travels as one length-prefixed protobuf-net message, written by
 * SaveToStream and merged back by LoadFromStream. RequestString summarizes the report by log time
 * and error GUID only.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;


namespace SyncAPIGlobalV2
{
    /// <summary>
    /// SkipConstructor means protobuf-net creates instances without a constructor, so every member
    /// starts at its type default.
    /// </summary>
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterExceptionRequest : SyncAPIRequestObject, IStreamable
    {
        /// <summary>
        /// Tags 1 to 3 are plain fields and tags 4 onward are auto-properties; protobuf-net handles
        /// both, and the tag numbers, not the declaration order, set the wire layout.
        /// </summary>
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public String SyncID;

        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public int PackageNo;

        [ProtoBuf.ProtoMember(3, OverwriteList = true)]
        public String FileName;

        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.RegisterException; } }

        /// <summary>
        /// DateTime.ToString uses the current culture, so the same report can give different
        /// strings on different machines; the GUID follows in its default hyphenated form.
        /// </summary>
        public override String RequestString { get { return Log_Date.ToString() + " Ex_Guid:" + Ex_Guid.ToString(); } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterExceptionRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Merge semantics apply: any tag absent from the stream leaves the matching member as it
        /// was.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterExceptionRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// A new member needs an unused tag above 38; renumbering an existing tag makes earlier
        /// serialized reports load into the wrong member.
        /// </summary>
        [ProtoBuf.ProtoMember(4, OverwriteList = true)]
        public Guid Ex_Guid { get; set; }
        [ProtoBuf.ProtoMember(5, OverwriteList = true)]
        public DateTime Log_Date { get; set; }
        [ProtoBuf.ProtoMember(6, OverwriteList = true)]
        public String Contract_ID { get; set; }
        [ProtoBuf.ProtoMember(7, OverwriteList = true)]
        public long Wav_ID { get; set; }
        [ProtoBuf.ProtoMember(8, OverwriteList = true)]
        public String App_Name { get; set; }
        [ProtoBuf.ProtoMember(9, OverwriteList = true)]
        public long App_Uptime { get; set; }
        [ProtoBuf.ProtoMember(10, OverwriteList = true)]
        public String App_Version { get; set; }
        [ProtoBuf.ProtoMember(11, OverwriteList = true)]
        public String ComputerName { get; set; }
        [ProtoBuf.ProtoMember(12, OverwriteList = true)]
        public String DebugBuild { get; set; }
        [ProtoBuf.ProtoMember(13, OverwriteList = true)]
        public String DebugLog { get; set; }
        [ProtoBuf.ProtoMember(14, OverwriteList = true)]
        public String Emp_Id_No { get; set; }
        [ProtoBuf.ProtoMember(15, OverwriteList = true)]
        public String Eroc_No { get; set; }
        [ProtoBuf.ProtoMember(16, OverwriteList = true)]
        public String Error_Msg { get; set; }
        [ProtoBuf.ProtoMember(17, OverwriteList = true)]
        public long Error_No { get; set; }
        [ProtoBuf.ProtoMember(18, OverwriteList = true)]
        public String Ex_Status { get; set; }
        /// <summary>
        /// Both free-resource figures are Int32, so they can hold at most 2,147,483,647 in whatever
        /// unit the sender uses.
        /// </summary>
        [ProtoBuf.ProtoMember(19, OverwriteList = true)]
        public int Free_Diskspace { get; set; }
        [ProtoBuf.ProtoMember(20, OverwriteList = true)]
        public int Free_Memory { get; set; }
        [ProtoBuf.ProtoMember(21, OverwriteList = true)]
        public String IP_Address { get; set; }
        [ProtoBuf.ProtoMember(22, OverwriteList = true)]
        public DateTime Last_Sync { get; set; }
        [ProtoBuf.ProtoMember(23, OverwriteList = true)]
        public long Line_No { get; set; }
        [ProtoBuf.ProtoMember(24, OverwriteList = true)]
        public String Method { get; set; }
        [ProtoBuf.ProtoMember(25, OverwriteList = true)]
        public String Module { get; set; }
        [ProtoBuf.ProtoMember(26, OverwriteList = true)]
        public String Msg_Log { get; set; }
        [ProtoBuf.ProtoMember(27, OverwriteList = true)]
        public String NetworkAvail { get; set; }
        [ProtoBuf.ProtoMember(28, OverwriteList = true)]
        public String OS { get; set; }
        [ProtoBuf.ProtoMember(29, OverwriteList = true)]
        public String POC_Comment { get; set; }
        [ProtoBuf.ProtoMember(30, OverwriteList = true)]
        public String POC_Email { get; set; }
        [ProtoBuf.ProtoMember(31, OverwriteList = true)]
        public String POC_Name { get; set; }
        /// <summary>
        /// These bytes travel inline in the message, so a large array lengthens the varint prefix:
        /// a body of about 200,000 bytes needs a three-byte prefix, since two bytes reach only
        /// 16,383.
        /// </summary>
        [ProtoBuf.ProtoMember(32, OverwriteList = true)]
        public byte[] ScreenShot { get; set; }
        [ProtoBuf.ProtoMember(33, OverwriteList = true)]
        public Guid Site_ID { get; set; }
        [ProtoBuf.ProtoMember(34, OverwriteList = true)]
        public long System_Uptime { get; set; }
        [ProtoBuf.ProtoMember(35, OverwriteList = true)]
        public String Ticket_ID { get; set; }
        [ProtoBuf.ProtoMember(36, OverwriteList = true)]
        public String Ticket_Request { get; set; }
        [ProtoBuf.ProtoMember(37, OverwriteList = true)]
        public String StackTrace { get; set; }
        [ProtoBuf.ProtoMember(38, OverwriteList = true)]
        public Guid UserGuid { get; set; }

    }
}
