/*
 * Describes a lock on a contract's invoice: contract and invoice identity, who holds it and when
 * it was inserted, as a protobuf message. It does not derive from DataTransferObject, so it
 * declares its own rec_guid and its own Guid views of each byte-array id.
 */
using ProtoBuf;
using System;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class PROGRESS_PAYMENT_LOCK_dto
    {
        /// <summary>
        ///	lock_table_guid	Database Type: uniqueidentifier	Max Length: 16 c1e98b95-a85c-473f-8d96-5d296ca97fdf
        /// </summary>
        [ProtoMember(1)]
        public Byte[] lock_table_guid { get; set; }
        /// <summary>
        /// A null array reads as Guid.Empty; this Guid view has no ProtoMember tag, so only the
        /// bytes are serialized.
        /// </summary>
        public Guid lock_table_guid_GUID
        {
            get
            {
                return lock_table_guid != null ? lock_table_guid.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        [ProtoMember(2)]
        public string contract_id { get; set; }
        [ProtoMember(3)]
        public int invoice_no { get; set; }
        [ProtoMember(4)]
        public string contract_title { get; set; }
        [ProtoMember(5)]
        public string contract_number { get; set; }
        /// <summary>
        ///	sync_user_guid	Database Type: uniqueidentifier
        /// </summary>
        [ProtoMember(6)]
        public Byte[] sync_user_guid { get; set; }
        public Guid sync_user_guid_GUID
        {
            get
            {
                return sync_user_guid != null ? sync_user_guid.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        /// <summary>
        /// A plain DateTime, not nullable, so every lock carries a time.
        /// </summary>
        [ProtoMember(7)]
        public DateTime insert_time_utc { get; set; }
        [ProtoMember(8)]
        public Byte[] rec_guid { get; set; }
        public Guid rec_guid_GUID
        {
            get
            {
                return rec_guid != null ? rec_guid.NormalByteArrayToGuid() : Guid.Empty;
            }
        }

        [ProtoMember(9)]
        public string lock_holder_name { get; set; }
    }
}
