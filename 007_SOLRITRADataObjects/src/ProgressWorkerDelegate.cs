/*
 * Worker callback that receives the IProgressContext to report into.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public delegate void ProgressWorkerDelegate(IProgressContext progressContext);
}
