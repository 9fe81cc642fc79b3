namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the media service: "new CBTMediaService()" creates CBTMediaServiceClass through COM and hands it back as
    /// its default interface, IBTMediaService, whose IID this carries. Its default event source is reached through IBTMediaServiceEvents_Event.
    /// </summary>
    [ComImport, Guid("C8411EEA-F74C-4D9F-B367-688C0ED42AC1"), CoClass(typeof(CBTMediaServiceClass))]
    public interface CBTMediaService : IBTMediaService, IBTMediaServiceEvents_Event
    {
    }
}
