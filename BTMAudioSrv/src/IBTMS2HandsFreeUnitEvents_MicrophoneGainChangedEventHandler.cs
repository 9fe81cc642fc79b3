/*
 * Handler delegate taking the microphone gain as an int; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_MicrophoneGainChangedEventHandler([In] int gain);
}
