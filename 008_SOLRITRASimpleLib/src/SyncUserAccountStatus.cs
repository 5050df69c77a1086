namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// NOSTATUS is -1, so REGISTEREDSYNCUSER takes zero and is the default value.
    /// </summary>
    public enum SyncUserAccountStatus
    {
        NOSTATUS = -1,
        REGISTEREDSYNCUSER,
        LINKEDSYNCUSER,
        LOCKEDSYNCUSER
    }
}
