/*
 * Wraps a List<T> in a WPF CollectionViewSource so that the UI can bind, sort and filter it, and
 * makes every change go through the view's ListCollectionView. Both constructors must run on the
 * GUI thread. Add, Remove and Clear run their Safe* counterparts directly on the GUI thread or
 * marshal them through the application Dispatcher otherwise. Each Safe* method commits any pending
 * add or edit on the view, applies the change, raises PropertyChanged for Count and refreshes the
 * view. Enumeration, Count, sorting and Filter all read or configure that same view, so they see
 * only items that pass the current filter, in the current sort order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Threading;

namespace SOLRITRA.DataObjects
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using SOLRITRA.SimpleLib;
    using Client.WPF.RMS.DataContexts.Collections;
    public enum ClientObjectCollectionAction
    {
        Add,

        Remove,
    }

    public class ClientObjectsCollection<T> : IEnumerable<T>, INotifyPropertyChanged, IClientObjects where T : class
    {
        /// <summary>
        /// Source of the CollectionViewSource. The second constructor replaces it with the caller's
        /// list instance, so that list and this collection are the same object.
        /// </summary>
        protected readonly List<T> backingCollection = new List<T>();
        private readonly CollectionViewSource collectionViewSource;
        
        public ClientObjectsCollection(UIMetaData metaData)
        {
            this.UIMetaData = metaData;

            // The CollectionViewSource and its view are created below, so this check runs before
            // any of them exist.
            if (!Simple.IsGuiThread)
            {
                throw new Exception("Client Object Collections have thread affinity. Create this collection on the Main UI Thead");
            }

            this.collectionViewSource = new CollectionViewSource { Source = this.backingCollection };
        }

        public ClientObjectsCollection(UIMetaData metaData, List<T> collection)
        {
            this.UIMetaData = metaData;
            if (!Simple.IsGuiThread)
            {
                throw new Exception("Client Object Collections have thread affinity. Create this collection on the Main UI Thead");
            }
            // Assigned here, after the field initializer has already created an empty list, so the
            // view is built over the caller's list.
            this.backingCollection = collection;
            this.collectionViewSource = new CollectionViewSource { Source = this.backingCollection };

        }
        private void UseEvents()
        {
            ClientDataObjectSelected?.Invoke(this, EventArgs.Empty);
        }
        public UIMetaData UIMetaData { get; }

        /// <summary>
        /// Each conversion builds a new adapter that forwards to this same collection; no items are
        /// copied.
        /// </summary>
        public static implicit operator ClientObjectsCollectionAdapter<T>(ClientObjectsCollection<T> collection)
        {
            return new ClientObjectsCollectionAdapter<T>(collection);
        }

        // Adding and removing from this 'OBSERVABLE' list MUST be done on the UI Thread or ELSE the ChildList property of a SyncObject MUST be used for such
        //
        public System.Func<System.Threading.Tasks.Task<System.Collections.IEnumerable>> CustomRefreshMethodAsync;
        
        /// <summary>
        /// Returns false without changes when the item is already present (List.Contains, using
        /// Equals). Off the GUI thread, Dispatcher.Invoke blocks until the add has run; if no
        /// Application exists, nothing is added but true is still returned.
        /// </summary>
        public virtual bool Add(T item)
        {
            if (backingCollection.Contains(item))
            {
                return false;
            }
            else
            {
                // if we are on the UI thread and we adding to this collection then GREAT
                if (Simple.IsGuiThread)
                {
                    SafeAdd(item);
                }
                else
                {
                    // if this is not the UI thread we need to do something about it
                    Dispatcher dispatcher = this.GetGUIDispatcher();
                    dispatcher?.Invoke(() => { SafeAdd(item); });
                }
                return true;
            }
        }

        private void SafeAdd(T item)
        {
            // Any open AddNew or edit transaction on the view is committed first, so that the new
            // item is not added while another transaction is still pending.
            ListCollectionView collectionView = this.View as ListCollectionView;
            if (collectionView.IsAddingNew)
            {
                collectionView.CommitNew();
            }

            if (collectionView.IsEditingItem)
            {
                collectionView.CommitEdit();
            }

            // AddNewItem inserts into the backing list through the view, and CommitNew ends that
            // transaction so the view places the item by its sort and filter.
            if (collectionView.CanAddNewItem)
            {
                collectionView.AddNewItem(item);
                collectionView.CommitNew();
            }
            // Count is computed from the view, so the notification is raised here instead of by a
            // setter.
            OnPropertyChanged(nameof(Count));
            View.Refresh();
        }

        /// <summary>
        /// Uses the same GUI-thread handling as Add and returns false only when the item is not in
        /// the backing list.
        /// </summary>
        public virtual bool Remove(T item)
        {
            if (backingCollection.Contains(item))
            {
                // if we are on the UI thread and we adding to this collection then GREAT
                if (Simple.IsGuiThread)
                {
                    this.SafeRemove(item);
                }
                else
                {
                    // if this is not the UI thread we need to do something about it
                    Dispatcher dispatcher = this.GetGUIDispatcher();
                    dispatcher?.Invoke(() => { SafeRemove(item); });
                }

                return true;
            }
            return false;
        }

        private void SafeRemove(T item)
        {
            ListCollectionView collectionView = this.View as ListCollectionView;
            if (collectionView.IsAddingNew)
            {
                collectionView.CommitNew();
            }

            if (collectionView.IsEditingItem)
            {
                collectionView.CommitEdit();
            }

            // Removal also goes through the view, so the view stays in step with the backing list.
            if (collectionView.CanRemove)
            {
                collectionView.Remove(item);
                collectionView.CommitEdit();
            }
            OnPropertyChanged(nameof(Count));
            View.Refresh();
        }

        public virtual void Clear()
        {
            // An empty collection returns at once without marshalling to the GUI thread.
            if (!this.backingCollection.Any())
            {
                return;
            }
            // if we are on the UI thread and we adding to this collection then GREAT
            if (Simple.IsGuiThread)
            {
                this.SafeClear();
            }
            else
            {
                // if this is not the UI thread we need to do something about it
                Dispatcher dispatcher = this.GetGUIDispatcher();
                dispatcher?.Invoke(() => { this.SafeClear(); });
            }
        }

        private void SafeClear()
        {
            ListCollectionView collectionView = this.View as ListCollectionView;
            if (collectionView.IsAddingNew)
            {
                collectionView.CommitNew();
            }

            if (collectionView.IsEditingItem)
            {
                collectionView.CommitEdit();
            }

            // A copy of the list is iterated because each Remove shrinks the backing list, which
            // would break enumeration of the list itself.
            foreach (T item in this.backingCollection.ToList())
            {
                collectionView.Remove(item);
            }

            collectionView.CommitEdit();

            OnPropertyChanged(nameof(Count));
            View.Refresh();
        }

        #region Collection Accessing
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Copies the view's current items into a new list, so the caller sees the sorted and
        /// filtered order, and later changes to the collection do not affect an enumeration that is
        /// already running.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            System.ComponentModel.ICollectionView view = collectionViewSource.View;
            List<T> tempList = new List<T>();
            foreach (object item in view)
            {
                tempList.Add((T)item);
            }

            return tempList.GetEnumerator();
        }


        /// <summary>
        /// Gets the source collection to which we are pointing.
        /// </summary>
        public IEnumerable Source
        {
            get { return this.collectionViewSource.Source as IEnumerable; }
        }

        public ICollectionView View
        {
            get { return collectionViewSource.View; }
        }

        /// <summary>
        /// Gets the number of elements. This will not be sent from the server
        /// </summary>
        public int Count
        {
            // Walks the whole view each time, so the cost grows with the number of items, and
            // items hidden by Filter are not counted.
            get { return this.GetEnumerableCount(this.collectionViewSource.View); }
        }

        private int GetEnumerableCount(IEnumerable e)
        {
            if (e == null)
            {
                return 0;
            }
            int numberOfItems = 0;
            IEnumerator enumerator = e.GetEnumerator();
            while (enumerator.MoveNext())
            {
                ++numberOfItems;
            }

            return numberOfItems;
        }
        #endregion Collection Accessing
        #region Sorting
        /// <summary>
        /// Replaces all existing sort descriptions; parameter order is priority order. Each
        /// description is left at its default direction, ascending, and sorts by the property Name.
        /// </summary>
        public void SetSortOptions(params UIPropertyInfo[] infos)
        {
            this.View.SortDescriptions.Clear();
            foreach (UIPropertyInfo info in infos)
            {
                SortDescription ds = new SortDescription { PropertyName = info.Name };
                this.View.SortDescriptions.Add(ds);
            }
        }

        public event EventHandler<object> ClientDataObjectSelected;


        #endregion
        #region Filter
        /// <summary>
        /// Passes straight through to the view. Setting it makes the view re-filter, which changes
        /// Count and enumeration.
        /// </summary>
        public Predicate<object> Filter
        {
            get
            {
                return this.View.Filter;
            }
            set { this.View.Filter = value; }
        }
        #endregion
        #region PropertyChanged
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the INotifyPropertyChanged.PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion PropertyChanged

        #region Threading
        /// <summary>
        /// Returns null when there is no WPF Application, for example outside a WPF host; the
        /// ?.Invoke calls in Add, Remove and Clear then do nothing.
        /// </summary>
        private Dispatcher GetGUIDispatcher()
        {
            if (Application.Current != null)
            {
                return Application.Current.Dispatcher;
            }
            return null;
        }

        #endregion 


        public void RefreshView()
        {
            this.View.Refresh();
        }

        /// <summary>
        /// Clears the backing list before awaiting the custom refresh, then appends the returned
        /// items cast to T. It writes to the list directly instead of through the view, so no Count
        /// notification or view refresh is raised here.
        /// </summary>
        private async void OnDataContextRefreshed(object sender, EventArgs e)
        {
            if (this.CustomRefreshMethodAsync != null)
            {
                backingCollection.Clear();
                var refreshedData = await this.CustomRefreshMethodAsync();

                // Refresh the backing collection
                foreach (object item in refreshedData)
                {
                    backingCollection.Add((T)item);
                }
            }
        }
    }
}
