/*
 * Holds one settable TransChangeType value, with no other state and no checks.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class TransChange
    {
        protected TransChangeType _TransChangeType;
        public TransChangeType TransChangeType
        {
            get { return _TransChangeType; }
            set { _TransChangeType = value; }
        }
    }
}
