/*
 * Four package kinds numbered 0 to 3; the last four members are aliases for those same values, so
 * each value has two names.
 */
using ProtoBuf;

namespace SyncAPIGlobalV2
{
    public enum SyncWebAPIPackageTypes
    {
#pragma warning disable 1591
        NormalHandler = 0,
        CacheVersionCheckWEBAPI = 1,
        CacheDownloadWEBAPI = 2,
        CacheUploadWEBAPI = 3,
        SyncResponce = NormalHandler,
        CacheVersionCheck = CacheVersionCheckWEBAPI,
        CacheDownloadResponse = CacheDownloadWEBAPI,
        CacheUploadResponse = CacheUploadWEBAPI
#pragma warning restore 1591
    }
}
