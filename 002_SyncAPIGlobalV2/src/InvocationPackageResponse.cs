namespace SyncAPIGlobalV2
{
    /// <summary>
    /// Implicit numbering makes Timeout zero, so an unset value reads as Timeout. Appending keeps
    /// existing values stable.
    /// </summary>
    public enum InvocationPackageResponse
    {
        /// <summary>
        /// Response declared in the method invocation as timeout
        /// </summary>
        Timeout,

        /// <summary>
        /// Not authorized
        /// </summary>
        AccessDenied,

        /// <summary>
        /// Successful response received
        /// </summary>
        Success,

        /// <summary>
        /// Exception encountered on the server while invoking
        /// </summary>
        Error,

        /// <summary>
        /// The connection was closed before a response was received
        /// </summary>
        ConnectionClosed,
    }
}
