using ProtoBuf;

namespace SyncAPIGlobalV2
{
    /// <summary>
    /// Values are implicit, 0 to 4, and Unknown is the default zero.
    /// </summary>
    public enum CenterHealth
    {
        Unknown,
        Healthy,
        Degraded,
        Down,
        Baseline
    } ;
}
