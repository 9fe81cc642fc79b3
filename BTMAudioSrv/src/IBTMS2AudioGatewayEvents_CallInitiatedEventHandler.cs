/*
 * Delegate shaped like the gateway's CallInitiated event: the number arrives as a BSTR string.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2AudioGatewayEvents_CallInitiatedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string number);
}
