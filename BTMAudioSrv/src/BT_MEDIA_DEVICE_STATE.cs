/*
 * Two states, with UNPLUGGED as 0 and so the default.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_DEVICE_STATE
    #pragma warning restore 108
    {
        BT_MEDIA_DEVICE_STATE_UNPLUGGED = 0,
        BT_MEDIA_DEVICE_STATE_PLUGGED = 1,
    }
}
