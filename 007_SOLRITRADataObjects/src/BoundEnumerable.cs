/*
 * Keeps a filtered, sorted working list of items drawn from a source sequence, and raises
 * weak-referenced change notifications that bound views can listen to. Readers take a single
 * shared lock. Enumerators handed out by GetEnumerator are tracked, and any change that rebuilds
 * or reorders the list first waits for loading to finish and for those enumerators to move or be
 * released. InternalRefresh re-reads the source, applies the filter predicate, sorts with a
 * CustomComparer and then fires a Reset. The keyed subclass stores items in a concurrent
 * dictionary by the value of a key property, and uses a KeyedListSOLRITRA as the ordered view.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Text;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
	/// <summary>
	/// _List is the view that Count, the indexer, Contains and IndexOf read, and SourceEnumerable
	/// is what it is rebuilt from.
	/// </summary>
	public class BoundEnumerable<T> : UIMetaData,
		IBoundEnumerable<T>
	{
		protected IEnumerable<T> _SourceEnumerable;
		/// <summary>
		/// Virtual so the keyed subclass can supply the dictionary's values as the source instead
		/// of the stored field.
		/// </summary>
		protected virtual IEnumerable<T> SourceEnumerable
		{
			get
			{
				return _SourceEnumerable;
			}
		}

        /// <summary>
        /// Builds a new T on every read through Activator, so T needs a public parameterless
        /// constructor or the call throws.
        /// </summary>
        public T GetT
        {
            get
            {
                return Activator.CreateInstance<T>();
            }
        }

        public virtual Type ElementType
        {
            get
            {
                return typeof(T);
            }
        }



        /// <summary>
        /// Enumerators registered by GetEnumerator and not yet removed by ReleaseEnumerator; while
        /// any remain, AllowRealTimeUpdates is false.
        /// </summary>
        protected List<EnumeratorRMS<T>> _EnumeratorList = new List<EnumeratorRMS<T>>();
		/// <summary>
		/// Guids of enumerators that stalled past the 5-second limit; they stay in _EnumeratorList
		/// but ActiveEnumeratorCount ignores them, so later waits do not block on them again.
		/// </summary>
		protected HashSetRMS<Guid> _TimedOutEnumerators = new HashSetRMS<Guid>();
		/// <summary>
		/// Guards the list, filter, sort options, data state and enumerator list; it is also handed
		/// out as SyncRoot.
		/// </summary>
		protected readonly object _LockBoundEnumerable = new object();

		protected List<T> _List;
		
		#region SortOptions - Including CustomComparer<T>

		/// <summary>
		/// Both refresh flags start true, so the first InternalRefresh rebuilds and sorts.
		/// </summary>
		protected bool _SortRefreshNeeded = true;
		protected CustomComparer<T> _SortOptions;

		#endregion
		#region DataState

		protected DataState _DataState;
		
		#endregion
		#region Filter & Filtered

		protected Func<T, bool> _Filter;
		protected bool _FilterRefreshNeeded = true;

		#endregion


		/// <summary>
		/// The source and _List are the same object here, so items added to _List also count as
		/// source items for a later filter refresh.
		/// </summary>
		public BoundEnumerable()
		{
			_List = new List<T>();
			_SourceEnumerable = _List;
			_DataState = DataState.READY;
		}
		/// <summary>
		/// _List is a copy of the sequence taken now; later changes to ie appear only when a filter
		/// refresh re-reads SourceEnumerable.
		/// </summary>
		public BoundEnumerable(IEnumerable<T> ie)
		{
			_SourceEnumerable = ie;
			_List = SourceEnumerable.ToList();
			_DataState = DataState.READY;
		}
		public BoundEnumerable(IEnumerable<T> ie, UIMetaData uiMD)
		{
			_SourceEnumerable = ie;
			_List = SourceEnumerable.ToList();
			_DataState = DataState.READY;
			this.CopyFromUIMetaData(uiMD);
		}

		public string ID
		{
			get
			{
				// Only the runtime type name, so every instance of the same closed type reports
				// the same ID.
				return new StringBuilder(GetType().Name).ToString();
			}
		}

		/// <summary>
		/// Counts only enumerators not marked as timed out.
		/// </summary>
		public int ActiveEnumeratorCount
		{
			get
			{
				int c = 0;
				lock (_LockBoundEnumerable)
				{
					foreach(EnumeratorRMS<T> enr in _EnumeratorList)
					{
						if(!_TimedOutEnumerators.Contains(enr.ObjectGuid))
						{
							c++;
						}
					}
				}

				return c;
			}
		}

		/// <summary>
		/// Builds entries of the form index:position, such as "0:3" for enumerator 0 at position 3;
		/// the wait loop compares successive results to detect whether any enumerator has moved.
		/// </summary>
		public string GetActiveEnumeratorString()
		{
			StringBuilder sb = new StringBuilder();
			lock (_LockBoundEnumerable)
			{
				for (int i = 0; i < _EnumeratorList.Count; i++)
				{
					EnumeratorRMS<T> enr = _EnumeratorList[i];
					if (!_TimedOutEnumerators.Contains(enr.ObjectGuid))
					{
						sb.AddToDelimitedString(i.ToString() + ":" + enr.CurrentPos.ToString());
					}
				}
			}

			return sb.ToString();
		}

		public bool AllowRealTimeUpdates
		{
			get
			{
				bool b = false;
				lock (_LockBoundEnumerable)
				{
					// Checks the raw list count, so timed-out enumerators that were never released
					// still block real-time updates.
					if (_EnumeratorList.Count == 0 && _DataState == DataState.READY)
					{
						b = true;
					}
				}
				return b;
			}
		}

		/// <summary>
		/// Returns true once no enumerators remain, and calls Refresh while the lock is still held,
		/// so overrides of Refresh run under the lock.
		/// </summary>
		public bool ReleaseEnumerator(EnumeratorRMS<T> Enumerator)
		{
			bool rethand = false;
			lock(_LockBoundEnumerable)
			{
				if (_EnumeratorList.Contains(Enumerator))
				{
					_EnumeratorList.Remove(Enumerator);
				}
				if (_EnumeratorList.Count == 0)
				{
					rethand = true;
					Refresh();
				}
			}
			return rethand;
		}
		/// <summary>
		/// Polls about every 20 ms with no time limit, then logs how long it waited.
		/// </summary>
		protected void WaitForEnumerators(string sReason = "")
		{
			if (this.ActiveEnumeratorCount > 0)
			{
				uint startTick = Simple.TickCountRMS;
				while (this.ActiveEnumeratorCount > 0)
				{
					System.Threading.Thread.Yield();
					System.Threading.Thread.Sleep(20);
				}
				int elapsed = Simple.GetElapsedMS(startTick);
				StandardLogger.Info(GetType().Name + ".WaitForEnumerators(" + sReason + ") " + elapsed);
			}
		}

		#region IEnumerable - includes MVVMBoundEnumerator - Class

		/// <summary>
		/// Each call registers a new enumerator, which counts as active until it is passed to
		/// ReleaseEnumerator; until then it holds up rebuilds and sorts for up to 5 seconds of no
		/// movement.
		/// </summary>
		public IEnumerator<T> GetEnumerator()
		{
			EnumeratorRMS<T> enr = new EnumeratorRMS<T>(this);
			lock (_LockBoundEnumerable)
			{
				_EnumeratorList.Add(enr);
			}
			return enr;
		}
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}


		#endregion

		#region ICollection<T>

		public virtual int Count
		{
			get
			{
				int c = 0;

				// Count blocks until loading ends; CountAsync gives the partial count instead.
				WaitForLoading("Count");

				lock (_LockBoundEnumerable)
				{
					c = _List.Count;
				}
				return c;
			}
		}
		public bool IsSynchronized
		{
			get
			{
				return true;
			}
		}
		public object SyncRoot
		{
			get
			{
				return _LockBoundEnumerable;
			}
		}
        public virtual object GuidListToList(GuidList gl, bool IgnoreFilter = false)
        {
            throw new Exception("BoundEnumerable<T> does not implement GuidListToList(GuidList)");
        }
        /// <summary>
        /// Copies even while the data is still loading, giving whatever has been loaded so far;
        /// List.CopyTo throws if the array is too small from arrayIndex.
        /// </summary>
        public virtual void CopyTo(T[] array, int arrayIndex)
		{
			bool EarlyResult = false;
			lock (_LockBoundEnumerable)
			{
				if (_DataState != DataState.READY)
				{
					EarlyResult = true;
				}
				_List.CopyTo(array, arrayIndex);
			}
			if(EarlyResult)
			{
				StringBuilder sb = new StringBuilder(this.ToString());
				sb.Append(".CopyTo(");
				if (array == null)
				{
					sb.Append("null");
				}
				else
				{
					sb.Append("array[" + array.Length.ToString() + "]");
				}
				sb.Append(",");
				sb.Append(arrayIndex.ToString());
				sb.Append(") pulling Early Result before fully loaded");
			}
		}
		#endregion


		#region IBoundMetaData<T>, IMetaData<T>

		public override Type ManagedType
		{
			get { return typeof(T); }
		}

		public virtual UIMetaData UIMetaData
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region INotifyPropertyChanged
		
		protected event PropertyChangedEventHandler actualPropertyChanged;
		/// <summary>
		/// Handlers are stored weakly wrapped, so subscribing does not keep the subscriber alive;
		/// Synchronized makes add and remove lock on this instance.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				actualPropertyChanged += value.MakeWeakPropertyChangedHandler(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent(ref actualPropertyChanged, value);
			}
		}
		protected void FirePropertyChanged(string PropertyName)
		{
			// Copying the delegate to a local first stops a concurrent remove from nulling it
			// between the check and the call.
			PropertyChangedEventHandler handler = actualPropertyChanged;
			if (handler != null)
			{
				WeakDelegateHelper.NotifyWeakDelegates(this, handler, new PropertyChangedEventArgs(PropertyName));
			}
		}
		/// <summary>
		/// CallerMemberName fills in the calling property's name when no name is passed.
		/// </summary>
		public void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string PropertyName = "")
		{
			FirePropertyChanged(PropertyName);
		}

		#endregion 

		#region INotifyCollectionChanged



		public virtual event NotifyCollectionChangedEventHandler CollectionChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				actualCollectionChanged += value.MakeWeakCollectionChangedHandler(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent(ref actualCollectionChanged, value);
			}
		}
		public virtual void FireCollectionChanged(NotifyCollectionChangedEventArgs nccea)
		{
			StringBuilder sb = new StringBuilder(this.ToString());
			sb.Append(".FireCollectionChanged(");
			if (nccea == null)
			{
				sb.Append("null");
			}
			else
			{
				sb.Append(nccea.Action.ToString());
			}
			sb.Append(")");
			if (actualCollectionChanged != null)
			{
				WeakDelegateHelper.NotifyWeakDelegates(this, actualCollectionChanged, nccea);
			}
			// Any collection change may alter the size, so both count properties are announced
			// after the subscribers have been notified.
			NotifyPropertyChanged("CountAsync");
			NotifyPropertyChanged("Count");
		}

		protected event NotifyCollectionChangedEventHandler actualCollectionChanged;
		#endregion

		#region SortOptions

		//Sorted and SortOptions & SortOptionList

		public bool Sorted
		{
			get
			{
				bool b = false;

				lock (_LockBoundEnumerable)
				{
					b = _SortOptions != null && _SortOptions.Count > 0;
				}
				return b;
			}
		}
		public string SortDescription
		{
			get
			{
				return this.SortOptions.SortDescription;
			}
		}

		/// <summary>
		/// Created on first read, outside the lock, so this getter never returns null.
		/// </summary>
		public CustomComparer<T> SortOptions
		{
			get
			{
				if (_SortOptions == null)
				{
					_SortOptions = new CustomComparer<T>();
				}
				return _SortOptions;
			}
		}
		public List<SortOption> SortOptionList
		{
			get
			{
				return this.SortOptions.SortOptionList;
			}
		}

		/// <summary>
		/// Replaces any previous options with one ascending option per property. With no arguments
		/// the options end up empty, Sorted becomes false, and InternalRefresh leaves the current
		/// order as it is.
		/// </summary>
		public virtual void SetSortOptions(params UIPropertyInfo[] uipiList)
		{
			if (_SortOptions == null)
			{
				_SortOptions = new CustomComparer<T>();
			}
			else
			{
				_SortOptions.Clear();
			}
			foreach (UIPropertyInfo uipi in uipiList)
			{
				_SortOptions.Add(new SortOption(uipi, ListSortDirection.Ascending));
			}

			_SortRefreshNeeded = true;
			// Forcing the sort flag makes InternalRefresh re-sort even when the filter is
			// unchanged.
			InternalRefresh();

			FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			NotifyPropertyChanged("Sorted");
			NotifyPropertyChanged("SortOptions");
		}




		#endregion



		#region DataState & DataStateChanged IDataState & DataStateChanged

		public DataState DataState
		{
			get
			{
				DataState ds;

				lock (_LockBoundEnumerable)
				{
					ds = _DataState;
				}
				return ds;
			}
			// The event is raised outside the lock, and only when the value actually changes.
			set
			{
				bool DataStateChanged = false;
				lock (_LockBoundEnumerable)
				{
					if (_DataState != value)
					{
						_DataState = value;
						DataStateChanged = true;
					}
				}
				if (DataStateChanged)
				{
					FireDataStateChanged(new EventArgs());
				}
			}
		}

		protected event EventHandler _actualDataStateChanged;
		public virtual event EventHandler DataStateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_actualDataStateChanged += value.MakeWeakEventHandler(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent(ref _actualDataStateChanged, value);
			}
		}
		protected void FireDataStateChanged(EventArgs ea)
		{
			if (_actualDataStateChanged != null)
			{
				WeakDelegateHelper.NotifyWeakDelegates(this, _actualDataStateChanged, ea);
			}
		}
		/// <summary>
		/// Returns at once unless the state is LOADING; otherwise it polls every 20 ms with no time
		/// limit.
		/// </summary>
		public void WaitForLoading(string sReason = "")
		{
			if (DataState == DataState.LOADING)
			{
				uint startTick = Simple.TickCountRMS;
				while (DataState == DataState.LOADING)
				{
					Simple.YieldAndSleep(20);
				}
			}
		}
		#endregion

		#region Filter & Filtered

		public Func<T, bool> Filter
		{
			get
			{
				Func<T, bool> f;
				lock (_LockBoundEnumerable)
				{
					f = _Filter;
				}
				return f;
			}
			set
			{
				lock (_LockBoundEnumerable)
				{
					// Delegate equality makes setting the same predicate a no-op, so there is no
					// wait and no rebuild.
					if (_Filter == value)
					{
						return;
					}
				}

				// Waits before swapping the predicate so that no enumerator is walking _List while
				// it is cleared and refilled.
				this.WaitForLoadingAndOrEnumerators("Filter setter");
				lock (_LockBoundEnumerable)
				{
					_Filter = value;

					_FilterRefreshNeeded = true;
				}
				InternalRefresh();
			}
		}
		public bool Filtered
		{
			get
			{
				bool b;

				lock (_LockBoundEnumerable)
				{
					b = _Filter != null;
				}
				return b;
			}
		}


		/// <summary>
		/// A null object never matches. With no filter, any non-null object matches; if the cast
		/// fails, the filter is run on default(T).
		/// </summary>
		public virtual bool ObjectMatchesSoftFilter(object obj)
		{
			bool b = false;
			if (obj != null)
			{
                T o = default(T);

                try
				{
					o = (T)obj;
				}
				catch(Exception)
				{
				}
				lock (_LockBoundEnumerable)
				{
					b = _Filter == null || _Filter.Invoke(o);
				}
			}

			return b;
		}

		#endregion

		/// <summary>
		/// Waits while loading is in progress or any enumerator is active. Once loading is done, if
		/// the index:position signature stays the same for more than 5000 ms, every active
		/// enumerator is marked as timed out and the wait ends; for example, an enumerator stuck at
		/// position 3 for 5 seconds gets marked.
		/// </summary>
		protected void WaitForLoadingAndOrEnumerators(string sReason = "")
		{
			if (DataState == DataState.LOADING || this.ActiveEnumeratorCount > 0)
			{
				string cAei = GetActiveEnumeratorString();
				uint startTick = Simple.TickCountRMS;
				uint noChangeTick = startTick;

				while (DataState == DataState.LOADING || this.ActiveEnumeratorCount > 0)
				{
					Simple.YieldAndSleep(20);
					// The no-movement clock runs only after loading ends; while the state is
					// LOADING the loop has no limit.
					if (DataState != DataState.LOADING && this.ActiveEnumeratorCount > 0)
					{
						string n = GetActiveEnumeratorString();
						if (n != cAei)
						{
							noChangeTick = Simple.TickCountRMS;
							cAei = n;
						}
						if (Simple.GetElapsedMS(noChangeTick) > 5000)
						{

							StringBuilder sb = new StringBuilder(this.ToString() + ".WaitForLoadingAndOrEnumerators() Timed Out (5secs) waiting for Enumerators to complete/move: ");

							lock (_LockBoundEnumerable)
							{
								for (int i = 0; i < _EnumeratorList.Count; i++)
								{
									EnumeratorRMS<T> enr = _EnumeratorList[i];
									if (!_TimedOutEnumerators.Contains(enr.ObjectGuid))
									{
										_TimedOutEnumerators.Added(enr.ObjectGuid);
										sb.Append(enr.ObjectGuid.ToString());
										sb.Append(enr.CalledBy);
									}
								}

							}
							break;
						}
					}
				}
				int elapsed = Simple.GetElapsedMS(startTick);
				string msg = GetType().Name + ".WaitForLoadingAndOrEnumerators(" + sReason + ") " + elapsed.MillisecsToString();
			}
		}

		/// <summary>
		/// Does nothing unless a flag is set. A filter rebuild also forces a sort, and a Reset
		/// fires only if the list was rebuilt or actually sorted; on every pass that gets past the
		/// early return, DataState is set to READY.
		/// </summary>
		protected virtual void InternalRefresh()
		{
			if (_SortRefreshNeeded == false && _FilterRefreshNeeded == false)
			{
				return;
			}
			uint startTick = Simple.TickCountRMS;

			this.WaitForLoadingAndOrEnumerators("InternalRefresh()");
			StringBuilder sb = new StringBuilder(this.GetType().Name + ".InternalRefresh()");
			bool needToFire = false;

			lock (_LockBoundEnumerable)
			{
				if (_FilterRefreshNeeded)
				{
					// The rebuilt list is in source order, so any sort order has to be applied
					// again.
					_SortRefreshNeeded = true;
					List<T> source = SourceEnumerable.ToList();
					_List.Clear();
					if (_Filter == null)
					{
						_List.AddRange(source);
					}
					else
					{
						foreach (T obj in source)
						{
							if (_Filter.Invoke(obj))
							{
								_List.Add(obj);
							}
						}
					}
					needToFire = true;
					_FilterRefreshNeeded = false;
				}
				if (_SortRefreshNeeded)
				{
					if (this.SortOptions.Count > 0)
					{
						uint sortStart = Simple.TickCountRMS;
						_List.Sort(_SortOptions);
						needToFire = true;
						int elapsed = Simple.GetElapsedMS(sortStart);
						StandardLogger.Info("ACCIDENT_Enumerable.Sort() duration: " + elapsed.ToString() + "ms");
					}
					_SortRefreshNeeded = false;
				}

				DataState = DataState.READY;
			}
			int elap = Simple.GetElapsedMS(startTick);
			sb.Append(elap.ToString() + " ms");
			if (needToFire)
			{
				FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		/// <summary>
		/// Any non-null object passes here; subclasses may narrow this.
		/// </summary>
		public virtual bool ObjectMatchesHardFilter(object obj)
        {
            if (obj == null)
            {
                return false;
            }

			T o = default(T);

            try
			{
				o = (T)obj;
			}
			catch(Exception)
			{ }


            StandardLogger.Info("Generic BoundEnumerable does not support HardFilter capability (yet?) - return true");
			return true;
		}
		/// <summary>
		/// Adds the object to the view when it now passes the filter and is missing, or removes it
		/// when it fails and the source holds it; either change re-sorts and fires a Reset. An
		/// object that casts to null is ignored.
		/// </summary>
		public virtual void UpdateObjectFiltrationStatus(object obj)
		{
			this.WaitForLoadingAndOrEnumerators("");

			bool newStatus = this.ObjectMatchesSoftFilter(obj);
			lock (_LockBoundEnumerable)
			{
				T o = default(T);

                try
				{
					o = (T)obj;
				}
				catch(Exception)
				{ }

                if (o == null)
				{
					return;
				}

				bool sort = false;
				if (newStatus && !_List.Contains(o))
				{
					_List.Add(o);
					sort = true;
				}
				else if(!newStatus && _SourceEnumerable.Contains(o))
				{
					_List.Remove(o);
					sort = true;
				}
				if (sort)
				{
					Sort();
				}
			}
		}


		/// <summary>
		/// Sorts only when options exist, logs sorts that take longer than one second, and fires a
		/// Reset whether or not anything was sorted.
		/// </summary>
		protected void Sort()
		{
			lock (_LockBoundEnumerable)
			{
				if (_SortOptions != null && _SortOptions.Count > 0)
				{
					int startTC = Environment.TickCount;
					_List.Sort(_SortOptions);
					int diffTC = Environment.TickCount - startTC;
					if (diffTC > 1000)
					{
						StandardLogger.Info("BoundEnumerable.Sort() completed: " + diffTC.ToString() + "ms");
					}
				}
			}
			FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
		/// <summary>
		/// Does the same filtering as InternalRefresh, but without waiting for enumerators or
		/// clearing the refresh flags, then hands off to Sort.
		/// </summary>
		protected void RebuildList()
		{
			lock (_LockBoundEnumerable)
			{
				List<T> source = SourceEnumerable.ToList();
				_List.Clear();
				if (_Filter == null)
				{
					_List.AddRange(source);
				}
				else
				{
					foreach (T obj in source)
					{
						if (_Filter.Invoke(obj))
						{
							_List.Add(obj);
						}
					}
				}
			}
			Sort();
		}

		/// <summary>
		/// Empty hook that ReleaseEnumerator calls once the last enumerator is released.
		/// </summary>
		public virtual void Refresh()
		{ }

		#region ICollection<T>

		public virtual void Clear()
		{
			this.WaitForLoadingAndOrEnumerators("InternalRefresh()");

			lock (_LockBoundEnumerable)
			{
				_List.Clear();
				// The source becomes a new empty list separate from _List, so later base-class
				// Adds go to the view only and a filter refresh rebuilds from this empty source.
				_SourceEnumerable = new List<T>();
			}

			FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region IList<T>

		/// <summary>
		/// Appends to the view only, reports the last index as the new position, and fires while
		/// holding the lock.
		/// </summary>
		public virtual void Add(T itemToAdd)
		{
			lock (_LockBoundEnumerable)
			{
				_List.Add(itemToAdd);
				FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, itemToAdd, _List.Count - 1));
			}
		}
		public virtual int IndexOf(T item)
		{
			lock (_LockBoundEnumerable)
			{
				return _List.IndexOf(item);
			}
		}

		public virtual void Insert(int index, T item)
		{
			throw new Exception("BoundEnumerable.Insert() is unable to Insert item due to _Source being readonly");
		}

		public virtual void RemoveAt(int index)
		{
			throw new Exception("BoundEnumerable.RemoveAt() is unable to Remove item due to _Source being readonly");
		}

		// Gets an item of a specific index. 
		public T this[int index]
		{
			// While loading, returns the item as soon as enough items are present to reach the
			// index; after loading, an index out of range throws ArgumentOutOfRangeException.
			get
			{
                T retval = default(T);
                
				uint startTick = Simple.TickCountRMS;
				while (DataState == DataState.LOADING)
				{
					lock (_LockBoundEnumerable)
					{
						if (_List.Count > index)
						{
							return _List[index];
						}
					}
					System.Threading.Thread.Yield();
					System.Threading.Thread.Sleep(20);
				}
				lock (_LockBoundEnumerable)
				{
					retval = _List[index];
				}
				return retval;
			}
			set
			{
				throw new Exception(this.GetType().Name + ".this[index] does not support swapping objects");
			}
		}

		// Whether or not the objects is on the list. 
		public virtual bool Contains(T item)
		{
			this.WaitForLoading();

			lock (_LockBoundEnumerable)
			{
				return _List.Contains(item);
			}
		}
		public virtual bool Remove(T item)
		{
			throw new Exception("BoundEnumerable.Remove(item) is unable to Remove item due to _Source being readonly");
		}
		#endregion

		/// <summary>
		/// Does not wait for loading, so during a load it reports the items loaded so far.
		/// </summary>
		public int CountAsync
		{
			get
			{
				int c = 0;
				lock (_LockBoundEnumerable)
				{
					c = _List.Count;
				}
				return c;
			}
		}

	}
	/// <summary>
	/// Items are keyed by the value of a property of T, held in a concurrent dictionary and
	/// mirrored in a KeyedListSOLRITRA that serves as the ordered view.
	/// </summary>
	public class BoundEnumerable<K, T> : BoundEnumerable<T>,
		IBoundEnumerable<K,T>
	{
		protected KeyedListSOLRITRA<K, T> _KeyedList;
		protected override IEnumerable<T> SourceEnumerable
		{
			get
			{
				// Waits for loading so that a rebuild does not read a half-filled dictionary.
				WaitForLoading(this.GetType().Name + ".SourceEnumerable");
				return _Source.Values;
			}
		}

		public readonly PropertyInfo _KeyPropertyInfo;
		/// <summary>
		/// The dictionary is the store for Remove, FindObject and this[K]; _KeyedList holds the
		/// filtered, ordered view of the same items.
		/// </summary>
		protected ConcurrentDictionary<K, T> _Source = new ConcurrentDictionary<K, T>();


		public BoundEnumerable(string KeyPropertyName)
		{
			// The property must exist, be declared on T or one of its base classes, and have
			// exactly type K; otherwise the constructor throws.
			PropertyInfo pi = typeof(T).GetProperty(KeyPropertyName);
			if (pi == null)
			{
				throw new Exception(this.GetType().Name + ".ctor() was passed a KeyPropertyName but no Property matching that name was found");
			}
			else if(pi.DeclaringType != null
				&& pi.DeclaringType != typeof(T)
				&& !typeof(T).IsSubclassOf(pi.DeclaringType))
            {
				throw new Exception(GetType().Name + ".ctor() was passed a KeyPropertyInfo with a DeclaringType of " + pi.DeclaringType.Name + "  DeclaringType MUST match type of object being enumerated");
			}
			else if (pi.PropertyType != typeof(K))
			{
				throw new Exception(GetType().Name + ".ctor() was passed a KeyPropertyInfo with a PropertyType of " + pi.PropertyType.Name + ".  KeyPropertyInfo MUST match the type of the KEY used for Dictionary.");
			}
			this._KeyPropertyInfo = pi;

			_KeyedList = new KeyedListSOLRITRA<K, T>(KeyPropertyName, 0);
			// _List aliases the keyed list, so base methods that change _List also change the
			// keyed list, and its index must then be rebuilt.
			_List = _KeyedList;
			_DataState = DataState.READY;
			// A lazy projection, so it always reflects the dictionary's current contents.
			_SourceEnumerable = _Source.Select(kv => kv.Value);
		}

		#region IEnumerable - includes MVVMBoundEnumerator - Class

		/// <summary>
		/// The copy is keyed by a property named rec_guid, so the constructor throws unless T has
		/// such a property of type object.
		/// </summary>
		public static implicit operator BoundEnumerable<object, T>(BoundEnumerable<K, T> collection)
		{
			BoundEnumerable<object, T> retval = new BoundEnumerable<object, T>("rec_guid");
			foreach (T o in collection.GetList())
			{
				retval.Add(o);
			}
			return retval;
		}


		/// <summary>
		/// Walks the collection through its own tracked enumerator; a null filterFunc keeps every
		/// item.
		/// </summary>
		public List<T> GetList(Func<T, bool> filterFunc = null)
		{
			List<T> ll = new List<T>();
			foreach (T o in this as IEnumerable<T>)
			{
				if (filterFunc == null || filterFunc.Invoke(o))
				{
					ll.Add(o);
				}
			}
			return ll;
		}

		#endregion

		public override void SetSortOptions(params UIPropertyInfo[] uipiList)
		{
			// Waits first because the keyed list is reordered in place under the lock.
			this.WaitForLoadingAndOrEnumerators();
			lock (_LockBoundEnumerable)
			{
				if (_SortOptions == null)
				{
					_SortOptions = new CustomComparer<T>();
				}
				else
				{
					_SortOptions.Clear();
				}
				foreach (UIPropertyInfo uipi in uipiList)
				{
					_SortOptions.Add(new SortOption(uipi, ListSortDirection.Ascending));
				}

				if (this.Sorted)
				{
					_KeyedList.Sort(_SortOptions, true);
				}
				else
				{
					_KeyedList.Comparer = null;
				}
			}
			FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			NotifyPropertyChanged("Sorted");
			NotifyPropertyChanged("SortOptions");
		}

		/// <summary>
		/// Inserts at the sorted position when sort options exist, otherwise appends, then stores
		/// the item under its key, replacing any item already stored under the same key.
		/// </summary>
		public override void Add(T itemToAdd)
		{
			this.WaitForLoadingAndOrEnumerators();
			int ItemIndex = -1;
			lock (_LockBoundEnumerable)
			{
				if (this.Sorted)
				{
					ItemIndex = _KeyedList.AddSorted(itemToAdd);
				}
				else
				{
					ItemIndex = _KeyedList.Added(itemToAdd);
				}

				this._Source[_KeyedList.GetKeyForItem(itemToAdd)] = itemToAdd;
			}

			FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, itemToAdd, ItemIndex));
		}
		public override bool Remove(T item)
		{
			bool hasFound = false;
			// The key is read by reflection before waiting; the constructor has already ensured
			// that the property type is K.
			K k = (K)this._KeyPropertyInfo.GetValue(item, null);

			T t = default(T);
			this.WaitForLoadingAndOrEnumerators();

			lock (_LockBoundEnumerable)
			{
				_KeyedList.Remove(k);
				hasFound = _Source.TryRemove(k, out t);
			}
			// Fires Remove only when the key was found in the dictionary.
			if (hasFound)
			{
				FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, t));
			}
			return hasFound;
		}
		public override void RemoveAt(int index)
		{
			bool hasFoundAndRemoved = false;
			this.WaitForLoading();

			// The item is read before the lock so its key can be found after it has been removed
			// from the view.
			T t = this._KeyedList[index];

			lock (_LockBoundEnumerable)
			{
				this._KeyedList.RemoveAt(index);
				K k = _KeyedList.GetKeyForItem(t);
				hasFoundAndRemoved = this._Source.TryRemove(k, out t);
			}
			if (hasFoundAndRemoved)
			{
				FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, t));
			}
		}

		public override int IndexOf(T item)
		{
			this.WaitForLoading();

			lock (_LockBoundEnumerable)
			{
				return _KeyedList.IndexOf(item);
			}
		}
		public override bool Contains(T item)
		{
			this.WaitForLoading();

			lock (_LockBoundEnumerable)
			{
				return _KeyedList.Contains(item);
			}
		}

		public override void Clear()
		{
			this.WaitForLoadingAndOrEnumerators("Clear()");

			lock (_LockBoundEnumerable)
			{
				_Source.Clear();
				_KeyedList.Clear();
			}

			FireCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}


		/// <summary>
		/// Returns default(T) when the key is absent, or when the item fails the filter and
		/// IgnoreFilter is false.
		/// </summary>
		public T FindObject(K key, bool IgnoreFilter = false)
		{
			T retval = default(T);
			this.WaitForLoading("FindObject");

			lock (_LockBoundEnumerable)
			{
				if (_Source.ContainsKey(key))
				{
					if(_Filter == null || IgnoreFilter || _Filter.Invoke(_Source[key]))
					{
						retval = _Source[key];
					}
				}
			}

			return retval;
		}

		/// <summary>
		/// The base refresh changes the keyed list through List&lt;T&gt;, so its key index is
		/// rebuilt afterwards.
		/// </summary>
		protected override void InternalRefresh()
		{
			// The index is rebuilt after the base refresh has finished reordering or refilling the
			// list.
			base.InternalRefresh();
			_KeyedList.RebuildIndexDictionary();
		}
		public override void UpdateObjectFiltrationStatus(object obj)
		{
			// The base method adds, removes and sorts through _List, which leaves the key index
			// stale until it is rebuilt here.
			base.UpdateObjectFiltrationStatus(obj);
			_KeyedList.RebuildIndexDictionary();
		}
		/// <summary>
		/// Shows the view count, or source:view when a filter is set; for example, 10 stored items
		/// with 4 passing the filter gives "Name(10:4)".
		/// </summary>
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder(this.GetType().Name);
			sb.Append("(");
			if (this == null)
			{
				sb.Append("null");
			}
			else
			{
				if (_Filter == null)
				{
					sb.Append(_List.Count);
				}
				else
				{
					sb.Append(_Source.Count);
					sb.Append(":");
					sb.Append(_List.Count);
				}
			}
			sb.Append(")");
			return sb.ToString();
		}
		
		public T this[K key]
		{
			get
			{
				T retval = default(T);
				bool found = false;
				uint startTick = Simple.TickCountRMS;
				// While loading, returns as soon as the key appears; after loading, a missing key
				// throws KeyNotFoundException from the dictionary indexer.
				while (DataState == DataState.LOADING)
				{
					lock (_LockBoundEnumerable)
					{
						if (_Source.ContainsKey(key))
						{
							retval = _Source[key];
							found = true;
							break;
						}
					}
					System.Threading.Thread.Yield();
					System.Threading.Thread.Sleep(20);
				}
				if(!found)
				{
					retval = _Source[key];
				}
				return retval;
			}
			// Rejects null, stores the value under the key, then rebuilds the whole filtered and
			// sorted view and its key index from the dictionary.
			set
			{
				lock (_LockBoundEnumerable)
				{
					if (value == null)
					{
						throw new Exception(this.GetType().Name + "[" + key.ToString() + "] will not accept a null value for " + typeof(T).Name);
					}
					_Source[key] = value;
				}

				this.RebuildList();
				_KeyedList.RebuildIndexDictionary();
			}
		}
	}
}
