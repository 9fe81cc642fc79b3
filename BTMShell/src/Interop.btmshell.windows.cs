/*
 * Declares, for COM interop, the Windows interfaces that the shell library's coclass interfaces
 * build on, and the structures their methods pass. Each interface is IUnknown-based, so its
 * methods are called through the vtable in the order written. Moving, adding or removing a method
 * shifts every later slot and calls the wrong native function. Sequential layout puts each
 * structure's fields in memory in the order listed, so field order matters the same way.
 */
namespace BTMShell
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Windows stream interface. It derives from ISequentialStream and, as IMoniker does with its
    /// base, redeclares the two base methods first, because COM interop lays out only the members
    /// declared here: the vtable order below is the Windows order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000000C-0000-0000-C000-000000000046")]
    public interface IStream : ISequentialStream
    {
        /// <summary>
        /// pv is declared as one byte, so the callee receives that byte's address and may fill cb
        /// bytes from there. pcbRead reports how many it wrote, which is fewer than cb at the end
        /// of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dwOrigin counts from the start (0), the current position (1) or the end (2). dlibMove is
        /// signed, so moving -10 from the end lands ten bytes before it, and the resulting offset
        /// from the start comes back in plibNewPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Copies up to cb bytes from this stream's position into pstm, advancing both. pcbRead and
        /// pcbWritten report the counts actually moved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// With grfStatFlag 0 the callee fills pwcsName, which the marshaler copies into a managed
        /// string. With 1 the name is skipped and stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        /// <summary>
        /// The clone reads the same bytes but keeps its own seek position, starting where this one
        /// stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214E5-0000-0000-C000-000000000046")]
    public interface IShellIcon
    {
        /// <summary>
        /// pidl travels in its wire form, a byte count followed by the bytes. pIconIndex is an
        /// index into the system image list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIconOf([ComAliasName("BTMShell.wirePIDL"), In] ref _BYTE_BLOB pidl, [In] uint Flags, out int pIconIndex);
    }

    /// <summary>
    /// Windows shell item, in its vtable order. The items it takes and returns are the file
    /// transfer shell items of this library.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE")]
    public interface IShellItem
    {
        /// <summary>
        /// ppv is a raw interface pointer of type riid, not marshaled to an object, so the caller
        /// owns that reference and must release it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BindToHandler([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In] ref Guid bhid, [In] ref Guid riid, out IntPtr ppv);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParent([MarshalAs(UnmanagedType.Interface)] out CBTFTPShellItem ppsi);
        /// <summary>
        /// The callee allocates the name with the COM task allocator; the marshaler copies it into
        /// a string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayName([In] tagSIGDN sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAttributes([In] uint sfgaoMask, out uint psfgaoAttribs);
        /// <summary>
        /// piOrder is 0 when both refer to the same item, and negative or positive to order them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Compare([In, MarshalAs(UnmanagedType.Interface)] CBTFTPShellItem psi, [In] uint hint, out int piOrder);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214E9-0000-0000-C000-000000000046")]
    public interface IShellPropSheetExt
    {
        /// <summary>
        /// The extension calls pfnAddPage once per page it adds, passing lParam back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPages([In, ComAliasName("BTMShell.LONG_PTR")] int pfnAddPage, [In, ComAliasName("BTMShell.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePage([In] uint uPageID, [In, ComAliasName("BTMShell.LONG_PTR")] int pfnReplaceWith, [In, ComAliasName("BTMShell.LONG_PTR")] int lParam);
    }

    /// <summary>
    /// The Windows structures the interfaces pass, with the fields in the Windows SDK's order. A
    /// pointer member becomes IntPtr, and a trailing variable-length array keeps only its first
    /// element, both marked ComConversionLoss.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _LARGE_INTEGER
    {
        /// <summary>
        /// The Windows union also offers low and high 32-bit halves; only the 64-bit view is kept,
        /// which has the same size.
        /// </summary>
        public long QuadPart;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _FILETIME
    {
        /// <summary>
        /// Two halves of one 64-bit count of 100-nanosecond intervals since 1601 UTC. High 1 and
        /// low 0 give 4294967296 intervals, about 429.5 seconds.
        /// </summary>
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _POINTL
    {
        public int x;
        public int y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSTATSTG
    {
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        public _ULARGE_INTEGER cbSize;
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagFORMATETC
    {
        public ushort cfFormat;
        [ComConversionLoss]
        public IntPtr ptd;
        public uint dwAspect;
        /// <summary>
        /// -1 asks for all of the data rather than one piece of it.
        /// </summary>
        public int lindex;
        public uint tymed;
    }

    /// <summary>
    /// The wire form of the format description, with the target device pointer carried as a 32-bit
    /// value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct tagRemFORMATETC
    {
        public uint cfFormat;
        public uint ptd;
        public uint dwAspect;
        public int lindex;
        public uint tymed;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagRemSTGMEDIUM
    {
        public uint tymed;
        public uint dwHandleType;
        public uint pData;
        public uint pUnkForRelease;
        public uint cbData;
        /// <summary>
        /// Only the first of the cbData bytes is declared; the rest follow it in memory.
        /// </summary>
        [ComConversionLoss]
        public byte data;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _REMSECURITY_ATTRIBUTES
    {
        public uint nLength;
        public uint lpSecurityDescriptor;
        public int bInheritHandle;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _tagRemBINDINFO
    {
        public uint cbSize;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string szExtraInfo;
        public uint grfBindInfoF;
        public uint dwBindVerb;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string szCustomVerb;
        public uint cbstgmedData;
        public uint dwOptions;
        public uint dwOptionsFlags;
        public uint dwCodePage;
        public _REMSECURITY_ATTRIBUTES securityAttributes;
        public Guid iid;
        [MarshalAs(UnmanagedType.IUnknown)]
        public object pUnk;
        public uint dwReserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagBIND_OPTS2
    {
        public uint cbStruct;
        public uint grfFlags;
        public uint grfMode;
        public uint dwTickCountDeadline;
        public uint dwTrackFlags;
        public uint dwClassContext;
        public uint locale;
        [ComConversionLoss]
        public IntPtr pServerInfo;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSTATDATA
    {
        public tagFORMATETC formatetc;
        public uint advf;
        [MarshalAs(UnmanagedType.Interface)]
        public IAdviseSink pAdvSink;
        public uint dwConnection;
    }

    /// <summary>
    /// The handle union of a remotable handle: an in-process handle or a remote one, in the same
    /// four bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0)]
        public int hRemote;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _RemotableHandle
    {
        /// <summary>
        /// fContext says which member of u holds the handle; reading the other gives the same bits
        /// under the wrong meaning.
        /// </summary>
        public int fContext;
        public __MIDL_IWinTypes_0009 u;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _CMINVOKECOMMANDINFO
    {
        /// <summary>
        /// Must hold the structure's own size in bytes before the callee reads it.
        /// </summary>
        public uint cbSize;
        public uint fMask;
        [ComConversionLoss]
        public IntPtr hwnd;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpVerb;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpParameters;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpDirectory;
        public int nShow;
        public uint dwHotKey;
        [ComConversionLoss]
        public IntPtr hIcon;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _BYTE_BLOB
    {
        /// <summary>
        /// Counts the bytes in abData, of which only the first is declared here.
        /// </summary>
        public uint clSize;
        [ComConversionLoss]
        public byte abData;
    }

    /// <summary>
    /// How IShellItem.GetDisplayName names an item, with the Windows values.
    /// </summary>
    public enum tagSIGDN : uint
    {
        SIGDN_NORMALDISPLAY = 0x00000000,
        /// <summary>
        /// The underlying type is uint because every value except SIGDN_NORMALDISPLAY has the top
        /// bit set and would not fit in int.
        /// </summary>
        SIGDN_PARENTRELATIVEPARSING = 0x80018001,
        SIGDN_DESKTOPABSOLUTEPARSING = 0x80028000,
        SIGDN_PARENTRELATIVEEDITING = 0x80031001,
        SIGDN_DESKTOPABSOLUTEEDITING = 0x8004C000,
        SIGDN_FILESYSPATH = 0x80058000,
        SIGDN_URL = 0x80068000,
        SIGDN_PARENTRELATIVEFORADDRESSBAR = 0x8007C001,
        SIGDN_PARENTRELATIVE = 0x80080001,
        SIGDN_PARENTRELATIVEFORUI = 0x80094001
    }
}
