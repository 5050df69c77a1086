/*
 * Names network message kinds, most of them as request and response pairs such as
 * QUICKSTART_REQUEST and QUICKSTART_RESPONSE. LOGIN, BYE and CRASH_REPORT stand alone, and
 * UNDEFINED is zero, the default.
 */
namespace SOLRITRA.SimpleLib
{
    public enum NetMsgType
    {
        UNDEFINED,
        QUICKSTART_REQUEST,
        QUICKSTART_RESPONSE,
        SYNC_GROUP_REQUEST,
        SYNC_GROUP_RESPONSE,
        SYNC_OC_REQUEST,
        SYNC_OC_RESPONSE,
        PATCH_REQUEST,
        PATCH_RESPONSE,
        LOGIN,
        BYE,
        STATUS_REQUEST,
        STATUS_RESPONSE,
        CRASH_REPORT,
        REPORT_REQUEST,
        REPORT_RESPONSE,
        BLOB_REQUEST,
        BLOB_RESPONSE,
        SYNC_GROUP_INFO_REQUEST,
        SYNC_GROUP_INFO_RESPONSE
    }
}
