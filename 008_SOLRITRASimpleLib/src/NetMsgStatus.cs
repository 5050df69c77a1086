namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Network message statuses NEW, WAITING, HAS_RESPONSE and DONE; NEW is zero, so it is the
    /// default.
    /// </summary>
    public enum NetMsgStatus
    {
        NEW,
        WAITING,
        HAS_RESPONSE,
        DONE
    }
}
