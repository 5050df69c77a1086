/*
 * Adds transaction data to ServerInvocation: a transaction guid, stream and UTC time, the server's
 * response, an action hook, and the user's collision choice, which starts at NOTSET.
 */
using NLog;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace ServerInvoke
{
    public class TransactionServerInvocation : ServerInvocation
    {
        public Guid TransactionGuid { get; set; }
        public MemoryStream TransactionStream { get; set; }
        public DateTime UTCTime { get; set; }
        public SyncAPIGlobalV2.TransactionResponse TransactionResponse { get; set; }

        public Action<ServerInvocation> afterCommitAction = null;

        public enum UserCollisionChoice
        {
            NOTSET,
            DiscardLocalChanges,
            ApplyLocalChanges,
            ChangePrimaryKey
        }
        public UserCollisionChoice collisionChoice { get; set; }
    }
}
