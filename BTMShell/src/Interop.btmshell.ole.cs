/*
 * Declares managed views of native COM interfaces for URL binding callbacks, shell context menus,
 * OLE data transfer and drag and drop, enumerators, monikers, the running object table,
 * persistence and byte streams. Each one is imported with an IUnknown-based layout: its methods
 * fill the vtable slots after QueryInterface, AddRef and Release in the order written, and its
 * Guid attribute is the IID requested when a COM object is cast to it. The interfaces pass one
 * another around; for example, IDataObject hands out IEnumFORMATETC and IMoniker hands out
 * IEnumMoniker. Every method returns void, so a failing HRESULT surfaces as an exception and any
 * success code returns normally.
 */
namespace BTMShell {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives the notifications for one binding in a set order. OnStartBinding comes first, with
    /// the IBinding that controls the bind. The progress, data and object callbacks follow while
    /// the bind runs, and OnStopBinding comes last. A managed implementation that throws has the
    /// exception turned into a failing HRESULT for the native caller, and returning normally
    /// reports success.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("79EAC9C1-BAF9-11CE-8C82-00AA004BA90B")]
    public interface IBindStatusCallback {
        /// <summary>
        /// pib is the handle for this bind. Keep it to call Abort, Suspend or SetPriority later,
        /// and release it once OnStopBinding arrives. dwReserved carries no information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStartBinding(
            [System.Runtime.InteropServices.InAttribute()] uint dwReserved, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBinding pib);
        
