using System;
using System.Reflection;
using System.ComponentModel;

namespace SOLRITRA.SimpleLib
{
    public static class EnumHelper
    {

        /// <summary>
        /// Gets the title of enum from the <see cref="DescriptionAttribute"/> attached to its value.
        /// Returns the value's name if there is no attribute, and an empty string if the value has no name.
        /// </summary>
        /// <param name="source">The <see cref="System.Enum"/> whose title must be loaded.</param>
        /// <returns>The title of the enum.</returns>
        public static string GetEnumTitle(this Enum source)
        {
            Type enumType = source.GetType();
            // Null for a value with no defined name, such as an integer cast to the enum or a
            // combination of flag values.
            string name = enumType.GetEnumName(source);

            if (name == null)
            {
                return "";
            }

            MemberInfo[] memInfo = enumType.GetMember(name);
            // The name came from GetEnumName, so GetMember returns at least one member and [0]
            // exists.
            object[] attributes = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), true);
            if (attributes.Length > 0)
            {
                DescriptionAttribute descriptionAttribute = attributes[0] as DescriptionAttribute;
                if (descriptionAttribute != null)
                {
                    return descriptionAttribute.Description;
                }
            }
            return name;
        }
    }
}
