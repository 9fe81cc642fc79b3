/*
 * Mirrors BT_MEDIA_CONTENT_PROTECTION name for name and value for value, so casts between them
 * match.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_CONTENT_PROTECTION_TYPE
    #pragma warning restore 108
    {
        BT_MEDIA_CONTENT_PROTECTION_NONE = 0,
        BT_MEDIA_CONTENT_PROTECTION_DTCP = 1,
        BT_MEDIA_CONTENT_PROTECTION_SCMS_T = 2,
    }
}
