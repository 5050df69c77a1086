/*
 * Carries session data as protobuf-net tags 1 to 10: user GUID and ID, two KeyRMS values, a
 * session token GUID, a mode, a flag, password-expiry days and two optional dates. It has no
 * stream helpers of its own.
 */
using System;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract]
    public class SessionTokenResponse
    {
        [ProtoBuf.ProtoMember(1)]
        public Guid sync_user_guid { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int password_expires_days { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public Guid sessionToken { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public KeyRMS sessionKey { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string sync_user_id { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public KeyRMS sync_user_key { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public SessionMode session_mode { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public Boolean rms_user { get; set; }
        /// <summary>
        /// Both dates are nullable, so a date missing from the message stays null rather than
        /// becoming DateTime.MinValue.
        /// </summary>
        [ProtoBuf.ProtoMember(9)]
        public DateTime? PIIExpirationDate { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public DateTime? LastLoginUTC { get; set; }
    }
}
