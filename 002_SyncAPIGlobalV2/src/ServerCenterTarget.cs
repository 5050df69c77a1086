/*
 * Implicit values 0 to 2, so Preferred is the default zero value.
 */
using ProtoBuf;

namespace SyncAPIGlobalV2
{
    public enum ServerCenterTarget
    {
        Preferred,
        CPC,
        WPC,
    } ;
}
