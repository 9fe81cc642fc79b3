namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed face of the media service 2 event. ComEventInterface names the source interface
    /// and the provider that the runtime creates, with the COM object as its container, when a
    /// handler is added. The event is named IBTMediaService2Events_Event_VDPConnectionStateChanged
    /// because the media service class also implements IBTMediaServiceEvents_Event, whose
    /// VDPConnectionStateChanged takes other arguments.
    /// </summary>
    [ComEventInterface(typeof(IBTMediaService2Events), typeof(IBTMediaService2Events_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBTMediaService2Events_Event
    {
        event IBTMediaService2Events_VDPConnectionStateChangedEventHandler IBTMediaService2Events_Event_VDPConnectionStateChanged;
    }
}
