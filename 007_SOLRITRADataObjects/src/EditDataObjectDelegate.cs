/*
 * Callback signature that receives a SyncObject to edit and returns nothing.
 */
using SOLRITRA.DataObjects;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public delegate void EditDataObjectDelegate(SyncObject soPassed);
}
