/*
 * Delegate shaped like the gateway's CallAccepted event: one int callId, hidden from COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2AudioGatewayEvents_CallAcceptedEventHandler([In] int callId);
}
