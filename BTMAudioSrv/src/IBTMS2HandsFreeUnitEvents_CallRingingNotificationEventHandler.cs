/*
 * Handler delegate that receives the ringing number and type as BSTR strings, plus a bool alert
 * flag.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_CallRingingNotificationEventHandler([In, MarshalAs(UnmanagedType.BStr)] string number, [In, MarshalAs(UnmanagedType.BStr)] string type, [In] bool alert);
}
