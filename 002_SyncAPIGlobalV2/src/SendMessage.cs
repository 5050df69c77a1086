/*
 * Carries a single user message through the sync API. MessageSendRequest wraps one RMSMessageData
 * record, and MessageSendResponse is the reply. Both, like the record itself, serialize as one
 * Base128 length-prefixed protobuf message and load by merging into an existing instance.
 * MESSAGE_TYPE_CODES holds string codes for workflow events, plus a dictionary that maps each code
 * to a human-readable title.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyncAPIGlobalV2
{
    /// <summary>
    /// Flat message record whose snake_case members map one to one onto protobuf fields 1 to 15.
    /// Their numbers, not their names, identify them on the wire.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class RMSMessageData : SyncAPIResponseObject, IStreamable
    {
        [ProtoMember(   1, OverwriteList = true)] public string     author_email;
        [ProtoMember(   2, OverwriteList = true)] public string     author_name;
        /// <summary>
        /// Nullable, so a message can be built and sent without any creation time.
        /// </summary>
        [ProtoMember(   3, OverwriteList = true)] public DateTime?  created_dt;
        [ProtoMember(   4, OverwriteList = true)] public int        message_ttl;
        [ProtoMember(   5, OverwriteList = true)] public int        message_type;
        [ProtoMember(   6, OverwriteList = true)] public string     message;
        [ProtoMember(   7, OverwriteList = true)] public int        message_id;
        [ProtoMember(   8, OverwriteList = true)] public string     msg_source;
        [ProtoMember(   9, OverwriteList = true)] public Guid       ref_parent_guid;
        [ProtoMember(  10, OverwriteList = true)] public string     ref_parent_table;
        [ProtoMember(  11, OverwriteList = true)] public string     subject;
        [ProtoMember(  12, OverwriteList = true)] public SyncID     sync_id;
        [ProtoMember(  13, OverwriteList = true)] public int        urgency_level;
        [ProtoMember(  14, OverwriteList = true)] public string     user_mode;
        [ProtoMember(  15, OverwriteList = true)] public Guid       rec_guid;

        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance, so any member the incoming message omits keeps whatever
            // value it held before the load.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    [ProtoContract(SkipConstructor = true)]
    public class MessageSendRequest : SyncAPIRequestObject, IStreamable
    {
        /// <summary>
        /// May be null, and RequestString checks for that before reading author_name and sync_id.
        /// </summary>
        [ProtoMember(1, OverwriteList = true)] public RMSMessageData Message;
        public override SyncAPIRequestType RequestType => SyncAPIRequestType.MessageSend;
        /// <summary>
        /// Gives "Message from &lt;author_name&gt; to &lt;sync_id&gt;", with sync_id shown through
        /// its ToString, and a null author_name shows as empty. Without a Message, it falls back to
        /// the class name plus ".Undetermined Message", as in "MessageSendRequest.Undetermined
        /// Message".
        /// </summary>
        public override string RequestString
        {
            get {
                var s = GetType().Name + ".Undetermined Message";
                if (Message != null)
                {
                    s = $"Message from {Message.author_name} to {Message.sync_id}";
                }
                return s;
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

    /// <summary>
    /// Declares no members of its own, so whatever it carries comes from its base type.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class MessageSendResponse : SyncAPIResponseObject, IStreamable
    {
        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }

    /// <summary>
    /// Each constant's value is its own name spelled the same way, so a code can be stored, logged
    /// or compared as plain text.
    /// </summary>
    public static class MESSAGE_TYPE_CODES
    {
        public const string AHA_RETURNEDTOKTR = "AHA_RETURNEDTOKTR";
        public const string AHA_RECEIVEDFROMKTR = "AHA_RECEIVEDFROMKTR";
        public const string GOVLETTER_ACCEPTED = "GOVLETTER_ACCEPTED";
        public const string KTRLETTER_SENT_TOGOV = "KTRLETTER_SENT_TOGOV";
        public const string PAYMENT_COMPLETE_GOV = "PAYMENT_COMPLETE_GOV";
        public const string PAYMENT_COMPLETE_KTR = "PAYMENT_COMPLETE_KTR";
        public const string PAYMENT_KTR_SIG_COMPLETE = "PAYMENT_KTR_SIG_COMPLETE";
        public const string PAYMENT_KTR_SIG_REQUIRED = "PAYMENT_KTR_SIG_REQUIRED";
        public const string PAYMENT_RETURNEDFORCORRECTIONS = "PAYMENT_RETURNEDFORCORRECTIONS";
        public const string PAYROLL_APPROVED = "PAYROLL_APPROVED";
        public const string PAYROLL_REJECTED = "PAYROLL_REJECTED";
        public const string PAYROLL_SUBMITTED = "PAYROLL_SUBMITTED";
        public const string QADAILY_COMPLETE = "QADAILY_COMPLETE";
        public const string QADEFICIENCY_ADDED = "QADEFICIENCY_ADDED";
        public const string QCDAILY_COMPLETE = "QCDAILY_COMPLETE";
        public const string QCDAILY_RETURNEDFORCORRECTIONS = "QCDAILY_RETURNEDFORCORRECTIONS";
        public const string QCDAILY_WEATHERDELAY = "QCDAILY_WEATHERDELAY";
        public const string QCDEFICIENCY_ADDED = "QCDEFICIENCY_ADDED";
        public const string RFI_APPROVED = "RFI_APPROVED";
        public const string RFI_SENTTOGOV = "RFI_SENTTOGOV";
        public const string SDEF_APPROVALREQUESTED = "SDEF_APPROVALREQUESTED";
        public const string SDEF_APPROVED = "SDEF_APPROVED";
        public const string SDEF_REJECTED = "SDEF_REJECTED";
        public const string SUBMITTAL_ITEMADDED = "SUBMITTAL_ITEMADDED";
        public const string SUBMITTAL_ITEMDELETED = "SUBMITTAL_ITEMDELETED";
        public const string TRANSMITTAL_SUBMITTED = "TRANSMITTAL_SUBMITTED";
        public const string TRANSMITTALREVIEW_COMPLETE = "TRANSMITTALREVIEW_COMPLETE";
        public const string TRANSMITTALSECONDARY_COMPLETE = "TRANSMITTALSECONDARY_COMPLETE";

        /// <summary>
        /// Maps each code to its display title, and all 28 constants above have exactly one entry.
        /// The default comparer makes keys case-sensitive, and looking up a missing key with the
        /// indexer throws KeyNotFoundException. A duplicate key here would throw while the class is
        /// being initialized, so each new code needs exactly one line in this table.
        /// </summary>
        public static readonly Dictionary<string, string> MessageTypeTitles = new Dictionary<string, string>()
        {
            { AHA_RETURNEDTOKTR, "Activity Hazard Analysis returned to Contractor" },
            { AHA_RECEIVEDFROMKTR, "Activity Hazard Analysis received from Contractor" },
            { GOVLETTER_ACCEPTED, "Correspondence - Letter Accepted by Government" },
            { KTRLETTER_SENT_TOGOV, "Correspondence - Letter sent by Contractor to Government" },
            { PAYMENT_COMPLETE_GOV, "Payment completed by Goverment" },
            { PAYMENT_COMPLETE_KTR, "Payment completed by Contractor" },
            { PAYMENT_KTR_SIG_COMPLETE, "ENG 93 signed by Contractor/Payee" },
            { PAYMENT_KTR_SIG_REQUIRED, "ENG 93 Contractor/Payee signature required" },
            { PAYMENT_RETURNEDFORCORRECTIONS, "Payment returned to Contractor for Corrections" },
            { PAYROLL_APPROVED, "Payroll has been approved by the Government" },
            { PAYROLL_REJECTED, "Payroll has been rejected by the Government" },
            { PAYROLL_SUBMITTED, "Payroll has been submitted by the Contractor" },
            { QADAILY_COMPLETE, "QA Daily report completed by Government" },
            { QADEFICIENCY_ADDED, "QA Deficiency added to Daily Report" },
            { QCDAILY_COMPLETE, "QC Daily report completed by Contractor" },
            { QCDAILY_RETURNEDFORCORRECTIONS, "QC Daily returned to Contractor for Corrections" },
            { QCDAILY_WEATHERDELAY, "QC Daily reported weather delay by Contractor" },
            { QCDEFICIENCY_ADDED, "QC Deficiency added to Daily Report" },
            { RFI_APPROVED, "Request for Information completed by Government" },
            { RFI_SENTTOGOV, "Request for Information sent to Government by Contractor" },
            { SDEF_APPROVALREQUESTED, "SDEF Schedule submitted for import acceptance" },
            { SDEF_APPROVED, "SDEF Schedule accepted for import" },
            { SDEF_REJECTED, "SDEF Schedule import request rejected" },
            { SUBMITTAL_ITEMADDED, "Submittal Item added" },
            { SUBMITTAL_ITEMDELETED, "Submittal Item deleted" },
            { TRANSMITTAL_SUBMITTED, "Transmittal submitted to Government" },
            { TRANSMITTALREVIEW_COMPLETE, "Transmittal review completed by Government" },
            { TRANSMITTALSECONDARY_COMPLETE, "Transmittal review completed by Secondary Reviewer" }
        };
    }

}
