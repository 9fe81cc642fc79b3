namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed face of the remote control indication that the generic plug-in receives. ComEventInterface names the source interface and the provider
    /// that the runtime creates, with the COM object as its container, when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(IBTRemoteControlEvents), typeof(IBTRemoteControlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBTRemoteControlEvents_Event
    {
        event IBTRemoteControlEvents_RemoteControlIndicationEventHandler RemoteControlIndication;
    }
}
