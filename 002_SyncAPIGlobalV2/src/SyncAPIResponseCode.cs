/*
 * Codes 0 to 7; Success and TimedOut are aliases holding the same values as Ok and TimeOut.
 */
namespace SyncAPIGlobalV2
{
    public enum SyncAPIResponseCode
    {
        Failed = 0,
        Ok = 1,
        AccessDenied = 2,
        NeverCalled = 3,
        TokenExpired = 4,
        PasswordExpired = 5,
        TimeOut = 6,
        Unknown = 7,
        Success = Ok,
        TimedOut = TimeOut,
    } ;
}
