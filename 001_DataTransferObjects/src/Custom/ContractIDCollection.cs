/*
 * Protobuf list of contract identifiers. Add wraps each SyncID in a ContractIDItem, creating Items
 * on first use and resetting ItemCount from Items.Count afterwards, so the count matches the list
 * only when items go through Add.
 */
using System.Collections.Generic;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class ContractIDCollection
    {
        #region Construction
        
        #endregion
        #region Data Tag Numbers
        [ProtoMember(1)]
        public int ItemCount { get; set; }

        [ProtoMember(2)]
        public List<ContractIDItem> Items { get; set; }

        #endregion
        #region Methods

        public void Add(SyncID syncID)
        {
            if (Items == null)
            {
                Items = new List<ContractIDItem>();
            }
            Items.Add(new ContractIDItem(syncID));
            ItemCount = Items.Count;
        }
        #endregion
    }

    [ProtoContract]
    public class ContractIDItem
    {
        #region Construction

        #endregion
        #region Data Tag Numbers
        [ProtoMember(1)]
        public string ContractID { get; set; }

        [ProtoMember(2)]
        public SyncID ContractSyncID { get; set; }
        #endregion
        #region Methods

        /// <summary>
        /// protobuf-net uses this parameterless constructor when it creates items during
        /// deserialization.
        /// </summary>
        public ContractIDItem()
        { }

        /// <summary>
        /// ContractID is copied from SyncRef, so the plain string and the SyncID agree when an item
        /// is built this way.
        /// </summary>
        public ContractIDItem(SyncID contractSyncID)
        {
            ContractSyncID = contractSyncID;
            ContractID = contractSyncID.SyncRef;
        }
        #endregion
    }
}
