/*
 * StringList splits a string separated by commas and newlines into trimmed entries without
 * repeats. GuidList keeps a set of Guids behind one private lock, so each single operation is
 * atomic, and it enumerates over a copy taken under that lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLRITRA.SimpleLib
{
    public class StringList : List<string>
    {
        /// <summary>
        /// Splits on commas first and then on newlines within each piece, trimming every part and
        /// skipping repeats. For example, "a, b\r\nc,a" yields "a", "b" and "c", with Trim removing
        /// the '\r'. Empty pieces are kept as a single "" entry, as in "a,,b". A string with
        /// neither separator becomes one trimmed entry.
        /// </summary>
        public StringList(string sPassed)
        {
            if (sPassed.Contains(',') || sPassed.Contains('\n'))
            {
                foreach (string s1 in sPassed.Split(','))
                {
                    if (s1.Contains('\n'))
                    {
                        foreach (string s2 in s1.Split('\n'))
                        {
                            AddIfUnique(s2.Trim());
                        }
                    }
                    else
                    {
                        AddIfUnique(s1.Trim());
                    }
                }
            }
            else
            {
                Add(sPassed.Trim());
            }
        }

        public StringList() : base()
        {

        }

        /// <summary>
        /// IndexOf uses default string equality, so the check is a linear scan and case-sensitive:
        /// "A" and "a" are both kept.
        /// </summary>
        public void AddIfUnique(string sPassed)
        {
            if (IndexOf(sPassed) == -1) Add(sPassed);
        }

        /// <summary>
        /// Lets a plain string be assigned wherever a StringList is expected, splitting it the same
        /// way as the constructor.
        /// </summary>
        public static implicit operator StringList(string sValue)
        {
            return new StringList(sValue);
        }
    }

    public class GuidList : System.Collections.Generic.IEnumerable<Guid>
    {
        private System.Collections.Generic.HashSet<Guid> _HashSetGuid = new System.Collections.Generic.HashSet<Guid>();
        private readonly object _LockGuidList = new object();
        public GuidList()
        {

        }

        /// <summary>
        /// Reads the source through its enumerator, which copies the set under the source's lock.
        /// The new set needs no lock because no other code can reach it yet.
        /// </summary>
        public GuidList(GuidList gltoClone)
        {
            foreach(Guid g in gltoClone)
            {
                this._HashSetGuid.Add(g);
            }
        }

        /// <summary>
        /// Returns true only when the Guid was actually added. The check and the add run under one
        /// lock, so two threads adding the same Guid cannot both get true.
        /// </summary>
        public bool AddIfUnique(Guid gPassed)
        {
            bool bWasUnique = false;
            lock(_LockGuidList)
            {
                if (!this._HashSetGuid.Contains(gPassed))
                {
                    this._HashSetGuid.Add(gPassed);
                    bWasUnique = true;
                }
            }

            return bWasUnique;
        }

        public int Count
        {
            get
            {
                lock (_LockGuidList)
                {
                    return this._HashSetGuid.Count;
                }
            }
        }

        public bool Contains(Guid gPassed)
        {
            lock (_LockGuidList)
            {
                return this._HashSetGuid.Contains(gPassed);
            }
        }

        public bool Remove(Guid gPassed)
        {
            bool bWasRemoved = false;
            lock (_LockGuidList)
            {
                if (this._HashSetGuid.Contains(gPassed))
                {
                    this._HashSetGuid.Remove(gPassed);
                    bWasRemoved = true;
                }
            }

            return bWasRemoved;
        }

        /// <summary>
        /// Copies the set into a list under the lock and returns an enumerator over that copy.
        /// Callers then iterate without holding the lock and do not see later adds or removes.
        /// </summary>
        public IEnumerator<Guid> GetEnumerator()
        {
            System.Collections.Generic.List<Guid> lReturn = new List<Guid>();
            lock (_LockGuidList)
            {
                foreach (Guid g in this._HashSetGuid)
                {
                    lReturn.Add(g);
                }
            }
            return lReturn.GetEnumerator();
        }

        public void Clear()
        {
            lock (_LockGuidList)
            {
                this._HashSetGuid.Clear();
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Holds this list's lock while adding to the new list. The new list's AddIfUnique takes
        /// that list's own lock object, so the two locks are never the same.
        /// </summary>
        public GuidList Clone()
        {
            GuidList toReturn = new GuidList();
            lock(_LockGuidList)
            {
                foreach (Guid g in this._HashSetGuid)
                {
                    toReturn.AddIfUnique(g);
                }
            }

            return toReturn;
        }
    }
}
