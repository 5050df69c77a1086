/*
 * Extends ServerInvocation with settable properties that describe a collection request and its
 * outcome: cache file, table scope, filter, names, mode, transfer code and message, a sync
 * identifier and an untyped controller object.
 */
using SOLRITRA.SimpleLib;

namespace ServerInvoke
{
    public class CollectionServerInvocation : ServerInvocation
    {
        public string CollectionCacheFile { get; set; }
        public DataTableScope TableScope { get; set; }
        public ServerCollectionFilter CollectionFilter { get; set; }
        public string CollectionName { get; set; }
        public DataTransferCode DataTransferCode { get; set; }
        public string DataTransferMessage { get; set; }
        public string CollectionMode { get; set; }
        public string TableName { get; set; }
        public object SegmentedCollectionController { get; set; }
        public SyncID SyncID { get; set; }
    }
}
