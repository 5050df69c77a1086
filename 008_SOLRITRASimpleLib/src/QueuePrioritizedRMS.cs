/*
 * Keeps a queue of distinct items, locked against concurrent use, where Dequeue returns the
 * highest-priority item and takes the oldest first among equal priorities. Every member takes
 * _LockQueue. _Queue keeps insertion order plus priority and _HashSet tracks membership; each add
 * or remove changes both together, so Contains and the duplicate checks stay cheap. Two running
 * bounds on the queued priorities let Dequeue skip or cut short its linear scan. Enqueued ignores
 * duplicates, EnqueueOrUpdatePriority re-prioritizes them in place, and Dropped removes an item
 * from anywhere in the queue.
 */
using System;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public class QueuePrioritizedRMS<T>
    {
        protected readonly Object _LockQueue = new object();
        protected List<PrioritizedObject> _Queue = new List<PrioritizedObject>();
        protected HashSet<T> _HashSet = new HashSet<T>();

        /// <summary>
        /// The bounds start inverted (highest at Lowest, lowest at Highest) so the first enqueue
        /// overwrites both. Invariant: _HighestPriorityEstimate is at least every queued priority
        /// and _LowestPriorityEstimate at most every queued priority, and the low bound only ever
        /// moves down.
        /// </summary>
        protected PriorityRMS _HighestPriorityEstimate = PriorityRMS.Lowest;
        protected PriorityRMS _LowestPriorityEstimate = PriorityRMS.Highest;

        public int Count
        {
            get
            {
                lock (_LockQueue)
                {
                    return _Queue.Count;
                }
            }
        }

        public bool IsEmpty
        {
            get
            {
                lock (_LockQueue)
                {
                    return (_Queue.Count == 0);
                }
            }
        }

        public bool Contains(T item)
        {
            lock (_LockQueue)
            {
                return _HashSet.Contains(item);
            }
        }

        /// <summary>
        /// When the item is already queued this returns false and leaves that entry's priority
        /// unchanged. New items go to the tail of _Queue.
        /// </summary>
        public bool Enqueued(T item, PriorityRMS priority = PriorityRMS.Normal)
        {
            Boolean ToReturn = false;
            lock (_LockQueue)
            {
                if (!_HashSet.Contains(item))
                {
                    _HashSet.Add(item);

                    PrioritizedObject pIt = new PrioritizedObject(item, priority);
                    _Queue.Add(pIt);

                    if (priority > _HighestPriorityEstimate)
                    {
                        _HighestPriorityEstimate = priority;
                    }

                    if (priority < _LowestPriorityEstimate)
                    {
                        _LowestPriorityEstimate = priority;
                    }

                    ToReturn = true;
                }
            }
            return ToReturn;
        }

        /// <summary>
        /// A queued item gets its priority overwritten in place, so it keeps its position in _Queue
        /// and, among equal priorities, its place in line. Returns true when it updates or adds.
        /// </summary>
        public bool EnqueueOrUpdatePriority(T item, PriorityRMS priority)
        {
            Boolean ToReturn = false;
            lock (_LockQueue)
            {
                if (_HashSet.Contains(item))
                {
                    PrioritizedObject itPr = null;
                    for (int i = 0; i < _Queue.Count; i++)
                    {
                        itPr = _Queue[i];
                        if (itPr.Object.Equals(item))
                        {
                            itPr.Priority = priority;
                            ToReturn = true;
                            break;
                        }
                    }
                }
                else
                {
                    _HashSet.Add(item);

                    PrioritizedObject pIt = new PrioritizedObject(item, priority);
                    _Queue.Add(pIt);
                    ToReturn = true;
                }

                // The bounds are widened after an update as well as after an add. Otherwise
                // raising or lowering an existing item could break the bound invariant Dequeue
                // depends on.
                if (ToReturn)
                {
                    if (priority > _HighestPriorityEstimate)
                    {
                        _HighestPriorityEstimate = priority;
                    }

                    if (priority < _LowestPriorityEstimate)
                    {
                        _LowestPriorityEstimate = priority;
                    }
                }
            }
            return ToReturn;
        }

        /// <summary>
        /// Scans from index 0 and moves to a later item only when its priority is strictly greater.
        /// That is why ties come out first-in-first-out.
        /// </summary>
        public T Dequeue()
        {
            lock (_LockQueue)
            {
                T ToReturn = default(T);
                if (_Queue.Count > 0)
                {
                    int index = 0;
                    PrioritizedObject pItHi = (PrioritizedObject)_Queue[index];
                    PrioritizedObject pItCur = null;
                    int i = index + 1;
                    // Equal bounds mean every queued item shares one priority, so the head is
                    // taken without scanning. Monitor locks are reentrant, so reading this
                    // property while already holding _LockQueue is fine.
                    if (!PriorityLevelsAllMatch)
                    {
                        for (; i < _Queue.Count; i++)
                        {
                            pItCur = (PrioritizedObject)_Queue[i];
                            if (pItCur.Priority > pItHi.Priority)
                            {
                                pItHi = pItCur;
                                index = i;
                                // Example: with _HighestPriorityEstimate at p and a queue
                                // [A(Normal), B(p), C(p)] where p is above Normal, the scan stops
                                // at B (index 1) and returns it. C waits for a later call.
                                if (pItCur.Priority == _HighestPriorityEstimate)
                                {
                                    //no need to keep looking, this one already matches the highest priority we know exist
                                    break;
                                }
                            }
                        }

                        // Index 0 means no later item beat the head. The loop only breaks after
                        // moving the index, so here the whole queue was scanned and the head's
                        // priority is the true maximum; the high bound is tightened to it.
                        if ((index == 0) && (pItHi.Priority < _HighestPriorityEstimate))
                        {
                            _HighestPriorityEstimate = pItHi.Priority;
                        }
                    }

                    ToReturn = (T)(pItHi.Object);
                    _Queue.RemoveAt(index);
                    _HashSet.Remove(ToReturn);
                }
                else
                {
                    // Callers must check IsEmpty or Count first, because an empty queue raises a
                    // plain Exception rather than returning default(T).
                    throw new Exception("Dequeue() can not return item from an empty queue");
                }
                return ToReturn;
            }
        }


        private Boolean PriorityLevelsAllMatch
        {
            get
            {
                lock (_LockQueue)
                {
                    return _LowestPriorityEstimate == _HighestPriorityEstimate;
                }
            }

        }

        /// <summary>
        /// Finds the item with a linear search and removes it from wherever it sits, returning
        /// false if it was not queued. The priority bounds are left as they are; that only loosens
        /// them and never breaks the invariant.
        /// </summary>
        public bool Dropped(T item)
        {
            Boolean ToReturn = false;
            lock (_LockQueue)
            {
                if (_HashSet.Contains(item))
                {
                    PrioritizedObject itPr = null;
                    int index = -1;
                    for (int i = 0; i < _Queue.Count; i++)
                    {
                        itPr = _Queue[i];
                        if (itPr.Object.Equals(item))
                        {
                            index = i;
                            break;
                        }
                    }

                    if (index != -1)
                    {
                        _HashSet.Remove(item);
                        _Queue.RemoveAt(index);
                        ToReturn = true;
                    }
                }
            }
            return ToReturn;
        }
    }
}
