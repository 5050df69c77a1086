namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Status codes for a sync request package; Ready is zero, so it is the default.
    /// </summary>
    public enum SyncRequestPackageStatusCode
    {
        Ready,
        Processing,
        Success,
        Failed,
        TokenExpired,
        PasswordExpired
    }
}
