namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed face of the media service's fourteen events. ComEventInterface names the source interface and the provider
    /// that the runtime creates, with the COM object as its container, when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(IBTMediaServiceEvents), typeof(IBTMediaServiceEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBTMediaServiceEvents_Event
    {
        event IBTMediaServiceEvents_MediaServiceStateChangedEventHandler MediaServiceStateChanged;
        event IBTMediaServiceEvents_A2DPConnectionStateChangedEventHandler A2DPConnectionStateChanged;
        event IBTMediaServiceEvents_MediaControlEventHandler MediaControl;
        event IBTMediaServiceEvents_AGPConnectionStateChangedEventHandler AGPConnectionStateChanged;
        event IBTMediaServiceEvents_HFAGConnectionStateChangedEventHandler HFAGConnectionStateChanged;
        event IBTMediaServiceEvents_HFAGCallStatusChangedEventHandler HFAGCallStatusChanged;
        event IBTMediaServiceEvents_HFAGPropertiesRequestedEventHandler HFAGPropertiesRequested;
        event IBTMediaServiceEvents_HFAGDTMFRequestedEventHandler HFAGDTMFRequested;
        event IBTMediaServiceEvents_MediaDeviceStateChangedEventHandler MediaDeviceStateChanged;
        event IBTMediaServiceEvents_VDPConnectionStateChangedEventHandler VDPConnectionStateChanged;
        event IBTMediaServiceEvents_AVDTProfileChangedEventHandler AVDTProfileChanged;
        event IBTMediaServiceEvents_AVRCPPlayStatusRequestEventHandler AVRCPPlayStatusRequest;
        event IBTMediaServiceEvents_AVRCPMediaNameRequestEventHandler AVRCPMediaNameRequest;
        event IBTMediaServiceEvents_HFUnitConnectionStateChangedEventHandler HFUnitConnectionStateChanged;
    }
}
