/*
 * NONE is 2, not 0, so an unset value reads as MONO.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_DEVICE_TYPE
    #pragma warning restore 108
    {
        BT_MEDIA_DEVICE_TYPE_MONO = 0,
        BT_MEDIA_DEVICE_TYPE_STEREO = 1,
        BT_MEDIA_DEVICE_TYPE_NONE = 2,
    }
}
