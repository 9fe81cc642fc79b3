namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed face of the audio gateway's call events. ComEventInterface names the source interface and the provider
    /// that the runtime creates, with the COM object as its container, when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(IBTMS2AudioGatewayEvents), typeof(IBTMS2AudioGatewayEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBTMS2AudioGatewayEvents_Event
    {
        event IBTMS2AudioGatewayEvents_CallAcceptedEventHandler CallAccepted;
        event IBTMS2AudioGatewayEvents_CallTerminatedEventHandler CallTerminated;
        event IBTMS2AudioGatewayEvents_CallInitiatedEventHandler CallInitiated;
    }
}
