/*
 * Turns a TUserAccess or TRMSPermission enum value into a display title. The title is the
 * DescriptionAttribute text on the enum member when one is present, otherwise the member's name.
 * The object overload sends each of the two types to its typed overload and returns an error text
 * for anything else.
 */
using System.ComponentModel;

namespace SOLRITRA.DataObjects
{
    public static class PermissionEnumHelper
    {
        #region GetPermissionTitle

        public static string GetPermissionTitle(object source)
        {
            if (source is TUserAccess)
            {
                var userAccess = (TUserAccess)source;
                // The variable is typed TUserAccess, so this call binds to the extension overload
                // below and does not recurse into this method.
                return GetPermissionTitle(userAccess);
            }

            if (source is TRMSPermission)
            {
                var t = (TRMSPermission)source;
                return GetPermissionTitle(t);
            }

            // A null source fails both type tests and reaches source.GetType(), which throws
            // NullReferenceException. Other types get a message such as "Invalid permission type:
            // System.Int32".
            return string.Format("Invalid permission type: {0}", source.GetType());
        }

        public static string GetPermissionTitle(this TUserAccess userAccess)
        {
            var type = userAccess.GetType();
            // GetEnumName returns null when the value matches no single defined member, for
            // example a combined flags value or an out-of-range cast. GetMember(null) then throws
            // ArgumentNullException.
            var text = type.GetEnumName(userAccess);
            var attributes = type.GetMember(text)[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length != 0)
            {
                var attribute = attributes[0] as DescriptionAttribute;

                if (attribute != null)
                {
                    return attribute.Description;
                }
            }

            return text;
        }

        public static string GetPermissionTitle(this TRMSPermission permission)
        {
            var type = permission.GetType();
            var text = type.GetEnumName(permission);
            // The same lookup as for TUserAccess. Only the first DescriptionAttribute on the
            // member is used.
            var attributes = type.GetMember(text)[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes.Length != 0)
            {
                var attribute = attributes[0] as DescriptionAttribute;

                if (attribute != null)
                {
                    return attribute.Description;
                }
            }

            return text;
        }
        #endregion
    }
}
