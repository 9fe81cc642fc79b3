/*
 * Handler delegate taking the registration status as an int; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_RegistrationStatusChangedEventHandler([In] int regStatus);
}
