/*
 * Names seven server invocation states, implicitly numbered zero through six.
 */
namespace ServerInvoke
{
    public enum ServerInvocationStatus
    {
        /// <summary>
        /// Being zero, this is the value of an unassigned status.
        /// </summary>
        NotRequested,
        AwaitingResult,
        ProcessingResult,
        Successful,
        Failed,
        InProgress,
        Completed
    }
}
