/**********************************************************************************************
****  Attributes which do stuff     **********************************************************
***********************************************************************************************/
using System;

//Determines ModuleNo and ShortName
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class ModuleInfoRMS : Attribute
{
    public readonly int ModuleNo;
    public readonly string ShortName;
    public ModuleInfoRMS(int moduleno, string shortname)
    {
        ModuleNo = moduleno;
        ShortName = shortname;
    }
}

//Marks a Class as not appropriate for reporting, as a report parameter in a View selection combo box, for example.
//To make things uniform, having only one such attribute is a good idea.  
public class NotReportParameter : Attribute
{
    public NotReportParameter() { }
}

//Marks a Class as having been machine-generated
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class Generated : Attribute
{
    public Generated() { }
}

//For Overridden properties - need to use this attribute on overriding class property.
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class PropertyOverride : Attribute
{
    public PropertyOverride() { }
}
