/*
 * Enumerates an IBoundEnumerable that may still be loading, or a single passed object. While the
 * source's DataState is Requesting, the constructor and MoveNext wait by yielding and then
 * sleeping 10 ms per pass. An unsorted source lets items that have already arrived be read early.
 * Current reads the source by index and returns default when the position is out of range. An
 * explicit Dispose hands the enumerator back through ReleaseEnumerator and drops the source
 * reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class EnumeratorRMS<T> : IEnumerator<T>
    {
        protected T _SingleObject;
        protected bool _SingleObjectEnumerator = false;

        protected string _IBETypeName;
        protected string _CalledBy;
        protected StringList _CallStackRequesting;
        protected IBoundEnumerable<T> _IBoundEnumerable;
        protected T _CurrentObject = default(T);

        protected Guid _ObjectGuid = Guid.NewGuid();
        protected uint _TickCountCtor = Simple.TickCountRMS;

        protected int _iCurrentPos = -1;
        public EnumeratorRMS(IBoundEnumerable<T> ibe)
        {
            _IBoundEnumerable = ibe;
            _IBETypeName = _IBoundEnumerable.GetType().Name;

            // Records the requester and the call stack at construction.
            _CalledBy = Simple.ExtractRequesterFromStack("Client.WPF.RMS");
            _CallStackRequesting = Simple.GetCallStack();

            //can't imagine a reason why ant DataState wouldn't want to wait until there are records in an unsorted collection?
            //  What about collections waiting to be refiltered?
            //  This will potentially help with empty blank prologue performance since there have been some issues of blank
            //  find because XAML is requesting so many enumerators in such a short time span.
            int iWhileCount = 0;
            // Leaves the loop once the source stops requesting, or early for an unsorted source
            // that already has an item. The first pass only yields; later passes also sleep 10 ms.
            // Example: three passes are a yield, then a yield and sleep, then a yield and sleep.
            while (ibe.DataState == DataState.Requesting)
            {
                if (ibe.Sorted == false && ibe.CountAsync > 0)
                    break;
                System.Threading.Thread.Yield();
                iWhileCount++;
                if (iWhileCount > 1)
                    System.Threading.Thread.Sleep(10);
            }
            if (iWhileCount > 0)
                StandardLogger.Info("EnumeratorRMS constructor had to sleep " + iWhileCount.ToString() + " times");
            int iElapsedMS = Simple.GetElapsedMS(_TickCountCtor);
            // Logs when more than 10 ms have passed since construction.
            if (iElapsedMS > 10)
            {
                StringBuilder sb = new StringBuilder(_IBETypeName);
                if (_IBoundEnumerable.Sorted == true)
                    sb.Append("(SORTED)");
                sb.Append(".Enumerator waited ");
                sb.Append(iElapsedMS.ToString());
                sb.Append("ms to start enumerating for: ");
                sb.Append(_CalledBy);
                StandardLogger.Info(sb.ToString());
            }
        }
        public EnumeratorRMS(T passedobject)
        {
            _SingleObject = passedobject;
            _SingleObjectEnumerator = true;
            _IBETypeName = passedobject.GetType().Name;

            _CalledBy = Simple.ExtractRequesterFromStack("Client.WPF.RMS");
            _CallStackRequesting = Simple.GetCallStack();
        }
        public bool SingleObjectEnumerator { get { return _SingleObjectEnumerator; } }
        public Guid ObjectGuid { get { return _ObjectGuid; } }
        public string CalledBy { get { return _CalledBy; } }
        public int CurrentPos 
        {
            get
            {
                StandardLogger.Info(_IBETypeName + ".Enumerator.CurrentPos: " + _iCurrentPos);
                return _iCurrentPos; 
            } 
        }
        //The implemetation doesn't always increment through the list.
        public T Current
        {
            get
            {
                // For a single object, position 0 gives the object, and every other position gives
                // default.
                if (_SingleObjectEnumerator == true)
                {
                    if (_iCurrentPos == 0)
                        return _SingleObject;
                    else
                        return default(T);
                }

                // Valid positions run from 0 to CountAsync-1. Example: with a count of 3, position
                // 3 gives 4 > 3, so default is returned. The count is read live, so a source that
                // shrinks gives default instead of an index error.
                if (_iCurrentPos < 0 || _iCurrentPos + 1 > _IBoundEnumerable.CountAsync)
                {
                    StandardLogger.Info(_IBETypeName + ".Enumerator.Current: (default T)");
                    return default(T);
                }
                return _IBoundEnumerable[_iCurrentPos];
            }
        }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext()
        {
            if (_SingleObjectEnumerator == true)
            {
                // The first call moves from -1 to 0 and returns true; every later call returns
                // false.
                if (_iCurrentPos + 1 == 0)
                {
                    _iCurrentPos++;
                    return true;
                }
                else
                    return false;
            }
            uint TickCount = Simple.TickCountRMS;

            int iWhileCount = 0;
            while (_IBoundEnumerable.DataState == DataState.Requesting)
            {
                // An unsorted source advances as soon as the next item has arrived. A sorted
                // source waits until the request has finished.
                if (_IBoundEnumerable.Sorted == false && _iCurrentPos + 1 < _IBoundEnumerable.CountAsync)
                {
                    _iCurrentPos++;
                    return true;
                }

                System.Threading.Thread.Yield(); 
                iWhileCount++;
                if (iWhileCount > 1)
                    System.Threading.Thread.Sleep(10);
            }
            Simple.GetElapsedMS(TickCount);
            // Once loading is over, moves forward only while the next position is within the
            // count.
            if (_iCurrentPos + 1 < _IBoundEnumerable.CountAsync)
            {
                _iCurrentPos++;
                return true;
            }
            return false;
        }
        public void Reset()
        {
            StandardLogger.Info(_IBETypeName + ".Reset()");
            // Going back to -1 makes the next MoveNext land on 0, and it lets a single-object
            // enumerator return its object again.
            _iCurrentPos = -1;
        }
        private bool alreadyDisposed = false;
        protected void Dispose(bool calledExplicitly)
        {
            // Repeated calls do nothing.
            if (alreadyDisposed == true) return;

            if (calledExplicitly == true)
            {
                int iElapsedMS = Simple.GetElapsedMS(_TickCountCtor);
                StringBuilder sb = new StringBuilder(_CalledBy);
                sb.Append(" Enumerated");
                // Only enumerators over a source are released back to it; a true result from
                // ReleaseEnumerator adds "(last)" to the text.
                if (_SingleObjectEnumerator == true)
                    sb.Append(" (singleobject)");
                else if( _IBoundEnumerable.ReleaseEnumerator(this) == true)
                    sb.Append("(last)");
                sb.Append(":");
                sb.Append(_IBETypeName);
                if (_SingleObjectEnumerator == false)
                {
                    sb.Append("(");
                    sb.Append(_IBoundEnumerable.CountAsync.ToString());
                    sb.Append(") ");
                }
                sb.Append(iElapsedMS.ToString()); 
                sb.Append("ms");
                // Drops the source, so an enumerator over a source must not be used after an
                // explicit Dispose.
                _IBoundEnumerable = null;
            }
            alreadyDisposed = true;
        }
        public void Dispose() 
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
