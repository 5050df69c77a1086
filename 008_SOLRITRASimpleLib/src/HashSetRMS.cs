/*
 * Wraps a HashSet behind one private lock so that every count, lookup, add, remove and copy runs
 * under it. Enumeration walks a list copied under the lock. Callers therefore iterate without
 * holding the lock, and changes made during a loop don't appear in it.
 */
using System.Collections;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public class HashSetRMS<T> : IEnumerable<T>
    {
        private readonly object _LockHashSet = new object();
        protected HashSet<T> _HashSet = new HashSet<T>();

        public int Count { get { lock (_LockHashSet) { return _HashSet.Count; } } }

        public bool IsEmpty { get { lock (_LockHashSet) { return _HashSet.Count == 0; } } }


        public bool Contains(T item)
        {
            lock (_LockHashSet)
            {
                return _HashSet.Contains(item);
            }
        }

        public bool Added(T item)
        {
            bool result = false;
            lock (_LockHashSet)
            {
                // The check and the add run under one lock, so when two threads add the same new
                // item, only one of them gets true.
                if (!_HashSet.Contains(item))
                {
                    _HashSet.Add(item);
                    result = true;
                }
            }
            return result;
        }

        public bool Removed(T item)
        {
            bool result = false;
            lock (_LockHashSet)
            {
                // The result is true only when this call removed the item; an absent item gives
                // false.
                if (_HashSet.Contains(item))
                {
                    _HashSet.Remove(item);
                    result = true;
                }
            }
            return result;
        }

        public List<T> ToList()
        {
            List<T> list = new List<T>();
            lock (_LockHashSet)
            {
                foreach (T item in _HashSet)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Each enumeration copies the whole set, costing time and memory in proportion to
            // Count.
            return ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
