/*** This is not a generated file ***/
/*** This is not a generated file ***/

using System;
using System.Reflection;

public static class AttributeExtensions
{
    /// <summary>
    /// Every overload rejects attributeType with a plain Exception unless it derives from
    /// Attribute, so typeof(Attribute) itself is rejected too.
    /// </summary>
    public static bool HasCustomAttribute(this PropertyInfo propertyInfo, Type attributeType)
    {
        if (!attributeType.IsSubclassOf(typeof(Attribute))) { throw new Exception("AttributeExtensions.HasCustomAttribute() was passed an invalid AttributeType: " + attributeType.ToString()); }
        // Unlike the other two overloads, IsDefined also counts attributes whose type derives from
        // attributeType.
        return Attribute.IsDefined(propertyInfo, attributeType);
    }
    public static bool HasCustomAttribute(this object obj, Type attributeType)
    {
        if (!attributeType.IsSubclassOf(typeof(Attribute))) { throw new Exception("AttributeExtensions.HasCustomAttribute() was passed an invalid AttributeType: " + attributeType.ToString()); }
        // Inspects the object's runtime type, including inheritable attributes from base classes.
        // Only an exact type match counts, so a subclass of attributeType returns false.
        foreach (object attr in obj.GetType().GetCustomAttributes(true))
        {
            if (attr.GetType() == attributeType) return true;
        }
        return false;
    }
    public static bool HasCustomAttribute(this Type type, Type attributeType)
    {
        if (!attributeType.IsSubclassOf(typeof(Attribute))) { throw new Exception("AttributeExtensions.HasCustomAttribute() was passed an invalid AttributeType: " + attributeType.ToString()); }
        // Same exact-match test as the object overload, applied to the given Type directly.
        foreach (object attr in type.GetCustomAttributes(true))
        {
            if (attr.GetType() == attributeType) return true;
        }
        return false;
    }
}
