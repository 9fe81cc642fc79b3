/*
 * Reuses BT_MEDIA_COMMAND's numbers: 65 to 70 match name for name, NEXT is 75 and PREV is 76, and
 * 71 to 74 have no member here.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_CONTROL_CODE
    #pragma warning restore 108
    {
        BT_MEDIA_VOLUP_OP = 65,
        BT_MEDIA_VOLDOWN_OP = 66,
        BT_MEDIA_MUTE_OP = 67,
        BT_MEDIA_PLAY_OP = 68,
        BT_MEDIA_STOP_OP = 69,
        BT_MEDIA_PAUSE_OP = 70,
        BT_MEDIA_NEXT_OP = 75,
        BT_MEDIA_PREV_OP = 76,
    }
}
