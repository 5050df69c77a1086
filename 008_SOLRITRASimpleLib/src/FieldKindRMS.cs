namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Kinds of field: DATA, REFERENCE, REFGUID or Local; DATA is zero, the default.
    /// </summary>
    public enum FieldKindRMS
    {
        DATA,
        REFERENCE,
        REFGUID,
        Local
    }
}
