/*
 * Parameterless handler delegate for the call-dialing notification; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_CallDialingNotificationEventHandler();
}
