namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Sort options are added one at a time, in priority order.
    /// </summary>
    public interface IComparerRMS
    {
        void Add(SortOption soPassed);
    }
}
