namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Kinds of change: CREATE, UPDATE or DELETE; CREATE is zero, so the default is CREATE, not
    /// UNDEFINED.
    /// </summary>
    public enum TransChangeType
    {
        CREATE,
        UPDATE,
        DELETE,
        UNDEFINED
    }
}
