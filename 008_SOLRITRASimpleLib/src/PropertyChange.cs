using System;

namespace SOLRITRA.SimpleLib
{
    [System.Diagnostics.DebuggerDisplay("{PropertyName} OriginalValue: {OriginalValue}, NewValue: {NewValue}")]
    public class PropertyChange
    {
        /// <summary>
        /// Name of the property.
        /// </summary>
        /// <value>
        /// Property name.
        /// </value>
        public string PropertyName { get; set; }

        /// <summary>
        /// Value of the property when the object changes were first detected.
        /// </summary>
        /// <value>
        /// Original value.
        /// </value>
        public object OriginalValue { get; set; }

        /// <summary>
        /// Value of the property before being updated.
        /// </summary>
        /// <value>
        /// Old value.
        /// </value>
        public object PreviousValue { get; set; }

        /// <summary>
        /// Updated value of the property.
        /// </summary>
        /// <value>
        /// New value.
        /// </value>
        public object NewValue { get; set; }

        /// <summary>
        /// If the value of the property has been updated to its original value.
        /// </summary>
        /// <value>
        /// Return type is <c>true</c> if the value is reverted; otherwise <c>false</c>.
        /// </value>
        public bool IsRevertedToOriginal
        {
            // PreviousValue plays no part here. Non-null values use OriginalValue.Equals, so types
            // without value equality compare by reference. Boxed values of different types, such
            // as int 5 and long 5, count as different.
            get
            {
                if (OriginalValue == null && NewValue == null)
                {
                    return true;
                }
                if (OriginalValue != null && NewValue == null)
                {
                    return false;
                }
                if (OriginalValue == null && NewValue != null)
                {
                    return false;
                }

                if (OriginalValue.Equals(NewValue))
                {
                    return true;
                }

                return false;
            }
        }
    }
}
