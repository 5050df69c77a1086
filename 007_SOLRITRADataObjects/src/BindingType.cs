/*
 * Names the kind of binding that an IMetaData object reports through its BindingType property.
 */
namespace SOLRITRA.DataObjects
{
    public enum BindingType
    {
        BOUNDENUMERABLE,
        DATAOBJECT,
        ILIST,
        METADATA
    }
}
