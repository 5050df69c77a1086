using System;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Thread-safe queue with only Enqueue and Dequeue and no duplicates
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class QueueSOLRITRA<T>
    {
        /// <summary>
        /// One lock guards both collections, which must change together so the set always holds
        /// exactly the items waiting in the queue.
        /// </summary>
        protected readonly object _LockQueue = new object();

        protected Queue<T> _Queue = new Queue<T>();
        protected HashSet<T> _HashSet = new HashSet<T>();

        public int Count
        {
            get
            {
                lock (this._LockQueue)
                {
                    return this._Queue.Count;
                }
            }
        }

        public bool IsEmpty
        { 
            get
            {
                lock (this._LockQueue)
                {
                    return this._Queue.Count == 0;
                }
            }
        }

        public bool Contains(T item)
        {
            lock (this._LockQueue)
            {
                return this._HashSet.Contains(item);
            }
        }

        /// <summary>
        /// Returns false when an equal item is already waiting, using T's default equality. Once
        /// dequeued, the same item can be enqueued again.
        /// </summary>
        public bool Enqueued(T item)
        {
            bool success = false;
            lock (this._LockQueue)
            {
                if (!this._HashSet.Contains(item))
                {
                    this._HashSet.Add(item);
                    this._Queue.Enqueue(item);
                    success = true;
                }
            }
            return success;
        }

        public T Dequeue()
        {
            lock (this._LockQueue)
            {
                // Throws InvalidOperationException when empty. Removing the item from the set is
                // what allows it to be re-enqueued.
                T result = this._Queue.Dequeue();
                if (this._HashSet.Contains(result))
                {
                    this._HashSet.Remove(result);
                }
                return result;
            }
        }
    }

    /// <summary>
    /// Special 'single-pass' Que used to handle queues of unknown length
    /// The intent is to support starting processes as files come out of queue
    ///   and to allow for the supplier of the queue to signal when processing
    ///   is complete.
    /// Deficiency: we aren't signalling that a new file came in.
    /// Assumption: that processing each file will take considerably more time than the slop
    /// for some polling loop.  Seems reasonable.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SinglePassQueue<T> : QueueSOLRITRA<T>
    {
        /// <summary>
        /// The producer must set this after its last Enqueued call. Otherwise consumers waiting in
        /// GetItemOrNull poll forever.
        /// </summary>
        protected bool _FullyLoaded = false;

        public bool FullyLoaded
        {
            get
            {
                lock (this._LockQueue)
                {
                    return _FullyLoaded;
                }
            }
            set
            {
                lock (this._LockQueue)
                {
                    _FullyLoaded = value;
                }
            }
        }

        public bool Active
        {
            get
            {
                lock(this._LockQueue)
                {
                    // True while more items may still arrive or some remain. It is always the
                    // negation of Exhausted.
                    return !_FullyLoaded || _Queue.Count != 0;
                }
            }
        }

        public bool Exhausted
        {
            get
            {
                lock (this._LockQueue)
                {
                    return _Queue.Count == 0 && _FullyLoaded;
                }
            }
        }

        public T GetItemOrNull()
        {
            // Polls every 10 ms or so until an item is present or loading is finished.
            WaitForItemOrFullyLoaded();
            T result;
            lock (this._LockQueue)
            {
                // Count is checked again under the lock because another consumer may take the item
                // after the wait ends. In that case default(T) is returned even though loading may
                // continue.
                if (_Queue.Count == 0)
                {
                    result = default(T);
                }
                else 
                {
                    // Dequeue takes the same lock again; Monitor locks are re-entrant, so this
                    // does not deadlock.
                    result = this.Dequeue();
                }
            }
            return result;
        }

        /// <summary>
        /// Loops and waits until either the grids are FullyLoaded (and thus there is no
        /// chance of anything else coming, or there are files in the Que ready to process
        /// </summary>
        protected void WaitForItemOrFullyLoaded()
        {
            // While the queue is still being loaded with no choice...is empty loop)
            while (!this.FullyLoaded && this.IsEmpty)
            {
                // Yield in hopes that other processes get what they want.
                System.Threading.Thread.Yield();
                // Sleep to make sure active operations have O.K. chance to complete.
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
