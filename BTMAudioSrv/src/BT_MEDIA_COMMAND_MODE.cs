/*
 * Three modes numbered 0 to 2; AUTO is 0, so it is the default.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_COMMAND_MODE
    #pragma warning restore 108
    {
        BT_MEDIA_COMMAND_MODE_AUTO = 0,
        BT_MEDIA_COMMAND_MODE_PRESS = 1,
        BT_MEDIA_COMMAND_MODE_RELEASE = 2,
    }
}
