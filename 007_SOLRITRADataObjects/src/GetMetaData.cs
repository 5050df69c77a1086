/*
 * Callback that maps a DataLayout to its IMetaData description.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public delegate IMetaData GetMetaData(DataLayout dl);
}
