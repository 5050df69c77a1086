/*
 * Callback that returns the GroupObject for a SyncID; FullyLoaded is false when omitted.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public delegate GroupObject GetGroup(SyncID sID, bool FullyLoaded = false);


}
