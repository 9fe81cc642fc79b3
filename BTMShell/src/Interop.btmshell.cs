/*
 * Declares managed wrappers for COM classes, each marked ComImport with a CLSID in its Guid
 * attribute, so constructing one with new makes the runtime create the COM object and wrap it.
 * Every extern member has no managed body: the runtime forwards the call through the interface the
 * class implements and converts the arguments and results according to the marshalling attributes,
 * such as BSTR strings, VARIANT objects and interface pointers. The classes hold no managed state;
 * all state lives in the wrapped COM object. Unless a signature opts out, a failing HRESULT comes
 * back as a managed exception. Some members return interfaces whose objects are used as streams or
 * as collections you can enumerate.
 */
namespace BTMShell
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so late-bound callers reach
    /// these members through the implemented interfaces. The TypeLibType flags mark the class as
    /// creatable and aggregatable. The DispId on each member is the number IDispatch callers bind
    /// to, so changing one breaks late-bound clients even if the name stays.
    /// </summary>
    [ComImport, Guid("527D1CBB-96BF-4C11-B475-6DD87676EA6D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CBTFTPClientClass : IBTFTPClient, CBTFTPClient
    {
        /// <summary>
        /// Takes no arguments. A failing HRESULT from the object surfaces here as an exception, not
        /// as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void CancelReceiveData();
        /// <summary>
        /// The marshaller allocates a BSTR copy of path for the duration of the call and frees it
        /// afterwards, and a null string goes across as a null BSTR.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cd([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The reference
        /// it holds is released when the wrapper is finalized or passed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStream DownloadFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// With no MarshalAs, the object array is marshalled as a SAFEARRAY of VARIANT, and each
        /// element is converted according to its runtime type. The byte and the two uint values go
        /// by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Connect([In] object[] saDeviceAddress, [In] byte byteSCN, [In] uint ulPSM, [In] uint eTransport);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disconnect();
        /// <summary>
        /// In a COM interop signature a bool without MarshalAs is marshalled as VARIANT_BOOL, so
        /// true crosses as -1 and false as 0.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisconnectEx([In] bool forced);
        /// <summary>
        /// The destination comes before the source, so swapping the arguments at a call site
        /// silently reverses the operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.BStr)] string dst, [In, MarshalAs(UnmanagedType.BStr)] string src);
        /// <summary>
        /// Uses the same dst-then-src argument order as Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string dst, [In, MarshalAs(UnmanagedType.BStr)] string src);
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaller. A
        /// null BSTR comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pwd();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rm([In, MarshalAs(UnmanagedType.BStr)] string folderName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void MkDir([In, MarshalAs(UnmanagedType.BStr)] string folderName);
        /// <summary>
        /// Returns the folder collection interface. The collection class below exposes
        /// GetEnumerator, so callers can walk its entries with foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CBTFTPFolderCollection LsChild([In, MarshalAs(UnmanagedType.BStr)] string folderName);
        /// <summary>
        /// The same folder argument as LsChild, but the result comes back as a stream interface
        /// instead of a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStream LsChildInStream([In, MarshalAs(UnmanagedType.BStr)] string folderName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern CBTFTPFolderCollection Ls();
        /// <summary>
        /// 0x11 is dispatch ID 17. It fits between DisconnectEx at 15 and LsChild at 18; the IDs
        /// used in this class run from 1 to 20 with 3, 4 and 16 absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStream LsInStream();
        /// <summary>
        /// bits goes across as a single unsigned byte by value, so only values from 0 to 255 can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void SetPath([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In] byte bits);
        /// <summary>
        /// FileSize is a 64-bit unsigned value, so sizes above 4 GB fit in this parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStream UploadFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] ulong FileSize);
    }

    /// <summary>
    /// Wraps a COM object exposed only through IContextMenu. None of its methods carries a DispId.
    /// </summary>
    [ComImport, Guid("2FCCC6EF-938E-49E3-B56F-BB6FDADC963F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CBTFTPContextMenuClass : IContextMenu, CBTFTPContextMenu
    {
        /// <summary>
        /// pszName is an LPStr marshalled as an Out StringBuilder: the native buffer takes its
        /// capacity, which must be at least cchMax, and the callee's text is copied back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCommandString([In, ComAliasName("BTMShell.UINT_PTR")] uint idCmd, [In] uint uType, [In] ref uint pReserved, [MarshalAs(UnmanagedType.LPStr), Out] System.Text.StringBuilder pszName, [In] uint cchMax);
        /// <summary>
        /// pici is passed by reference, so the callee receives a pointer to the caller's structure
        /// and not a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InvokeCommand([In] ref _CMINVOKECOMMANDINFO pici);
        /// <summary>
        /// ComAliasName only records the type-library alias and does not change marshalling; the
        /// handle structure is passed by pointer. idCmdFirst and idCmdLast bound the command
        /// identifiers the callee may assign.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryContextMenu([ComAliasName("BTMShell.wireHMENU"), In] ref _RemotableHandle hmenu, [In] uint indexMenu, [In] uint idCmdFirst, [In] uint idCmdLast, [In] uint uFlags);
    }

    /// <summary>
    /// ComSourceInterfaces takes a list of event interface names, each ended by a null, with the
    /// list ended by a second null; here it names one source interface. Its events are exposed
    /// through the OnProgress event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("BTMShell.IBTFTPDownloadStreamEvents\0\0"), Guid("7ADD6671-712F-4129-85C1-CAA6CD0E86A0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CBTFTPDownloadStreamClass : IStream, CBTFTPDownloadStream, IBTFTPDownloadStreamEvents_Event
    {
        /// <summary>
        /// The clone is returned as a new runtime callable wrapper around the interface pointer the
        /// callee hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteCopyTo([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// pcbRead reports how many bytes the stream actually produced, which can be fewer than the
        /// cb requested, for example at the end of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        /// <summary>
        /// The move is a signed 64-bit structure and the resulting position an unsigned one.
        /// dwOrigin takes the IStream seek origins: 0 for the start, 1 for the current position and
        /// 2 for the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        /// <summary>
        /// pcbWritten reports the bytes actually accepted, which callers should check against cb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Revert();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSize([In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// grfStatFlag chooses whether the callee fills in the name field of the returned STATSTG
        /// structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// Declared extern with no accessor bodies; the runtime connects added handlers to the
        /// source interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IBTFTPDownloadStreamEvents_OnProgressEventHandler OnProgress;
    }

    /// <summary>
    /// Wraps a COM object exposed through IDropTarget, whose four methods are called during a
    /// drag-and-drop operation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("78833712-62C2-46C6-A4C9-39BDB48DEFD8")]
    public class CBTFTPDropTargetClass : IDropTarget, CBTFTPDropTarget
    {
        /// <summary>
        /// pdwEffect is in/out: the caller passes the effects it allows and the callee writes back
        /// the effect it would apply. pt is passed by value as a _POINTL structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DragEnter([In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObj, [In] uint grfKeyState, [In] _POINTL pt, [In, Out] ref uint pdwEffect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DragLeave();
        /// <summary>
        /// Takes the same in/out pdwEffect and point parameters as DragEnter, without the data
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DragOver([In] uint grfKeyState, [In] _POINTL pt, [In, Out] ref uint pdwEffect);
        /// <summary>
        /// The data object arrives again here, and the effect written back to pdwEffect is the one
        /// finally applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Drop([In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObj, [In] uint grfKeyState, [In] _POINTL pt, [In, Out] ref uint pdwEffect);
    }

    /// <summary>
    /// Implements IEnumerable through the DISPID_NEWENUM member, so a foreach over an instance is
    /// served by the COM object's enumerator.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable), Guid("689ED967-CF84-4A28-825A-0CF8B9D93880"), ComImport]
    public class CBTFTPFolderCollectionClass : IBTFTPFolderCollection, CBTFTPFolderCollection, IEnumerable
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so any value
        /// convertible to a VARIANT can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Marshals Item as a VARIANT in the same way as AddItem; any difference between the two
        /// lies in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void AddItemNoAddRef([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Clear();
        /// <summary>
        /// Dispatch ID -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT
        /// as an IEnumerator, and each element comes back as a VARIANT converted to a managed
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E29BC827-175A-4135-8385-40DEBFF9525E"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CBTFTPShellIconClass : IShellIcon, CBTFTPShellIcon
    {
        /// <summary>
        /// pidl is passed by pointer as a byte blob under the wirePIDL alias, and the callee writes
        /// the icon index to pIconIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetIconOf([ComAliasName("BTMShell.wirePIDL"), In] ref _BYTE_BLOB pidl, [In] uint Flags, out int pIconIndex);
    }

    /// <summary>
    /// Wraps a COM object exposed through IShellItem, which the class table marks as creatable and
    /// aggregatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable), Guid("F2CD893C-6F91-4911-B06B-BA557DBAFC7B"), ComImport]
    public class CBTFTPShellItemClass : IShellItem, CBTFTPShellItem
    {
        /// <summary>
        /// bhid and riid go across as pointers to GUIDs. ppv comes back as a raw pointer with no
        /// wrapper owning it, so the caller must convert it, for example with
        /// Marshal.GetObjectForIUnknown, and release the reference with Marshal.Release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BindToHandler([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In] ref Guid bhid, [In] ref Guid riid, out IntPtr ppv);
        /// <summary>
        /// piOrder is zero when the two items compare equal under the given hint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Compare([In, MarshalAs(UnmanagedType.Interface)] CBTFTPShellItem psi, [In] uint hint, out int piOrder);
        /// <summary>
        /// sfgaoMask selects which attribute bits the callee reports, and psfgaoAttribs holds the
        /// requested bits that are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAttributes([In] uint sfgaoMask, out uint psfgaoAttribs);
        /// <summary>
        /// The callee allocates the name buffer; the marshaller copies it into a managed string and
        /// frees it with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDisplayName([In] tagSIGDN sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);
        /// <summary>
        /// The parent comes back as a new wrapper, and no wrapper already held by the caller is
        /// updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetParent([MarshalAs(UnmanagedType.Interface)] out CBTFTPShellItem ppsi);
    }

    /// <summary>
    /// Exposes the same IStream members as the download stream class, but declares no event source
    /// interface and no OnProgress event.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7C73B67B-E6E8-426A-813D-6FBAAC29387B"), ClassInterface(ClassInterfaceType.None)]
    public class CBTFTPUploadStreamClass : IStream, CBTFTPUploadStream
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// pcbRead and pcbWritten can differ if the target stream accepts fewer bytes than were
        /// read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// pcbRead can be less than cb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        /// <summary>
        /// Compare pcbWritten with cb to detect a short write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Revert();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSize([In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// As in the download stream, grfStatFlag decides whether the name field is filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
    }

    /// <summary>
    /// Wraps a creatable, aggregatable COM object through IBTMAPClient. Its members carry dispatch
    /// IDs 1, 2 and 5 through 14.
    /// </summary>
    [ComImport, Guid("BF90E0A5-38A1-4D69-90EA-360D0F297704"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    public class CBTMAPClientClass : IBTMAPClient, CBTMAPClient
    {

        /// <summary>
        /// Takes only the address array, marshalled as a SAFEARRAY of VARIANT, with none of the
        /// extra arguments of the FTP client's Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Connect([In] object[] saDeviceAddress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Disconnect();
        /// <summary>
        /// on is a 32-bit integer, not a bool, so it crosses unchanged and is not converted to
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void SetNotificationRegistration([In] int on);
        /// <summary>
        /// The enum crosses by value as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void SetFolder([In, MarshalAs(UnmanagedType.BStr)] string path, [In] MAP_CLIENT_FOLDER_ACTION Flags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFolderListing();
        /// <summary>
        /// Besides the returned listing string, three out parameters come back. mseTime is a BSTR
        /// that the marshaller copies and frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetMessagesListing([In, MarshalAs(UnmanagedType.BStr)] string folder, out int newMessages, [MarshalAs(UnmanagedType.BStr)] out string mseTime, out ushort messageListingSize);
        /// <summary>
        /// The four ref string filters are marked In only, so they are sent as BSTRs and changes
        /// made by the callee are not copied back to the caller's variables.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetMessagesListingEx([In, MarshalAs(UnmanagedType.BStr)] string folder, [In] uint parametersToUse, [In] ushort maxListCount, [In] ushort listStartOffset, [In] byte subjectLength, [In] uint parametersMask, [In] MAP_CLIENT_FILTER_MESSAGE_TYPE filterMessageType, [In, MarshalAs(UnmanagedType.BStr)] ref string filterPeriodBegin, [In, MarshalAs(UnmanagedType.BStr)] ref string filterPeriodEnd, [In] MAP_CLIENT_FILTER_READ_STATUS filterReadStatus, [In, MarshalAs(UnmanagedType.BStr)] ref string filterRecipient, [In, MarshalAs(UnmanagedType.BStr)] ref string filterOriginator, [In] MAP_CLIENT_FILTER_PRIORITY filterPriority, out int newMessages, [MarshalAs(UnmanagedType.BStr)] out string mseTime, out ushort messageListingSize);
        /// <summary>
        /// deliverAttachments and deliverAsUTF8 are plain 32-bit integers passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessage([In, MarshalAs(UnmanagedType.BStr)] string messageHandle, [In] int deliverAttachments, [In] int deliverAsUTF8);
        /// <summary>
        /// read is a 32-bit integer flag passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void SetReadStatus([In, MarshalAs(UnmanagedType.BStr)] string messageHandle, [In] int read);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void SetDeletedStatus([In, MarshalAs(UnmanagedType.BStr)] string messageHandle, [In] int deleted);
        /// <summary>
        /// The three integer flags go by value, and the handle is returned through an out BSTR that
        /// the marshaller converts to a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void PushMessage([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In] int transcodeToUTF8, [In] int transparent, [In] int retry, [In, MarshalAs(UnmanagedType.BStr)] string Message, [MarshalAs(UnmanagedType.BStr)] out string handle);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateInbox();
    }
}
