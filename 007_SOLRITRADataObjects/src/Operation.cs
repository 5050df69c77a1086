/*
 * Direction of a collection change: add or remove.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public enum Operation
    {
        Add,
        Remove
    }

}
