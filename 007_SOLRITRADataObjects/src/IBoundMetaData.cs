namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Metadata of a bound collection or record.
    /// </summary>
    public interface IBoundMetaData : IMetaData
    {
    }

    /// <summary>
    /// Bound metadata of records of type T.
    /// </summary>
    public interface IBoundMetaData<out T> : IBoundMetaData, IMetaData<T>
    {
    }
}
