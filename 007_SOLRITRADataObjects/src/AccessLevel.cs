/*
 * Three-level access setting: no access, read only, or read and write.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public enum AccessLevel
    {
        NONE,
        READONLY,
        READWRITE
    }
}
