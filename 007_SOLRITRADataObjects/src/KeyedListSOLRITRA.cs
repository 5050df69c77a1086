/*
 * Keeps a List<T> and a Dictionary from each item's key to its position side by side, so Contains,
 * IndexOf and removal by key read the dictionary instead of scanning. The key is read from a
 * property named at construction, or from ObjectGuid when T derives from SyncObject. Members that
 * add, remove, replace or reorder items either shift the affected dictionary entries or call
 * RebuildIndexDictionary. Public members other than GetKeyForItem take one private lock, which is
 * reentrant, so they can call each other. Setting Comparer switches the list into sorted mode,
 * after which Add, Insert and AddRange route through AddSorted and ignore any requested position.
 */
using System;
using System.Collections.Generic;
using SOLRITRA.SimpleLib;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// KeyedListSOLRITRA defines an interface that extends a list by allowing dictionary indexing of
    /// items by a key.  The key is a property of the object in the list whose name is specified in the constructor
    /// </summary>
    /// <typeparam name="K">Type Used for Key</typeparam>
    /// <typeparam name="T">Type of Item in List</typeparam>
    public class KeyedListSOLRITRA<K, T> : List<T>
    {
        /// <summary>
        /// Maps each item's key to its current index in the list. Lookups by key trust these
        /// values, so every mutation must leave them matching the list's order.
        /// </summary>
        protected Dictionary<K, int> _IndexDictionary;
        /// <summary>
        /// Reflected key property, checked by the constructor; GetKeyForItem reads it for item
        /// types that do not derive from SyncObject.
        /// </summary>
        private PropertyInfo _KeyPropertyInfo;
        /// <summary>
        /// Null means unsorted mode. It is set through Comparer or Sort(IComparer, bool), and
        /// AddSorted uses it to place new items.
        /// </summary>
        protected IComparer<T> _Comparer;
        /// <summary>
        /// Guards both the list and _IndexDictionary. Monitor locks are reentrant, so Added, Insert
        /// and AddRange can call AddSorted or RebuildIndexDictionary while already holding it.
        /// </summary>
        private readonly object _LockKeyedList = new object();


        /// <summary>
        /// capacity presizes both the list and the dictionary. Throws when T has no public property
        /// of that name, when the property's declaring type is neither T nor a base of T, or when
        /// its type is not exactly K; for example, an int property with a long K fails.
        /// </summary>
        public KeyedListSOLRITRA(string KeyPropertyName, int capacity = 0)
            : base(capacity)
        {
            _IndexDictionary = new Dictionary<K, int>(capacity);
            _KeyPropertyInfo = typeof(T).GetProperty(KeyPropertyName);

            if (_KeyPropertyInfo == null)
            {
                throw (new Exception(this.GetType().Name + ".ctor() was passed a KeyPropertyName but no Property matching " +
                   "that name was found"));

            }

            if ((_KeyPropertyInfo.DeclaringType != null) && (_KeyPropertyInfo.DeclaringType != typeof(T)) && (!typeof(T).IsSubclassOf(_KeyPropertyInfo.DeclaringType)))
            {
                throw (new Exception(this.GetType().Name + ".ctor() was passed a KeyPropertyInfo with a DeclaringType of " + _KeyPropertyInfo.DeclaringType.Name +
                    "  DeclaringType MUST match type of object being enumerated"));
            }

            if (_KeyPropertyInfo.PropertyType != typeof(K))
            {
                throw (new Exception(this.GetType().Name + ".ctor() was passed a KeyPropertyInfo with a PropertyType of " + _KeyPropertyInfo.PropertyType.Name +
                    ".  KeyPropertyInfo MUST match the type of the KEY used for Dictionary."));
            }

        }
        /// <summary>
        ///  Gets the Key for an item in the list.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public K GetKeyForItem(T item)
        {
            // SyncObject types are keyed by ObjectGuid whatever KeyPropertyName says. The dynamic
            // value is converted to K at run time, so for these types K must match ObjectGuid's
            // type.
            if (typeof(T).IsSubclassOf(typeof(SyncObject)))
            {
                dynamic SyncObj = item;
                return SyncObj.ObjectGuid;

            }

            // For other types the reflected value is cast to K; the constructor already required
            // the property type to be exactly K.
            K key = (K)_KeyPropertyInfo.GetValue(item);

            return key;

        }



        /// <summary>
        /// Removes an Item from the list by its Key Value
        /// </summary>
        /// <param name="keyRemove"></param>
        public void Remove(K keyRemove)
        {
            lock (_LockKeyedList)
            {
                // An unknown key is a no-op. Otherwise each later item moves down one before the
                // removal; for example, keys A, B and C at 0, 1 and 2 with B removed leave C
                // mapped to 1.
                if (_IndexDictionary.ContainsKey(keyRemove))
                {
                    int RemovedIndex = _IndexDictionary[keyRemove];
                    for (int i = RemovedIndex + 1; i < this.Count; i++)
                    {
                        K kI = GetKeyForItem(this[i]);
                        // When two items share a key, the entry points at only one of them, so
                        // only the occurrence it actually points to is shifted and no entry is
                        // decremented twice.
                        if (_IndexDictionary[kI] == i)
                            _IndexDictionary[kI] = _IndexDictionary[kI] - 1;
                    }

                    // The item is removed from the list only after the shift loop, because that
                    // loop reads positions from the list as it stood.
                    base.RemoveAt(RemovedIndex);
                    _IndexDictionary.Remove(keyRemove);
                }

            }
        }


        /// <summary>
        /// Returns if the keyed list contains an item with the keySearch Key
        /// </summary>
        /// <param name="keySearch"></param>
        /// <returns></returns>
        public bool Contains(K keySearch)
        {
            lock (_LockKeyedList)
            {


                return _IndexDictionary.ContainsKey(keySearch);
            }
        }

        /// <summary>
        ///  Gets or sets the  Comparer used to sort the List.
        /// </summary>
        public IComparer<T> Comparer
        {
            get
            {
                lock (_LockKeyedList)
                {
                    return _Comparer;
                }
            }
            set
            {

                lock (_LockKeyedList)
                {
                    // Null clears the comparer without reordering and returns the list to unsorted
                    // mode. A different comparer goes through Sort(IComparer, bool), which stores
                    // it, re-sorts and rebuilds the index. Assigning the current comparer again
                    // does nothing.
                    if (value == null)
                    {
                        // Clear Comparer
                        _Comparer = null;
                        return;
                    }
                    else
                    {

                        if (_Comparer != value)
                        {
                            this.Sort(value);
                        }
                    }

                }
            }
        }

        /// <summary>
        ///  Gets if the List is Sorted.  Set by assigning the Comparer property
        /// </summary>
        public bool Sorted
        {
            get
            {
                lock (_LockKeyedList)
                {
                    return (Comparer != null);
                }
            }
        }

        /// <summary>
        /// Adds an item to the List keeping the List Order Sorted
        /// </summary>
        /// <param name="item"></param>
        /// <returns> Index of the inserted Item</returns>
        public int AddSorted(T item)
        {
            // Starts true when the list and the index already differ in size, for example after a
            // duplicate key overwrote an entry, so the in-between branch then ends with a full
            // rebuild.
            bool NeedtoUpdateIndex = (!(this.Count == _IndexDictionary.Count));
            int AddedIndex = -1;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                // An empty list takes the item at 0 without consulting _Comparer; every other
                // branch needs _Comparer to be set.
                if (this.Count == 0)
                {
                    base.Add(item);
                    AddedIndex = 0;
                    _IndexDictionary[key] = AddedIndex;
                }
                else
                {
                    // An item that ties with or follows the last element is appended, so no
                    // existing entry needs shifting.
                    if (_Comparer.Compare(this[this.Count - 1], item) <= 0)
                    {
                        // The item AFTER the current last element
                        base.Add(item);
                        AddedIndex = this.Count - 1;
                        _IndexDictionary[key] = AddedIndex;

                    }
                    else
                    {
                        // Items not greater than the first element go to the front, and every
                        // existing index rises by one.
                        if (_Comparer.Compare(this[0], item) >= 0)
                        {
                            // The item BEFORE the current first element
                            base.Insert(0, item);
                            AddedIndex = 0;
                            // ToDictionary returns a new dictionary that replaces the field; for
                            // example, {A:0, B:1} becomes {A:1, B:2} before the new key is added
                            // at 0.
                            _IndexDictionary = _IndexDictionary.ToDictionary(kvp => kvp.Key, kvp => kvp.Value + 1);
                            _IndexDictionary[key] = AddedIndex;
                        }
                        else
                        {
                            // In Between
                            int indexItem = base.BinarySearch(item, _Comparer);

                            // indexItem can be Negative
                            if (indexItem < 0)
                            {
                                // For example, with values 1, 3, 5 and item 4, BinarySearch
                                // returns ~2 (-3), and ~(-3) gives insertion index 2.
                                indexItem = ~indexItem;
                            }

                            // Shifts every entry from the insertion point up by one ahead of the
                            // insert; in the 1, 3, 5 example, 5 moves from 2 to 3. Any entry that
                            // was missing or did not match its position flags a full rebuild.
                            for (int i = indexItem; i < this.Count; i++)
                            {
                                K itemKey = GetKeyForItem(this[i]);
                                int oldIndex = -1;
                                if (_IndexDictionary.ContainsKey(itemKey))
                                {
                                    oldIndex = _IndexDictionary[itemKey];
                                }

                                if (i != oldIndex)
                                {
                                    NeedtoUpdateIndex = true;
                                }
                                _IndexDictionary[itemKey] = i + 1;
                            }


                            base.Insert(indexItem, item);
                            _IndexDictionary[key] = indexItem;
                            AddedIndex = indexItem;

                            // The rebuild recomputes every position, so the returned index is read
                            // back from it.
                            if (NeedtoUpdateIndex)
                            {
                                RebuildIndexDictionary();
                                AddedIndex = _IndexDictionary[key];
                            }
                        }
                    }
                }

            }
            return AddedIndex;
        }




        /// <summary>
        /// Adds an item to the List
        /// </summary>
        /// <param name="item"></param>
        /// <returns> Index of the inserted Item</returns>
        public int Added(T item)
        {
            int AddedIndex;
            lock (_LockKeyedList)
            {
                // Sorted lists place the item through AddSorted; unsorted ones append it and
                // record Count - 1.
                if (Sorted)
                {
                    AddedIndex = AddSorted(item);


                }
                else
                {
                    K key = GetKeyForItem(item);

                    base.Add(item);
                    AddedIndex = this.Count - 1;
                    _IndexDictionary[key] = AddedIndex;
                }

            }

            // A size mismatch means the new key duplicated an existing one and overwrote its
            // entry; the rebuild then remaps every key, with the later position winning.
            if (this.Count != _IndexDictionary.Count)
            {
                RebuildIndexDictionary();
            }

            return AddedIndex;

        }

        /// <summary>
        /// Clears the dictionary and refills it in list order, with one key read per item. When two
        /// items share a key, the later position wins.
        /// </summary>
        internal void RebuildIndexDictionary()
        {
            lock (_LockKeyedList)
            {

                uint start = Simple.TickCountRMS;
                _IndexDictionary.Clear();
                for (int i = 0; i < this.Count; i++)
                {
                    T value = this[i];
                    K key = GetKeyForItem(value);

                    _IndexDictionary[key] = i;

                }

                Simple.GetElapsedMS(start);
            }
        }



        #region Base List<T> Members


        /// <summary>
        /// These members hide List&lt;T&gt; members with new, so they run only through a
        /// KeyedListSOLRITRA-typed reference. Calls through List&lt;T&gt;, IList&lt;T&gt; or
        /// IEnumerable&lt;T&gt; reach the base members directly, without the lock or the index
        /// upkeep.
        /// </summary>
        public new int Capacity
        {
            get
            {
                int retVal;
                lock (_LockKeyedList)
                {
                    retVal = base.Capacity;
                }
                return retVal;
            }
            set
            {
                lock (_LockKeyedList)
                {
                    base.Capacity = value;
                }
            }
        }

        public new int Count
        {
            get
            {
                int retVal;
                lock (_LockKeyedList)
                {
                    retVal = base.Count;
                }
                return retVal;
            }
        }

        public new T this[int index]
        {
            get
            {
                T retVal;
                lock (_LockKeyedList)
                {
                    retVal = base[index];
                }
                return retVal;
            }
            set
            {
                lock (_LockKeyedList)                 
                {
                    // An out-of-range index throws from this getter before the dictionary is
                    // touched.
                    K key = GetKeyForItem(this[index]);

                    _IndexDictionary.Remove(key);
                    // Replacing A at index 2 with D removes A's entry and adds D:2.
                    base[index] = value;

                    K newkey = GetKeyForItem(value);
                    _IndexDictionary[newkey] = index;

                    // If the new key already belonged to another item, the dictionary ends up one
                    // short and a rebuild remaps all keys.
                    if (this.Count != _IndexDictionary.Count)
                    {
                        RebuildIndexDictionary();
                    }
                }
            }
        }

        /// <summary>
        /// Same routing as Added, but without a return value or a size check afterwards, so a
        /// duplicate key here only overwrites the earlier item's entry.
        /// </summary>
        public new void Add(T item)
        {

            lock (_LockKeyedList)
            {
                if (Sorted)
                {
                    AddSorted(item);
                }
                else
                {


                    K key = GetKeyForItem(item);

                    base.Add(item);
                    _IndexDictionary[key] = this.Count - 1;
                }
            }

        }

        public new void AddRange(IEnumerable<T> collection)
        {
            lock (_LockKeyedList)
            {
                // Items are added one at a time, so a sorted list pays a search and entry shifts
                // for each item.
                foreach (T item in collection)
                {
                    if (Sorted)
                    {
                        AddSorted(item);
                    }
                    else
                    {
                        this.Add(item);
                    }
                }

            }
        }

        public new System.Collections.ObjectModel.ReadOnlyCollection<T> AsReadOnly()
        {
            lock (_LockKeyedList)
            {
                // The lock covers only creating the wrapper; the ReadOnlyCollection reads the live
                // list afterwards.
                return base.AsReadOnly();
            }
        }

        public new int BinarySearch(T item)
        {
            lock (_LockKeyedList)
            {
                // Uses T's default comparer, not _Comparer, so the result is meaningful only when
                // the list is in that default order.
                return base.BinarySearch(item);
            }
        }

        public new int BinarySearch(T item, IComparer<T> comparer)
        {
            lock (_LockKeyedList)
            {
                return base.BinarySearch(item, comparer);
            }
        }

        public new int BinarySearch(int index, int count, T item, IComparer<T> comparer)
        {
            lock (_LockKeyedList)
            {
                return base.BinarySearch(index, count, item, comparer);
            }
        }

        public new void Clear()
        {
            lock (_LockKeyedList)
            {
                base.Clear();
                _IndexDictionary.Clear();
            }
        }

        /// <summary>
        /// Matches by key rather than by equality, so a different instance with the same key value
        /// counts as contained.
        /// </summary>
        public new bool Contains(T item)
        {
            bool ret = false;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                ret = _IndexDictionary.ContainsKey(key);
            }
            return ret;
        }

        public new List<TOutput> ConvertAll<TOutput>(Converter<T, TOutput> converter)
        {
            lock (_LockKeyedList)
            {
                return base.ConvertAll<TOutput>(converter);
            }
        }

        public new void CopyTo(T[] array)
        {
            lock (_LockKeyedList)
            {
                base.CopyTo(array);
            }
        }

        public new void CopyTo(T[] array, int arrayindex)
        {
            lock (_LockKeyedList)
            {
                base.CopyTo(array, arrayindex);
            }
        }

        public new void CopyTo(int index, T[] array, int arrayindex, int count)
        {
            lock (_LockKeyedList)
            {
                base.CopyTo(index, array, arrayindex, count);
            }
        }

        public new bool Exists(Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.Exists(match);
            }
        }

        public new T Find(Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.Find(match);
            }
        }

        public new List<T> FindAll(Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindAll(match);
            }
        }

        public new int FindIndex(Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindIndex(match);
            }
        }

        public new int FindIndex(int startIndex, Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindIndex(startIndex, match);
            }
        }

        public new int FindIndex(int startIndex, int count, Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindIndex(startIndex, count, match);
            }
        }

        public new T FindLast(Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindLast(match);
            }
        }

        public new int FindLastIndex(Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindLastIndex(match);
            }
        }

        public new int FindLastIndex(int startIndex, Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindLastIndex(startIndex, match);
            }
        }

        public new int FindLastIndex(int startIndex, int count, Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.FindLastIndex(startIndex, count, match);
            }
        }

        public new void ForEach(Action<T> action)
        {
            lock (_LockKeyedList)
            {
                base.ForEach(action);
            }
        }

        public new List<T>.Enumerator GetEnumerator()
        {
            lock (_LockKeyedList)
            {

                // The lock is held only while the enumerator is created. Iterating happens outside
                // it, and List<T>'s enumerator throws if the list changes mid-iteration.
                return base.GetEnumerator();
            }
        }

        public new List<T> GetRange(int index, int count)
        {
            lock (_LockKeyedList)
            {
                return base.GetRange(index, count);
            }
        }

        /// <summary>
        /// Answers from the dictionary in constant time instead of scanning, matching by key; an
        /// unknown key gives -1.
        /// </summary>
        public new int IndexOf(T item)
        {
            int retVal = -1;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                if (_IndexDictionary.ContainsKey(key))
                {
                    retVal = _IndexDictionary[key];
                }
            }

            return retVal;
        }

        public new int IndexOf(T item, int index)
        {
            int retVal = -1;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                if (_IndexDictionary.ContainsKey(key))
                {
                    int tempIndex = _IndexDictionary[key];
                    // A key has one recorded position, so the answer is that position when it is
                    // at or after index, and -1 otherwise.
                    if (tempIndex >= index)
                    {
                        retVal = tempIndex;
                    }

                }

            }
            return retVal;
        }

        public new int IndexOf(T item, int index, int count)
        {
            int retVal = -1;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                if (_IndexDictionary.ContainsKey(key))
                {
                    int tempIndex = _IndexDictionary[key];
                    // For example, index 2 with count 3 accepts recorded positions 2 through 4.
                    if ((tempIndex >= index) && (tempIndex < (index + count)))
                    {
                        retVal = tempIndex;
                    }

                }

            }
            return retVal;
        }

        public new void Insert(int index, T item)
        {
            lock (_LockKeyedList)
            {
                // In sorted mode the requested index is ignored and the item goes wherever
                // AddSorted places it.
                if (Sorted)
                {
                    AddSorted(item);
                    return;
                }

                K tempkey;
                // Shifts later entries up before inserting, reading positions from the list as it
                // stands; the match check leaves alone entries that point at another item with the
                // same key.
                for (int i = index; i < this.Count; i++)
                {
                    tempkey = GetKeyForItem(this[i]);
                    if (_IndexDictionary[tempkey] == i)
                        _IndexDictionary[tempkey] = _IndexDictionary[tempkey] + 1;

                }

                base.Insert(index, item);

                tempkey = GetKeyForItem(item);
                // For example, inserting X at 1 into A, B moves B's entry from 1 to 2, then maps X
                // to 1.
                _IndexDictionary[tempkey] = index;



            }
        }

        public new void InsertRange(int index, IEnumerable<T> collection)
        {
            lock (_LockKeyedList)
            {
                // Sorted mode ignores index and places the items one by one.
                if (Sorted)
                {
                    foreach (T item in collection)
                        AddSorted(item);
                    return;
                }

                //Slow Right Now
                base.InsertRange(index, collection);
                // The bulk insert moves every later item, so the index is recomputed wholesale.
                RebuildIndexDictionary();


            }
        }

        /// <summary>
        /// A key has a single recorded position, so this returns the same value as IndexOf(item).
        /// </summary>
        public new int LastIndexOf(T item)
        {

            int retVal = -1;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                if (_IndexDictionary.ContainsKey(key))
                {
                    retVal = _IndexDictionary[key];
                }

            }
            return retVal;
        }

        public new int LastIndexOf(T item, int index)
        {
            int retVal = -1;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                if (_IndexDictionary.ContainsKey(key))
                {
                    int tempIndex = _IndexDictionary[key];
                    if (tempIndex >= index)
                    {
                        retVal = tempIndex;
                    }

                }

            }
            return retVal;
        }

        public new int LastIndexOf(T item, int index, int count)
        {
            int retVal = -1;
            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                if (_IndexDictionary.ContainsKey(key))
                {
                    int tempIndex = _IndexDictionary[key];
                    if ((tempIndex >= index) && (tempIndex < (index + count)))
                    {
                        retVal = tempIndex;
                    }

                }

            }
            return retVal;
        }

        /// <summary>
        /// Finds the item by key, so it removes whichever item holds that key even if it is a
        /// different instance; returns false when the key is unknown.
        /// </summary>
        public new bool Remove(T item)
        {
            bool retVal = false;

            lock (_LockKeyedList)
            {
                K key = GetKeyForItem(item);
                if (_IndexDictionary.ContainsKey(key))
                {

                    int RemovedIndex = _IndexDictionary[key];
                    for (int i = RemovedIndex + 1; i < this.Count; i++)
                    {
                        K kI = GetKeyForItem(this[i]);
                        if (_IndexDictionary[kI] == i)
                            _IndexDictionary[kI] = _IndexDictionary[kI] - 1;
                    }

                    base.RemoveAt(RemovedIndex);
                    _IndexDictionary.Remove(key);
                    retVal = true;
                }
            }

            return retVal;
        }

        public new int RemoveAll(Predicate<T> match)
        {
            int retVal = 0;

            lock (_LockKeyedList)
            {
                retVal = base.RemoveAll(match);

                // The base call can remove items anywhere, so positions are recomputed wholesale,
                // but only when something was removed.
                if (retVal > 0)
                {
                    RebuildIndexDictionary();
                }
            }
            return retVal;
        }

        public new void RemoveAt(int index)
        {
            lock (_LockKeyedList)
            {
                for (int i = index + 1; i < this.Count; i++)
                {
                    K tempkey = GetKeyForItem(this[i]);

                    if (_IndexDictionary[tempkey] == i)
                        _IndexDictionary[tempkey] = _IndexDictionary[tempkey] - 1;
                }

                // The key is read before base.RemoveAt, while the item is still at index.
                K key = GetKeyForItem(this[index]);
                base.RemoveAt(index);
                _IndexDictionary.Remove(key);
            }
        }

        public new void RemoveRange(int index, int count)
        {
            lock (_LockKeyedList)
            {
                base.RemoveRange(index, count);
                // Positions after the removed range all change, so the whole index is rebuilt.
                RebuildIndexDictionary();
            }
        }


        [Obsolete]
        public new void Reverse()
        {
            lock (_LockKeyedList)
            {
                // Reverses only an unsorted list; in sorted mode it does nothing, which keeps
                // comparer order intact.
                if (!this.Sorted)
                {
                    base.Reverse();
                    RebuildIndexDictionary();
                }
            }
        }

        [Obsolete]
        public new void Reverse(int index, int count)
        {
            lock (_LockKeyedList)
            {
                if (!this.Sorted)
                {
                    base.Reverse(index, count);
                    RebuildIndexDictionary();
                }
            }
        }

        public new void Sort()
        {

            lock (_LockKeyedList)
            {
                // In sorted mode this re-sorts by _Comparer, for example after items' sort values
                // changed in place. Otherwise List<T> uses T's default comparer and throws
                // InvalidOperationException if T has none.
                if (Sorted)
                {
                    base.Sort(_Comparer);
                }
                else
                {
                    base.Sort();

                }
                RebuildIndexDictionary();
            }
        }

        public new void Sort(Comparison<T> comparison)
        {
            lock (_LockKeyedList)
            {
                // Ignored in sorted mode. Otherwise it sorts once without storing a comparer, so
                // later adds still append.
                if (!this.Sorted)
                {
                    base.Sort(comparison);
                    RebuildIndexDictionary();
                }
            }
        }

        public new void Sort(IComparer<T> comparer, bool forced = false)
        {
            lock (_LockKeyedList)
            {
                // The same comparer without forced returns early; forced re-sorts anyway, for
                // example after items changed.
                if (_Comparer == comparer && !forced)
                {
                    return;
                }
                // Storing the comparer sets the sort mode; passing null clears sorted mode, and
                // base.Sort then uses T's default order.
                _Comparer = comparer;
                base.Sort(_Comparer);
                RebuildIndexDictionary();
            }
        }

        public new void Sort(int index, int count, IComparer<T> comparer)
        {
            lock (_LockKeyedList)
            {
                // Range sorts are ignored in sorted mode because they would break comparer order
                // for the whole list.
                if (!this.Sorted)
                {
                    base.Sort(index, count, comparer);
                    RebuildIndexDictionary();
                }
            }
        }

        public new T[] ToArray()
        {
            lock (_LockKeyedList)
            {
                return base.ToArray();
            }
        }

        public new void TrimExcess()
        {
            lock (_LockKeyedList)
            {
                base.TrimExcess();
            }
        }

        public new bool TrueForAll(Predicate<T> match)
        {
            lock (_LockKeyedList)
            {
                return base.TrueForAll(match);
            }
        }
        #endregion



    }

}
