/*
 * Request status codes with explicit values 0 to 6; Ready is the default zero.
 */
namespace SyncAPIGlobalV2
{
    public enum SyncAPIRequestStatusCode
    {
        Ready = 0,
        Processing = 1,
        Success = 2,
        Failed = 3,
        TokenExpired = 4,
        PasswordExpired = 5,
        Unknown = 6,
    } ;
}
