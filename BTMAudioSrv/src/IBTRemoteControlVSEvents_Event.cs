namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed face of the vendor-specific remote control completion event. ComEventInterface names the source interface and the provider
    /// that the runtime creates, with the COM object as its container, when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(IBTRemoteControlVSEvents), typeof(IBTRemoteControlVSEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBTRemoteControlVSEvents_Event
    {
        event IBTRemoteControlVSEvents_RCVSCommandCompleteEventHandler RCVSCommandComplete;
    }
}
