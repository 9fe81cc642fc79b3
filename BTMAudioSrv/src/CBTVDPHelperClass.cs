/*
 * A creatable COM class whose construction creates the COM object registered under its GUID. Both
 * methods have no managed body; the runtime forwards each call to that object.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names StartVDPSharing because it holds DispId 0, the default member for
    /// late-bound callers.
    /// </summary>
    [DefaultMember("StartVDPSharing"), ComImport, Guid("97742DEE-BC60-4155-9147-F572BDCE02D4"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable), ClassInterface(ClassInterfaceType.None)]
    public class CBTVDPHelperClass : IBTVDPHelper, CBTVDPHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        public virtual extern void StartVDPSharing([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void StopVDPSharing();
    }
}
