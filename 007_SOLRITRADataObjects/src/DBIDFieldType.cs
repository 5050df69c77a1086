using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public enum DBIDFieldType
    {
        // First 3 are HID Field Name Types
        Manual = 0,
        StaticTemplate = 1,
        DynamicPrefix = 2,
        Numeric = 3,
        Custom = 4,
        /// <summary>
        /// Undefined has no explicit value and becomes 5, following Custom = 4.
        /// </summary>
        Undefined
    }
}
