/*
 * Whether a reference is soft or hard.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public enum ReferenceTypeRMS
    {
        SOFT,
        HARD
    }
}
