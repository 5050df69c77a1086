namespace SOLRITRA.SimpleLib.FileSupport
{
    /// <summary>
    /// Broad categories for files, from Image to Document, with Other as the catch-all.
    /// </summary>
    public enum FileCategory
    {
        Image,
        Video,
        Audio,
        Notes,
        Document,
        Other
    }
}
