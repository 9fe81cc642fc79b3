/*
 * Handler delegate for the on-hold notification, carrying a bool hasActiveCall flag.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_CallOnHoldNotificationEventHandler([In] bool hasActiveCall);
}
