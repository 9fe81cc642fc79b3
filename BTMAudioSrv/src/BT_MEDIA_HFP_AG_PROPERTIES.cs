/*
 * Four contiguous selectors, 0 to 3; INDICATORS is 0 and therefore the default.
 */
namespace BTMAudioSrv
{
    #pragma warning disable 108
    public enum BT_MEDIA_HFP_AG_PROPERTIES
    #pragma warning restore 108
    {
        BT_MEDIA_HFP_INDICATORS = 0,
        BT_MEDIA_HFP_INDICATORS_VALUES = 1,
        BT_MEDIA_HFP_NETWORK_OPERATOR = 2,
        BT_MEDIA_HFP_SUBSCRIBER_NUMBER = 3,
    }
}
