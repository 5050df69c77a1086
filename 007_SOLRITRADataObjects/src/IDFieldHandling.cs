/*
 * Four ways to handle an ID field: tweak, replace, merge or fail.
 */
namespace SOLRITRA.DataObjects
{
    public enum IDFieldHandling
    {
        TWEAK,
        REPLACE,
        MERGE,
        FAIL
    }
}
