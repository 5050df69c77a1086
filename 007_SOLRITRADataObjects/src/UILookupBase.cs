/*
 * Empty abstract base with only a parameterless constructor.
 */
namespace SOLRITRA.DataObjects
{
    public abstract class UILookupBase
    {
        public UILookupBase()
        {
        }
    }
}
