/*
 * Holds the settings of a collection filter: a cache file name, a parameter name and a bag of
 * parameters.
 */
using SOLRITRA.SimpleLib;

namespace ServerInvoke
{
    public class ServerCollectionFilter
    {
        public string CollectionCacheFileName { get; set; }
        public string FilterParameterName { get; set; }
        public PropertyBag FilterParams = new PropertyBag();
    }
}
