/*
 * Typed bound collection that can also find an element by a key of type K.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public interface IBoundEnumerable<K, T> : IBoundEnumerable<T>
    {
        T FindObject(K key, bool ignore = false);
    }
}