        /// <summary>
        /// The value written to pnPriority is the priority requested for the bind. Once the bind
        /// has started, IBinding.SetPriority changes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPriority(
            out int pnPriority);
        
        /// <summary>
        /// reserved carries no data; the call only signals that resources are short. The callback
        /// can respond by aborting through the IBinding it received in OnStartBinding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLowResource(
            [System.Runtime.InteropServices.InAttribute()] uint reserved);
        
        /// <summary>
        /// ulProgress against ulProgressMax gives the fraction of work done, and ulStatusCode says
        /// which stage szStatusText describes. For a percentage, widen to ulong first: 512 of 2048
        /// gives 512 * 100 / 2048 = 25, but 50,000,000 * 100 exceeds uint.MaxValue (4,294,967,295)
        /// and would wrap in uint arithmetic. Check ulProgressMax for zero before dividing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgress(
            [System.Runtime.InteropServices.InAttribute()] uint ulProgress, 
            [System.Runtime.InteropServices.InAttribute()] uint ulProgressMax, 
            [System.Runtime.InteropServices.InAttribute()] uint ulStatusCode, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string szStatusText);
        
        /// <summary>
        /// Ends the notification sequence, so release anything kept from OnStartBinding here.
        /// hresult is marshaled as an error code and arrives as a plain int. A negative value has
        /// the severity bit set and marks a failed bind, with szError carrying its text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStopBinding(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int hresult, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string szError);
        
        /// <summary>
        /// The callee fills grfBINDF with flags for how to bind. Both structures are passed by
        /// reference in both directions, so the caller's values go in and the callee's values come
        /// back in the same struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetBindInfo(
            out uint grfBINDF, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref _tagRemBINDINFO pbindinfo, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref BTMShell.tagRemSTGMEDIUM pstgmed);
        
        /// <summary>
        /// grfBSCF marks whether this is the first, an intermediate or the last data notification,
        /// and dwSize counts the bytes available. The format and medium structures describe where
        /// to read that data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteOnDataAvailable(
            [System.Runtime.InteropServices.InAttribute()] uint grfBSCF, 
            [System.Runtime.InteropServices.InAttribute()] uint dwSize, 
            [System.Runtime.InteropServices.InAttribute()] ref BTMShell.tagRemFORMATETC pformatetc, 
            [System.Runtime.InteropServices.InAttribute()] ref BTMShell.tagRemSTGMEDIUM pstgmed);
        
        /// <summary>
        /// pUnk is the requested object and riid names the interface it was asked for. Cast pUnk to
        /// the matching managed interface to use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectAvailable(
            [System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
    }
    
    /// <summary>
    /// Controls a bind that is in progress. An instance reaches the callback through
    /// OnStartBinding, and its methods act on the bind it was handed out for.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("79EAC9C0-BAF9-11CE-8C82-00AA004BA90B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBinding {
        /// <summary>
        /// Cancels the bind this object controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Abort();
        
        /// <summary>
        /// Suspend pauses the bind, and a later Resume continues it, so the two are used as a pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Suspend();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Resume();
        
        /// <summary>
        /// nPriority replaces the priority the callback gave at the start; GetPriority reads back
        /// the value set here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPriority(
            [System.Runtime.InteropServices.InAttribute()] int nPriority);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPriority(
            out int pnPriority);
        
        /// <summary>
        /// Returns the protocol class, a result code and result text for the bind through out
        /// parameters. The marshaler copies the native string behind pszResult into a managed
        /// string and frees the native memory. dwReserved carries no information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetBindResult(
            out System.Guid pclsidProtocol, 
            out uint pdwResult, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string pszResult, 
            [System.Runtime.InteropServices.InAttribute()] uint dwReserved);
    }
    
    /// <summary>
    /// Lets a shell extension add items to a menu and run them. QueryContextMenu comes first and
    /// assigns command IDs. After that, InvokeCommand runs one item and GetCommandString describes
    /// one, and both identify the item by its offset from idCmdFirst.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("000214E4-0000-0000-C000-000000000046")]
    public interface IContextMenu {
        /// <summary>
        /// Items go into hmenu starting at position indexMenu, using command IDs from idCmdFirst
        /// through idCmdLast. For example, with idCmdFirst 100, an item given ID 102 is later
        /// addressed as offset 2. uFlags says which kind of menu is being built.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryContextMenu(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.wireHMENU")] ref _RemotableHandle hmenu, 
            [System.Runtime.InteropServices.InAttribute()] uint indexMenu, 
            [System.Runtime.InteropServices.InAttribute()] uint idCmdFirst, 
            [System.Runtime.InteropServices.InAttribute()] uint idCmdLast, 
            [System.Runtime.InteropServices.InAttribute()] uint uFlags);
        
        /// <summary>
        /// pici names the command, either by verb or by offset, and carries the window and display
        /// details needed to run it. It is passed by reference for input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InvokeCommand(
            [System.Runtime.InteropServices.InAttribute()] ref _CMINVOKECOMMANDINFO pici);
        
        /// <summary>
        /// Writes text for command offset idCmd into pszName, with uType selecting which text. Give
        /// pszName a Capacity of at least cchMax: the marshaler sizes the native buffer from the
        /// capacity, while cchMax tells the callee how much it may write. Because of the LPStr
        /// marshaling, the text comes back as ANSI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCommandString(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.UINT_PTR")] uint idCmd, 
            [System.Runtime.InteropServices.InAttribute()] uint uType, 
            [System.Runtime.InteropServices.InAttribute()] ref uint pReserved, 
            [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder pszName, 
            [System.Runtime.InteropServices.InAttribute()] uint cchMax);
    }
    
    /// <summary>
    /// Exposes data in one or more formats, each described by a format structure. A consumer checks
    /// a format with QueryGetData or walks EnumFormatEtc, then fetches the data with RemoteGetData.
    /// Change notifications are set up with DAdvise and torn down with DUnadvise, using the cookie
    /// DAdvise returned.
    /// </summary>
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0000010E-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataObject {
        /// <summary>
        /// pformatetcIn picks the format and medium wanted. pRemoteMedium is a raw pointer, so the
        /// runtime copies nothing: the caller supplies the memory it points at and reads the result
        /// from there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetData(
            [System.Runtime.InteropServices.InAttribute()] ref tagFORMATETC pformatetcIn, 
            [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.wireSTGMEDIUM")] System.IntPtr pRemoteMedium);

        /// <summary>
        /// Unlike RemoteGetData, the caller provides the storage inside the medium and the callee
        /// writes into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetDataHere(
            [System.Runtime.InteropServices.InAttribute()] ref tagFORMATETC pformatetc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.wireSTGMEDIUM")] System.IntPtr pRemoteMedium);

        /// <summary>
        /// Asks whether a RemoteGetData with the same pformatetc would succeed. A failing answer
        /// arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryGetData(
            [System.Runtime.InteropServices.InAttribute()] ref tagFORMATETC pformatetc);

        /// <summary>
        /// pformatetcOut receives a format the object treats as equivalent to pformatectIn. This
        /// lets a caller recognise two descriptions that yield the same data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCanonicalFormatEtc(
            [System.Runtime.InteropServices.InAttribute()] ref tagFORMATETC pformatectIn, 
            out tagFORMATETC pformatetcOut);

        /// <summary>
        /// fRelease is a BOOL. Nonzero hands ownership of the medium to the callee; zero leaves the
        /// caller responsible for freeing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSetData(
            [System.Runtime.InteropServices.InAttribute()] ref tagFORMATETC pformatetc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.wireFLAG_STGMEDIUM")] System.IntPtr pmedium, 
            [System.Runtime.InteropServices.InAttribute()] int fRelease);

        /// <summary>
        /// dwDirection chooses between the formats the object can give out and the formats it can
        /// accept. The enumerator comes back as a new object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumFormatEtc(
            [System.Runtime.InteropServices.InAttribute()] uint dwDirection, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumFORMATETC ppenumFormatEtc);

        /// <summary>
        /// pAdvSink is notified when the data described by pformatetc changes, and advf adjusts
        /// how. Keep pdwConnection, because it is the only handle DUnadvise accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DAdvise(
            [System.Runtime.InteropServices.InAttribute()] ref tagFORMATETC pformatetc, 
            [System.Runtime.InteropServices.InAttribute()] uint advf, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAdviseSink pAdvSink, 
            out uint pdwConnection);

        /// <summary>
        /// dwConnection must be a cookie that DAdvise returned on this same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DUnadvise(
            [System.Runtime.InteropServices.InAttribute()] uint dwConnection);

        /// <summary>
        /// Lists the advise connections made through DAdvise, with one STATDATA entry for each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumDAdvise(
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumSTATDATA ppenumAdvise);
    }
    
    /// <summary>
    /// Receives a drag over a window in a fixed order: DragEnter once, DragOver on each move, then
    /// either DragLeave or Drop, never both. Only DragEnter and Drop pass the data object. A target
    /// that decides effects in DragOver must therefore keep what it learned in DragEnter.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("00000122-0000-0000-C000-000000000046")]
    public interface IDropTarget {
        /// <summary>
        /// grfKeyState holds mouse-button and modifier-key bits, and pt is the pointer position in
        /// screen coordinates. On entry, pdwEffect holds the effects the source allows. On return,
        /// it must hold the effect the target would perform, or zero to refuse the drop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DragEnter(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] BTMShell.IDataObject pDataObj, 
            [System.Runtime.InteropServices.InAttribute()] uint grfKeyState, 
            [System.Runtime.InteropServices.InAttribute()] _POINTL pt, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pdwEffect);

        /// <summary>
        /// pdwEffect follows the same contract as in DragEnter. The call repeats at each pointer or
        /// key change, so the answer can switch, for example from copy to move when a modifier key
        /// changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DragOver(
            [System.Runtime.InteropServices.InAttribute()] uint grfKeyState, 
            [System.Runtime.InteropServices.InAttribute()] _POINTL pt, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pdwEffect);

        /// <summary>
        /// Ends the sequence without a drop, either because the pointer left the window or because
        /// the drag was cancelled. Release the data object kept from DragEnter here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DragLeave();

        /// <summary>
        /// Ends the sequence with a drop. Perform the transfer from pDataObj and set pdwEffect to
        /// the effect actually carried out. The source reads that value, for example to decide
        /// whether to delete its own copy after a move.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Drop(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataObject pDataObj, 
            [System.Runtime.InteropServices.InAttribute()] uint grfKeyState, 
            [System.Runtime.InteropServices.InAttribute()] _POINTL pt, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint pdwEffect);
    }
    
    /// <summary>
    /// Walks the formats an IDataObject reports. The enumerator keeps a current position:
    /// RemoteNext and Skip advance it, and Reset returns it to the start.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00000103-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFORMATETC {
        /// <summary>
        /// rgelt is a single structure, so request celt = 1. pceltFetched then reports 1 when an
        /// element was returned and 0 once the end is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext(
            [System.Runtime.InteropServices.InAttribute()] uint celt, 
            out tagFORMATETC rgelt, 
            out uint pceltFetched);

        /// <summary>
        /// Moves the position forward by celt without returning any elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip(
            [System.Runtime.InteropServices.InAttribute()] uint celt);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// Produces a second enumerator at the same position. Advancing one leaves the other where
        /// it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone(
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumFORMATETC ppenum);
    }
    
    /// <summary>
    /// Follows the same position-based protocol as IEnumFORMATETC but yields monikers. It is what
    /// IMoniker.Enum and IRunningObjectTable.EnumRunning return.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("00000102-0000-0000-C000-000000000046")]
    public interface IEnumMoniker {
        /// <summary>
        /// rgelt receives one moniker, so celt = 1 fits. The count in pceltFetched shows whether
        /// rgelt was filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext(
            [System.Runtime.InteropServices.InAttribute()] uint celt, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker rgelt, 
            out uint pceltFetched);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip(
            [System.Runtime.InteropServices.InAttribute()] uint celt);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone(
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenum);
    }
    
    /// <summary>
    /// Enumerates the advise connections of an IDataObject and is returned by EnumDAdvise. It
    /// follows the same RemoteNext, Skip, Reset and Clone protocol.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00000105-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSTATDATA {
        /// <summary>
        /// rgelt holds one entry, so celt = 1 matches it, and pceltFetched reports whether the
        /// entry was filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext(
            [System.Runtime.InteropServices.InAttribute()] uint celt, 
            out BTMShell.tagSTATDATA rgelt, 
            out uint pceltFetched);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip(
            [System.Runtime.InteropServices.InAttribute()] uint celt);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumSTATDATA ppenum);
    }
    
    /// <summary>
    /// Enumerates strings using the same position-based protocol as the other enumerators.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00000101-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumString {
        /// <summary>
        /// rgelt is one string. The marshaler copies the native text into a managed string and
        /// frees the native memory, and a pceltFetched of 0 signals the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext(
            [System.Runtime.InteropServices.InAttribute()] uint celt, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string rgelt, 
            out uint pceltFetched);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip(
            [System.Runtime.InteropServices.InAttribute()] uint celt);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumString ppenum);
    }
    
    /// <summary>
    /// Names an object so it can be found and bound later. It inherits IPersistStream, but managed
    /// COM interfaces do not carry base slots into the vtable. The five persistence methods are
    /// therefore declared again first, which keeps every later method in its native slot. Removing
    /// or reordering them shifts all later calls into the wrong slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0000000F-0000-0000-C000-000000000046")]
    public interface IMoniker : IPersistStream {
        /// <summary>
        /// Occupies the slot right after IUnknown, matching IPersist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(
            out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsDirty();
        
        /// <summary>
        /// Restores the moniker from pstm, reading the form that Save writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// Writes the moniker to pstm. A nonzero fClearDirty resets the state that IsDirty reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, 
            [System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        /// <summary>
        /// pcbSize is an upper bound on the bytes Save will write, which is useful for sizing a
        /// stream beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSizeMax(
            out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Finds or starts the named object and returns it as the interface riidResult. pbc carries
        /// the bind options and the objects shared across one bind operation. pmkToLeft is the
        /// moniker to the left when this one is part of a composite.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBindToObject(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, 
            [System.Runtime.InteropServices.InAttribute()] ref System.Guid riidResult, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppvResult);

        /// <summary>
        /// Works like RemoteBindToObject, but returns the object's storage, as the interface in
        /// riid, rather than the running object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteBindToStorage(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, 
            [System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppvObj);

        /// <summary>
        /// dwReduceHowFar limits how far the moniker is rewritten into a simpler equivalent.
        /// ppmkToLeft goes in and may come back replaced. ppmkReduced is the result, which may be
        /// this same moniker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reduce(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, 
            [System.Runtime.InteropServices.InAttribute()] uint dwReduceHowFar, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IMoniker ppmkToLeft, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkReduced);

        /// <summary>
        /// Appends pmkRight to form ppmkComposite. With fOnlyIfNotGeneric nonzero, a case that
        /// would need a generic composite fails, which arrives here as an exception, instead of
        /// building one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComposeWith(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkRight, 
            [System.Runtime.InteropServices.InAttribute()] int fOnlyIfNotGeneric, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkComposite);

        /// <summary>
        /// A nonzero fForward walks the parts of a composite from left to right, and zero walks
        /// them from right to left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Enum(
            [System.Runtime.InteropServices.InAttribute()] int fForward, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);

        /// <summary>
        /// Compares this moniker with pmkOtherMoniker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsEqual(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOtherMoniker);

        /// <summary>
        /// pdwHash lets monikers key a hash table. Monikers that IsEqual treats as equal must give
        /// equal values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hash(
            out uint pdwHash);

        /// <summary>
        /// pmkNewlyRunning lets the caller pass a moniker that was just added to the running object
        /// table, sparing a lookup when it matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsRunning(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkNewlyRunning);

        /// <summary>
        /// pFileTime receives the time of the object's last change, in FILETIME units of
        /// 100-nanosecond intervals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, 
            out _FILETIME pFileTime);

        /// <summary>
        /// ppmk is a moniker that cancels this one out when composed to its right.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Inverse([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmk);

        /// <summary>
        /// ppmkPrefix holds the leading part this moniker shares with pmkOther.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommonPrefixWith(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOther, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkPrefix);

        /// <summary>
        /// ppmkRelPath leads from this moniker to pmkOther, so composing this moniker with it gives
        /// a moniker for pmkOther.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RelativePathTo(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkOther, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkRelPath);

        /// <summary>
        /// Returns a readable name; the marshaler copies the native string into managed memory and
        /// frees the original. ParseDisplayName turns such a name back into a moniker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDisplayName(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppszDisplayName);

        /// <summary>
        /// pchEaten counts the characters of pszDisplayName that were consumed into ppmkOut. For
        /// example, if 12 characters of a 20-character name are parsed, 8 remain for the caller to
        /// pass on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParseDisplayName(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBindCtx pbc, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkToLeft, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszDisplayName, 
            out uint pchEaten, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker ppmkOut);

        /// <summary>
        /// pdwMksys receives a code identifying which built-in moniker class this is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsSystemMoniker(
            out uint pdwMksys);
    }
    
    /// <summary>
    /// Base of the persistence interfaces. Its single method yields the class ID of the object's
    /// implementation.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0000010C-0000-0000-C000-000000000046")]
    public interface IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(
            out System.Guid pClassID);
    }
    
    /// <summary>
    /// Saves and loads an object through an IStream. As with IMoniker, the base method GetClassID
    /// is declared again first, because managed COM interfaces do not inherit vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("00000109-0000-0000-C000-000000000046")]
    public interface IPersistStream : BTMShell.IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(
            out System.Guid pClassID);
        
        /// <summary>
        /// Reports whether the object has changed since its last Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsDirty();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a BOOL. Nonzero clears the dirty state after writing; zero leaves it set,
        /// as when saving a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, 
            [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSizeMax(
            out BTMShell._ULARGE_INTEGER pcbSize);
    }
    
    /// <summary>
    /// Maps monikers to running objects. Register returns a cookie that Revoke and NoteChangeTime
    /// take, so the cookie must be kept for as long as the entry should stay listed.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("00000010-0000-0000-C000-000000000046")]
    public interface IRunningObjectTable {
        /// <summary>
        /// grfFlags controls how the table holds punkObject. pdwRegister is the cookie for later
        /// Revoke and NoteChangeTime calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register(
            [System.Runtime.InteropServices.InAttribute()] uint grfFlags, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkObject, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, 
            out uint pdwRegister);

        /// <summary>
        /// Each Register needs one matching Revoke with its cookie, after which that cookie no
        /// longer refers to an entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revoke(
            [System.Runtime.InteropServices.InAttribute()] uint dwRegister);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsRunning(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName);

        /// <summary>
        /// Looks up pmkObjectName and returns the registered object. A name that is not in the
        /// table arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetObject(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppunkObject);
        
        /// <summary>
        /// Records pFileTime for the entry named by the cookie. GetTimeOfLastChange later reports
        /// this time for the entry's moniker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NoteChangeTime(
            [System.Runtime.InteropServices.InAttribute()] uint dwRegister, 
            [System.Runtime.InteropServices.InAttribute()] ref _FILETIME pFileTime);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmkObjectName, 
            out _FILETIME pFileTime);
        
        /// <summary>
        /// Returns an IEnumMoniker over the names currently registered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumRunning(
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);
    }
    
    /// <summary>
    /// A minimal byte stream. Its two methods take the slots right after IUnknown, read first and
    /// then write, matching the native order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    public interface ISequentialStream 
    {
    	/// <summary>
    	/// pv is a single byte passed by reference, and cb says how many bytes the callee may write
    	/// starting at that address. With cb = 1, pv receives the byte and pcbRead is 1, or 0 at
    	/// the end of the stream.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    	void RemoteRead(
    		[System.Runtime.InteropServices.OutAttribute] out byte pv, 
    		[System.Runtime.InteropServices.InAttribute()] uint cb,
            [System.Runtime.InteropServices.OutAttribute] out uint pcbRead);
    	
    	/// <summary>
    	/// The callee reads cb bytes starting at pv and reports in pcbWritten how many it took. A
    	/// count below cb means the rest still needs to be written.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    	void RemoteWrite(
    		[System.Runtime.InteropServices.InAttribute] ref byte pv, 
    		[System.Runtime.InteropServices.InAttribute()] uint cb,
            [System.Runtime.InteropServices.OutAttribute] out uint pcbWritten);
    }
}
