/*
 * An attribute naming a reported Type and whether this report is the default for that type; it is
 * true unless a value is given.
 */
using System;

public class ReportsType : Attribute
{
    public readonly Type ReportedType;
    public readonly bool Default;
    public ReportsType(Type t, bool DefaultForType = true)
    {
        ReportedType = t;
        Default = DefaultForType;
    }
}
