/*
 * Cross-reference holder: an object is set through SetReferencedObject and read back either as an
 * object or as its Guid.
 */
using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    public interface IXREF
    {
        void SetReferencedObject(object referencedObject);

        object ReferencedObjectAsObject { get; }
        Guid ReferencedObjectGuid { get; }
    }
}
