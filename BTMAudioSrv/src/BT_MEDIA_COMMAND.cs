/*
 * Numeric command codes from 65 to 76 with no gaps; the default value 0 has no member, so an unset
 * field of this type matches none of them.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_COMMAND
    #pragma warning restore 108
    {
        BT_MEDIA_COMMAND_VOLUME_UP = 65,
        BT_MEDIA_COMMAND_VOLUME_DOWN = 66,
        BT_MEDIA_COMMAND_MUTE = 67,
        BT_MEDIA_COMMAND_PLAY = 68,
        BT_MEDIA_COMMAND_STOP = 69,
        BT_MEDIA_COMMAND_PAUSE = 70,
        BT_MEDIA_COMMAND_RECORD = 71,
        BT_MEDIA_COMMAND_REWIND = 72,
        BT_MEDIA_COMMAND_FASTFWD = 73,
        BT_MEDIA_COMMAND_EJECT = 74,
        BT_MEDIA_COMMAND_FORWARD = 75,
        BT_MEDIA_COMMAND_BACKWARD = 76,
    }
}
