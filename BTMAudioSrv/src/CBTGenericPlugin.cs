namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the generic media-player plug-in: "new CBTGenericPlugin()" creates CBTGenericPluginClass through COM and hands it back as
    /// its default interface, IBTMediaPlayer, whose IID this carries. Its default event source is reached through IBTRemoteControlEvents_Event.
    /// </summary>
    [ComImport, Guid("BD7EC48B-5988-4D70-8D34-BBEA0DEDB7E1"), CoClass(typeof(CBTGenericPluginClass))]
    public interface CBTGenericPlugin : IBTMediaPlayer, IBTRemoteControlEvents_Event
    {
    }
}
