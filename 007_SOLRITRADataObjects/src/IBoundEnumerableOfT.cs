/*
 * Typed bound collection that joins list access, typed metadata and the untyped IBoundEnumerable
 * contract. It adds a typed comparer for sorting and a way to release a custom enumerator.
 */
using SOLRITRA.SimpleLib;
using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    public interface IBoundEnumerable<T> : IBoundMetaData<T>, IMetaData<T>, IList<T>, IBoundEnumerable
    {
        CustomComparer<T> SortOptions { get; }
        /// <summary>
        /// Redeclaring Count hides both the IList&lt;T&gt; and the IBoundEnumerable versions, so a
        /// call through this interface is not ambiguous.
        /// </summary>
        int Count { get; }               //.OccupantList.Count           - Equivalent

        bool ReleaseEnumerator(EnumeratorRMS<T> customenumerator);


    }
}
