/*
 * Protobuf record of a lock on a contract module. It holds the lock table reference, the
 * contract's id, number and title, the module's id, name and table, the syncing user, the insert
 * time, and the holder's name. Three identifiers travel as raw byte arrays. Each has an untagged,
 * read-only _GUID companion that converts the bytes with NormalByteArrayToGuid and yields
 * Guid.Empty when the array is null, so callers get a Guid without a null check.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class RMS_MODULE_LOCK_dto
    {
        #region Data Tag Numbers
        [ProtoMember(1)]
        public byte[] lock_table_guid { get; set; }
        public Guid lock_table_guid_GUID
        {
            get
            {
                if (lock_table_guid != null)
                {
                    return lock_table_guid.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }

        [ProtoMember(2)]
        public string contract_id { get; set; }

        [ProtoMember(3)]
        public string module_id { get; set; }

        [ProtoMember(4)]
        public string contract_title { get; set; }

        [ProtoMember(5)]
        public string contract_number { get; set; }

        [ProtoMember(6)]
        public byte[] sync_user_guid { get; set; }
        public Guid sync_user_guid_GUID
        {
            get
            {
                if (sync_user_guid != null)
                {
                    return sync_user_guid.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [ProtoMember(7)]
        public DateTime insert_time_utc { get; set; }

        [ProtoMember(8)]
        public byte[] rec_guid { get; set; }
        public Guid rec_guid_GUID 
        { 
            get
            {
                if (rec_guid != null)
                {
                    return rec_guid.NormalByteArrayToGuid();
                }

                return Guid.Empty;
            }
        }

        [ProtoMember(9)]
        public string lock_holder_name { get; set; }

        [ProtoMember(10)]
        public string module_name { get; set; }

        [ProtoMember(11)]
        public string module_table { get; set; }

        #endregion
    }
}
