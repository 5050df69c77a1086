/*
 * A repeatable class attribute that stores an int field number, cast to uintSOLRITRA, inside a
 * FieldID.
 */
using SOLRITRA.SimpleLib;
using System;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class FieldBasedIndexRequest : Attribute
{
    public readonly FieldID FieldID;
    public FieldBasedIndexRequest(int fID)
    {
        FieldID = new FieldID((uintSOLRITRA)fID);
    }
}
