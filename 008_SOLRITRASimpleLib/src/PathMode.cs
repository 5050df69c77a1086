namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Marks paths as SERVER or CLIENT mode; NOTSET is zero, so it is the default.
    /// </summary>
    public enum PathMode
    {
        NOTSET,
        SERVER,
        CLIENT
    }
}
