/*
 * Seven call states numbered 0 to 6 with no gaps; NO_CALL is 0, so an unset status reads as no
 * call.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_HFP_CALL_STATUS
    #pragma warning restore 108
    {
        BT_MEDIA_HFP_NO_CALL = 0,
        BT_MEDIA_HFP_CALL_WAITING = 1,
        BT_MEDIA_HFP_CALL_SETUP_IN_PROGRESS = 2,
        BT_MEDIA_HFP_CALL_RINGING = 3,
        BT_MEDIA_HFP_CALL_ACTIVE_ON_HF = 4,
        BT_MEDIA_HFP_CALL_ACTIVE_ON_AG = 5,
        BT_MEDIA_HFP_CALL_HELD = 6,
    }
}
