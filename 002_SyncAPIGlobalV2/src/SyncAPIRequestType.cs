/*
 * Numbers each request kind explicitly from 0 to 31 with no gaps, so a member keeps its number
 * even if members are reordered. Request classes report one of these through their RequestType
 * override.
 */
namespace SyncAPIGlobalV2
{
    public enum SyncAPIRequestType
    {
        TestRequest = 0,
        RegisterUser = 1,
        GroupInfoRequest = 2,
        TokenRequest = 3,
        PatchPartRequest = 4,
        BlobInfoRequest = 5,
        BlobPartRequest = 6,
        RegisterTransactionPackage = 7,
        SiteKeyRequest = 8,
        RegisterSiteRequest = 9,
        RegisterException = 10,
        RegisterUserPWEmailVerify = 11,
        RegisterUserPW = 12,
        /// <summary>
        /// Returned by UserPWChangeRequest.RequestType.
        /// </summary>
        UserPWChange = 13,
        SyncUserInfoGet = 14,
        SyncUserInfoUpdate = 15,
        UserForgotPW = 16,
        MessageSend = 17,
        MessageRequest = 18,
        DISInfo = 19,
        DISUpdate = 20,
        PrimeKTRList = 21,
        RegisterContract = 22,
        MultiGroupInfo = 23,
        DataDownload = 24,
        DataUpload = 25,
        DataVersion = 26,
        TransactionPackage = 27,
        MultiBlobInfo = 28,
        SetHomeSyncID = 29,
        RegisterPrimeKTR = 30,
        MultiQuery = 31
    };
}
