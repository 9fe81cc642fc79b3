/*
 * Handler delegate taking the roaming status as an int; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_RoamingStatusChangedEventHandler([In] int roamStatus);
}
