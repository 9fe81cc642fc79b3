/*
 * Handler delegate taking the signal strength as an int; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_SignalStrengthChangedEventHandler([In] int signalStrength);
}
