/*
 * Handler delegate taking the speaker gain as an int; not exposed to COM.
 */
namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBTMS2HandsFreeUnitEvents_SpeakerGainChangedEventHandler([In] int gain);
}
