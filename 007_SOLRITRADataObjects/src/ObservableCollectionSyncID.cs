/*
 * Extends ObservableCollection with a SyncID fixed at construction and exposed read-only. The list
 * and enumerable constructors pass their items to the base class, which copies them, so later
 * changes to the source do not show up here.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class ObservableCollectionSyncID<T> : ObservableCollection<T>
    {
        protected SyncID _SyncID;

        public ObservableCollectionSyncID(SyncID sid)
        {
            _SyncID = sid;
        }

        public ObservableCollectionSyncID(SyncID sid, IEnumerable<T> collection)
            : base(collection)
        {
            _SyncID = sid;
        }

        public ObservableCollectionSyncID(SyncID sid, List<T> list)
            : base(list)
        {
            _SyncID = sid;
        }

        public SyncID SyncID
        {
            get { return _SyncID; }
        }
    }
}
