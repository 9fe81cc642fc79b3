/*
 * Handler delegate taking the battery level as an int; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_BatteryLevelChangedEventHandler([In] int batteryLevel);
}
