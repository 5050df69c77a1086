/*
 * Edit state of a record: uninitialized, insert, update, deleted or rollback.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public enum EditMode
    {
        UNINITIALIZED,
        INSERT,
        UPDATE,
        DELETED,
        ROLLBACK
    }
}
