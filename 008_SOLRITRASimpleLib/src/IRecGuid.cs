/*
 * Contract for a record that carries a read-write rec_guid identifier.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public interface IRecGuid
    {
        Guid rec_guid { get; set; }
    }
}
