/*
 * Protobuf wire types for archived-contract stubs. Each stub carries a contract SyncID, a record
 * GUID as bytes, the contract reference, and the archiving office's id and GUID. The collection
 * builds stubs only through Add, which creates Items on first use and then resets ItemCount from
 * Items.Count. Code that assigns or edits Items directly must update ItemCount itself.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class CONTRACT_ARCHIVE_3_STUB_dto
    {
        [ProtoMember(1)]
        public SyncID ContractSyncID { get; set; }

        [ProtoMember(2)]
        public byte[] rec_guid { get; set; }

        [ProtoMember(3)]
        public string contract_ref { get; set; }

        [ProtoMember(4)]
        public string archived_office_id { get; set; }

        [ProtoMember(5)]
        public Guid archived_office_guid { get; set; }

        public CONTRACT_ARCHIVE_3_STUB_dto() { }

        /// <summary>
        /// contract_ref is read from the SyncID's SyncRef, so it matches ContractSyncID at
        /// construction. The office id and GUID default to null and Guid.Empty when they are
        /// omitted.
        /// </summary>
        public CONTRACT_ARCHIVE_3_STUB_dto(SyncID archiveSyncID, byte[] archiveRecGuid, string archivedOfficeId = null, Guid archivedOfficeGuid = default)
        {
            ContractSyncID = archiveSyncID;
            rec_guid = archiveRecGuid;
            contract_ref = archiveSyncID.SyncRef;
            archived_office_guid = archivedOfficeGuid;
            archived_office_id = archivedOfficeId;
        }


    }

    [ProtoContract]
    public class CONTRACT_ARCHIVE_3_STUBCollection_dto
    {
        [ProtoMember(1)]
        public int ItemCount { get; set; }

        [ProtoMember(2)]
        public List<CONTRACT_ARCHIVE_3_STUB_dto> Items { get; set; }

        public CONTRACT_ARCHIVE_3_STUBCollection_dto()
        {
        }


        public void Add(SyncID archive, byte[] recGuid, string officeID, Guid officeGuid = default)
        {
            if (Items == null)
            {
                Items = new List<CONTRACT_ARCHIVE_3_STUB_dto>();
            }
            Items.Add(new CONTRACT_ARCHIVE_3_STUB_dto(archive, recGuid, officeID, officeGuid));
            ItemCount = Items.Count;
        }
    }
}
