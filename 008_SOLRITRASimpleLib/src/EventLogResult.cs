namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Outcomes of an event-log action; NoResult is zero, so it is the default value.
    /// </summary>
    public enum EventLogResult
    {
        NoResult,
        Cancel,
        Success,
        InvalidContext,
        Failed
    }
}
