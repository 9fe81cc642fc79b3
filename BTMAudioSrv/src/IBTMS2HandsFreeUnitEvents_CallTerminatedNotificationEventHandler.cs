/*
 * Parameterless handler delegate for the call-terminated notification; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_CallTerminatedNotificationEventHandler();
}
