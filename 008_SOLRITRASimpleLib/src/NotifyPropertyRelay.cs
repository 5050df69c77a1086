/*
 * A repeatable class attribute that pairs a property name with a relay list, converted from a
 * string through StringList's conversion operator.
 */
using SOLRITRA.SimpleLib;
using System;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class NotifyPropertyRelay : Attribute
{
    public readonly string PropertyName;
    public readonly StringList RelayList;
    public NotifyPropertyRelay(string propertyname, string relaylist)
    {
        PropertyName = propertyname;
        RelayList = (StringList)relaylist;
    }
}
