/*
 * Ten call operations numbered 0 to 9 with no gaps, so one range check from START_INCOMING_CALL to
 * UNHOLD_CALL covers every member, and START_INCOMING_CALL is the default.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_HFP_CALL_CONTROL_OPERATION
    #pragma warning restore 108
    {
        BT_MEDIA_HFP_START_INCOMING_CALL = 0,
        BT_MEDIA_HFP_START_OUTGOING_CALL = 1,
        BT_MEDIA_HFP_SETUP_OUTGOING_CALL = 2,
        BT_MEDIA_HFP_ACCEPT_CALL = 3,
        BT_MEDIA_HFP_REJECT_CALL = 4,
        BT_MEDIA_HFP_TERMINATE_CALL = 5,
        BT_MEDIA_HFP_TRANSFER_CALL_TO_AG = 6,
        BT_MEDIA_HFP_TRANSFER_CALL_TO_HF = 7,
        BT_MEDIA_HFP_HOLD_CALL = 8,
        BT_MEDIA_HFP_UNHOLD_CALL = 9,
    }
}
