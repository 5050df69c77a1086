namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Roles a layout can have; SYNC is zero, so it is the default.
    /// </summary>
    public enum LayoutRole
    {
        SYNC,
        SERVER,
        LOCAL,
        TEMP,
        NONE,
        Reserved
    }
}
