/*
 * Declares attributes: Restrict stores one Restriction value given at construction, and GovtOnly,
 * KtrOnly and MockDataAttribute carry no data.
 */
using System;

public class Restrict : Attribute
{
    public readonly Restriction Restriction;
    public Restrict(Restriction restriction) { Restriction = restriction; }

}

public class GovtOnly : Attribute
{
    public GovtOnly() { }
}
public class KtrOnly : Attribute
{
    public KtrOnly() { }
}
public class MockDataAttribute : Attribute
{
    public MockDataAttribute() { }
}
