/*
 * Holds one log record as protobuf-tagged members and converts it to and from the length-prefixed
 * protobuf wire form. The constructor sets every string member to empty so strings read from a
 * fresh instance are not null. ToProtoBufByteArray and SaveToStream write the same Base128
 * framing, which LoadFromStream reads back into an existing instance. The three _GUID properties
 * turn stored byte arrays into Guid values and are not serialized.
 */
using System;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    /// <summary>
    /// ProtoContract makes protobuf-net serialize only members marked ProtoMember, so the read-only
    /// _GUID properties below stay out of the wire format.
    /// </summary>
    [ProtoContract]
    public class EX_LOG_dto : DataTransferObject
    {
        /// <summary>
        /// Applying the string defaults here means an instance later filled by LoadFromStream also
        /// starts from empty strings rather than nulls.
        /// </summary>
        public EX_LOG_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Only string members are set here; decimal members and wav_id stay 0, and the nullable
        /// dates and byte arrays stay null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.app_name = "";
            this.app_version = "";
            this.computername = "";
            this.contract_id = "";
            this.debug_build = "";
            this.debug_log = "";
            this.emp_id_no = "";
            this.eroc_code = "";
            this.error_msg = "";
            this.ex_status = "";
            this.ip_address = "";
            this.method = "";
            this.module = "";
            this.msg_log = "";
            this.network_avail = "";
            this.os = "";
            this.poc_comment = "";
            this.poc_email = "";
            this.poc_name = "";
            this.poc_phone = "";
            this.stacktrace = "";
            this.ticket_id = "";
            this.ticket_request = "";

        }

        /// <summary>
        /// Returns the same bytes SaveToStream would write, including the varint length in front.
        /// The array must therefore be read with a length-prefix aware call such as LoadFromStream,
        /// not a plain Deserialize.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                // Base128 writes the body length first as a varint. For example, a 300-byte body
                // gets the prefix bytes 0xAC 0x02, and a body under 128 bytes gets a single prefix
                // byte.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                // ToArray copies the written contents out before the using block disposes the
                // stream.
                return theStream.ToArray();
            }
        }

        /// <summary>
        /// Members are matched on the wire by these tag numbers, not by name or declaration order.
        /// Changing a number makes existing serialized data decode into the wrong member or be
        /// skipped.
        /// </summary>
        [ProtoMember(3490)]
        public string app_name { get; set; }

        [ProtoMember(3491)]
        public decimal app_uptime { get; set; }

        [ProtoMember(3492)]
        public string app_version { get; set; }

        [ProtoMember(3493)]
        public string computername { get; set; }

        [ProtoMember(3494)]
        public string contract_id { get; set; }

        [ProtoMember(3495)]
        public string debug_build { get; set; }

        [ProtoMember(3496)]
        public string debug_log { get; set; }

        [ProtoMember(3497)]
        public string emp_id_no { get; set; }

        [ProtoMember(3498)]
        public string eroc_code { get; set; }

        [ProtoMember(3499)]
        public string error_msg { get; set; }

        [ProtoMember(3500)]
        public decimal error_no { get; set; }

        [ProtoMember(3501)]
        public byte[] ex_guid { get; set; }

        /// <summary>
        /// Returns Guid.Empty when ex_guid is null; otherwise returns whatever
        /// NormalByteArrayToGuid makes of the stored bytes.
        /// </summary>
        public Guid ex_guid_GUID
        {
            get
            {
                if (this.ex_guid != null)
                    return GuidExtensions.NormalByteArrayToGuid(this.ex_guid);
                else
                    return Guid.Empty;
            }
        }

        [ProtoMember(3502)]
        public string ex_status { get; set; }

        [ProtoMember(3503)]
        public decimal free_diskspace { get; set; }

        [ProtoMember(3504)]
        public decimal free_memory { get; set; }

        [ProtoMember(3505)]
        public string ip_address { get; set; }

        /// <summary>
        /// A null value is left out of the output, and a later merge then keeps whatever value the
        /// target instance already had.
        /// </summary>
        [ProtoMember(3506)]
        public DateTime? last_sync { get; set; }

        [ProtoMember(3507)]
        public decimal line_no { get; set; }

        [ProtoMember(3508)]
        public DateTime? log_date { get; set; }

        [ProtoMember(3509)]
        public string method { get; set; }

        [ProtoMember(3510)]
        public string module { get; set; }

        [ProtoMember(3511)]
        public string msg_log { get; set; }

        [ProtoMember(3512)]
        public string network_avail { get; set; }

        [ProtoMember(3513)]
        public string os { get; set; }

        [ProtoMember(3514)]
        public string poc_comment { get; set; }

        [ProtoMember(3515)]
        public string poc_email { get; set; }

        [ProtoMember(3516)]
        public string poc_name { get; set; }

        [ProtoMember(3517)]
        public string poc_phone { get; set; }

        /// <summary>
        /// Overrides the base type's rec_guid so this class can give it its own tag. The tags skip
        /// 3519 between this member and site_id.
        /// </summary>
        [ProtoMember(3518)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(3520)]
        public byte[] site_id { get; set; }

        public Guid site_id_GUID
        {
            get
            {
                if (this.site_id != null)
                    return GuidExtensions.NormalByteArrayToGuid(this.site_id);
                else
                    return Guid.Empty;
            }
        }

        [ProtoMember(3521)]
        public string stacktrace { get; set; }

        [ProtoMember(3522)]
        public decimal system_uptime { get; set; }

        [ProtoMember(3523)]
        public string ticket_id { get; set; }

        [ProtoMember(3524)]
        public string ticket_request { get; set; }

        [ProtoMember(3525)]
        public byte[] user_guid { get; set; }

        public Guid user_guid_GUID
        {
            get
            {
                if (this.user_guid != null)
                    return GuidExtensions.NormalByteArrayToGuid(this.user_guid);
                else
                    return Guid.Empty;
            }
        }

        [ProtoMember(3526)]
        public int wav_id { get; set; }

        /// <summary>
        /// Writes at the stream's current position and does not close or rewind it, so several
        /// records can be written back to back.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one length-prefixed record from the current position and overwrites only the
        /// members present in the data. Absent members keep their current values, so loading into a
        /// fresh instance avoids mixing two records.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
