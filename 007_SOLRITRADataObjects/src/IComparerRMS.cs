using System.Collections.Generic;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Sort options are added one at a time, in priority order.
    /// </summary>
    public interface IComparerRMS
    {
        void Add(SortOption soPassed);
    }

    /// <summary>
    /// The typed comparer handed to List&lt;T&gt;.Sort.
    /// </summary>
    public interface IComparerRMS<T> : IComparerRMS, IComparer<T>
    {
    }
}
