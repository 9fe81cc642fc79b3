/*
 * Handler delegate that receives the waiting call's number and type, both marshalled as BSTR
 * strings.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_CallWaitingNotificationEventHandler([In, MarshalAs(UnmanagedType.BStr)] string number, [In, MarshalAs(UnmanagedType.BStr)] string type);
}
