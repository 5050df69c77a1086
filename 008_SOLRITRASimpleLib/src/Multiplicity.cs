namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Marks a list, a single item or an ignored list; LIST is zero, so it is the default.
    /// </summary>
    public enum Multiplicity
    {
        LIST,
        ITEM,
        IGNORED_LIST
    }
}
