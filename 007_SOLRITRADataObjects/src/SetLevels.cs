/*
 * Callback that takes an IBoundMetaData object and returns nothing.
 */
namespace SOLRITRA.DataObjects
{
    public delegate void SetLevels(IBoundMetaData ob);
}
