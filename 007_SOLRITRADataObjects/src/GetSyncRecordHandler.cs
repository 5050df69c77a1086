using System;

namespace SOLRITRA.DataObjects
{
    // Should be used during server initialization to request the constructor
    // for a given class, as there is no other way to pass around 'new ScreenGroup(null)'
    // as if it were a function to execute
    public delegate object GetSyncRecordHandler(int oID, Guid gRecord);
}
