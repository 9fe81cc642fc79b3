namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the media player control: "new CBTMediaPlayerCtl()" creates CBTMediaPlayerCtlClass through COM and hands it back as
    /// its default interface, IBTMediaPlayerCtl, whose IID this carries.
    /// </summary>
    [ComImport, Guid("FF28011D-BA79-4DF9-AB67-1091F33F7AC9"), CoClass(typeof(CBTMediaPlayerCtlClass))]
    public interface CBTMediaPlayerCtl : IBTMediaPlayerCtl
    {
    }
}
