namespace BTMAudioSrv
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the VDP helper: "new CBTVDPHelper()" creates CBTVDPHelperClass through COM and hands it back as
    /// its default interface, IBTVDPHelper, whose IID this carries.
    /// </summary>
    [ComImport, Guid("A6A69A1D-2F7F-4896-8BFD-B762C12AFB7D"), CoClass(typeof(CBTVDPHelperClass))]
    public interface CBTVDPHelper : IBTVDPHelper
    {
    }
}
