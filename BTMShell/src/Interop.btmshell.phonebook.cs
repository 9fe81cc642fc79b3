/*
 * Declares COM interop types whose methods have no managed bodies: each extern member is forwarded
 * by the runtime to a native COM object, which holds all state. Creatable classes are instantiated
 * from their class GUID, and the interfaces declare the calls made on them. Device addresses
 * travel as a SAFEARRAY of VARIANTs together with a byte channel number. Bulk data such as
 * phonebook contents, print jobs and images moves through returned IStream objects that the caller
 * reads or writes. Events reach managed handlers through connection points named in
 * ComSourceInterfaces, or through pure dispinterfaces such as the battery status one.
 */
namespace BTMShell {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this class with new makes the runtime create the native object registered under
    /// this GUID. ClassInterfaceType.None means callers reach it only through the interfaces it
    /// lists. ComSourceInterfaces names the outgoing event interface as a null-separated list ended
    /// by two null characters, so keep that terminator if another source interface is added.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2A8BBFB0-2ADC-4DDC-BCBB-F694A6192905")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BTMShell.IBTPBAPClientEvents\x00\x00")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    public class CBTPBAPClientClass : IBTPBAPClient, CBTPBAPClient, IBTPBAPClientEvents_Event {
        
        /// <summary>
        /// RemoteDeviceAddress is marshaled as a SAFEARRAY of VARIANTs and the channel as a single
        /// byte (0 to 255). Late-bound callers find this method by DispId 1, so the id must stay
        /// equal to the one the native object uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber);
        
        /// <summary>
        /// Takes no arguments, so what it tears down is whatever connection the native object holds
        /// from an earlier Connect on the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Returns an interface pointer rather than a byte array, so the caller pulls the phonebook
        /// data by reading the returned stream. The DispIds here run 1, 2, 5, 6, 8, and each one
        /// has to match the native object rather than be renumbered into a sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IStream BackupPhonebook();
        
        /// <summary>
        /// RestoreSize is an unsigned 32-bit count, so a size declared up front can be at most
        /// 4294967295 bytes. The returned stream is the object the caller works with for the
        /// restore data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IStream RestorePhonebook([System.Runtime.InteropServices.InAttribute()] uint RestoreSize);
        
        /// <summary>
        /// The file-info argument is marshaled as a COM interface pointer to the native object, not
        /// as a managed copy, so the native side sees the same instance the caller holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RaisePBAPFileInfoChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
        
        /// <summary>
        /// Adding or removing a handler attaches or detaches a sink on the connection point of the
        /// source interface declared on the class. A handler stays registered, and keeps the sink
        /// alive, until it is removed.
        /// </summary>
        public virtual extern event IBTPBAPClientEvents_PBAPFileInfoChangedEventHandler PBAPFileInfoChanged;
    }
    
    /// <summary>
    /// Another creatable wrapper, with the same GUID-based creation and no class interface. It
    /// implements both the OBEX file-info interface and the PBAP one, so one native instance serves
    /// both views.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("92E24120-795F-477F-B7DE-33481058E236")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    public class CBTPBAPFileInfoClass : IBTOBEXFileInfo, CBTPBAPFileInfo {
        
        /// <summary>
        /// Dispatched by DispId 9 with no arguments. Any effect it has depends on state kept inside
        /// the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
    }

        /// <summary>
        /// FCanCreate alone, without the FAggregatable that the PBAP and helper classes here
        /// carry.
        /// </summary>
        [System.Runtime.InteropServices.ComImportAttribute()]
        [System.Runtime.InteropServices.GuidAttribute("D0AA1BE9-4FDA-4881-9879-684861FF0451")]
        [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
        public class CBTPhonebookBackupStreamClass : IStream, CBTPhonebookBackupStream {
            
            /// <summary>
            /// cb is the number of bytes requested and pcbRead reports how many arrived. Under
            /// IStream rules a count below cb, such as 40 of 100, means the end of the stream was
            /// reached rather than an error.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteRead([System.Runtime.InteropServices.OutAttribute()] out byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, [System.Runtime.InteropServices.OutAttribute()] out uint pcbRead);
            
            /// <summary>
            /// pcbWritten can come back lower than cb, so a caller writing a buffer must compare
            /// the two counts before treating the data as stored.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteWrite([System.Runtime.InteropServices.InAttribute()] ref byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, [System.Runtime.InteropServices.OutAttribute()] out uint pcbWritten);
            
            /// <summary>
            /// dlibMove is a signed 64-bit offset applied from dwOrigin, where 0 is the start, 1
            /// the current position and 2 the end. For example, a move of -10 from the end of a
            /// 100-byte stream leaves the position at 90, which is returned in plibNewPosition.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteSeek([System.Runtime.InteropServices.InAttribute()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.InAttribute()] uint dwOrigin, [System.Runtime.InteropServices.OutAttribute()] out _ULARGE_INTEGER plibNewPosition);
            
            /// <summary>
            /// The size is an unsigned 64-bit value. Setting it below the current length cuts off
            /// the bytes past the new end.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void SetSize([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libNewSize);
            
            /// <summary>
            /// Copies up to cb bytes from the current position into pstm. The read and written
            /// totals are reported separately because the target may accept fewer bytes than were
            /// read.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.OutAttribute()] out _ULARGE_INTEGER pcbRead, [System.Runtime.InteropServices.OutAttribute()] out _ULARGE_INTEGER pcbWritten);
            
            /// <summary>
            /// grfCommitFlags takes the standard STGC values, with 0 for a default commit. Streams
            /// that do not buffer changes may treat the call as having nothing to do.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Commit([System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);
            
            /// <summary>
            /// Discards changes made since the last Commit, for streams opened in transacted mode.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Revert();
            
            /// <summary>
            /// The region is given by a 64-bit offset and length plus a lock type. The same three
            /// values have to be passed to UnlockRegion later for the lock to be released.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void LockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
            
            /// <summary>
            /// Must match an earlier LockRegion exactly in offset, length and lock type, or the
            /// lock is not found.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void UnlockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
            
            /// <summary>
            /// With grfStatFlag 0 the returned structure includes the stream name allocated for the
            /// caller. With 1 the name is left out, which avoids that allocation when only sizes or
            /// times are needed.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Stat([System.Runtime.InteropServices.OutAttribute()] out tagSTATSTG pstatstg, [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);
            
            /// <summary>
            /// The clone reads the same bytes but keeps its own seek position, so moving one stream
            /// does not move the other.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Clone([System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        }

        /// <summary>
        /// Same shape as the backup stream class, with a different class GUID and FCanCreate alone,
        /// so the IStream rules on counts, seek origins and locking noted there apply here as well.
        /// </summary>
        [System.Runtime.InteropServices.ComImportAttribute()]
        [System.Runtime.InteropServices.GuidAttribute("C065DD25-FAAA-4858-A87F-A23FB176A344")]
        [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
        public class CBTPhonebookRestoreStreamClass : IStream, CBTPhonebookRestoreStream {
            
            /// <summary>
            /// As with the backup stream, a pcbRead below cb signals the end of the data.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteRead([System.Runtime.InteropServices.OutAttribute()] out byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, [System.Runtime.InteropServices.OutAttribute()] out uint pcbRead);
            
            /// <summary>
            /// Check pcbWritten against cb after each call, since the stream may accept only part
            /// of the buffer.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteWrite([System.Runtime.InteropServices.InAttribute()] ref byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, [System.Runtime.InteropServices.OutAttribute()] out uint pcbWritten);
            
            /// <summary>
            /// Seek origin 0, 1 or 2 selects start, current or end. The new absolute position comes
            /// back unsigned in plibNewPosition.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteSeek([System.Runtime.InteropServices.InAttribute()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.InAttribute()] uint dwOrigin, [System.Runtime.InteropServices.OutAttribute()] out _ULARGE_INTEGER plibNewPosition);
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void SetSize([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libNewSize);
            
            /// <summary>
            /// Read and write totals are returned separately and can differ when the target stream
            /// accepts fewer bytes.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.OutAttribute()] out _ULARGE_INTEGER pcbRead, [System.Runtime.InteropServices.OutAttribute()] out _ULARGE_INTEGER pcbWritten);
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Commit([System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Revert();
            
            /// <summary>
            /// Unlocking later requires exactly the same offset, length and lock type.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void LockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void UnlockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
            
            /// <summary>
            /// Passing 1 skips returning the stream name, and passing 0 includes it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Stat([System.Runtime.InteropServices.OutAttribute()] out tagSTATSTG pstatstg, [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);
            
            /// <summary>
            /// The returned stream shares content with this one but has its own independent seek
            /// position.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void Clone([System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        }

    /// <summary>
    /// Creatable and aggregatable wrapper whose single method is dispatched by DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3E1B71FB-E22D-45E0-A441-801089CF8548")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    public class CBTRunDllHelperClass : IBTRunDllHelper, CBTRunDllHelper {
        
        /// <summary>
        /// The address is passed as a SAFEARRAY of VARIANTs with no channel byte, unlike the
        /// connect-style calls elsewhere in this namespace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartVDPPlayer([System.Runtime.InteropServices.InAttribute()] object[] pAddress);
    }

    /// <summary>
    /// Groups several start calls that share the same device-addressing arguments. Each call
    /// forwards directly to the native object, and no managed state links one call to another.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F58BA41A-4E86-4005-8408-E57EE951C1E7")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    public class CBTSyncHelperClass : IBTSyncHelper, CBTSyncHelper {
        
        /// <summary>
        /// Name is marshaled as a BSTR, and the address and byte channel follow the same convention
        /// as Connect. DispIds 1 to 3 share this parameter list, so swapping two ids would send a
        /// call to a different operation with no type error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartPBAPBackup([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber);
        
        /// <summary>
        /// Same argument list as StartPBAPBackup, so only the DispId (2) and the vtable slot
        /// distinguish which native operation runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartBackup([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber);
        
        /// <summary>
        /// Same arguments as the two backup starts. Restore is selected purely by DispId 3 or its
        /// slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartRestore([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber);
        
        /// <summary>
        /// Drops the Name argument and adds supportedPbapStorages, a single byte in the range 0 to
        /// 255 whose meaning is defined by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartPBAPBackupEx([System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber, [System.Runtime.InteropServices.InAttribute()] byte supportedPbapStorages);
        
        /// <summary>
        /// Has exactly the same parameters as StartPBAPBackupEx, so picking the wrong one of the
        /// two compiles and marshals without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigurePBAPBackupOperation([System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber, [System.Runtime.InteropServices.InAttribute()] byte supportedPbapStorages);
        
        /// <summary>
        /// Takes no arguments, so any device or channel it acts on must come from state the native
        /// object already holds rather than from this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CompletePBAPBackupOperation();
    }

    /// <summary>
    /// Creatable but not aggregatable. It converts between picture objects and streams entirely in
    /// native code.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("373E6B91-19DC-409E-AFEA-AD5F4A8C3DF9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
        public class CBTThumbnailEncoderClass : IBTThumbnailEncoder, CBTThumbnailEncoder {
            
            /// <summary>
            /// The picture arrives as an OLE Automation IPictureDisp interface, and the result is
            /// returned through an out IStream. The caller owns the new stream reference and
            /// releases it through its runtime wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void ConvertBMPToJPEG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] stdole.IPictureDisp pPicture, [System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppStream);
            
            /// <summary>
            /// The reverse of ConvertBMPToJPEG: it reads the image from pStream and returns a new
            /// IPictureDisp through ppPicture.
            /// </summary>
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void ConvertJPEGToBMP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream, [System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] out stdole.IPictureDisp ppPicture);
        }

    /// <summary>
    /// Creatable wrapper whose only method produces a picture from a file path.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F4F97D11-3113-4C69-9569-F7B0BA494988")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
        public class CBTThumbnailGeneratorClass : IBTThumbnailGenerator, CBTThumbnailGenerator {
            
            /// <summary>
            /// bstrPath is marshaled as a BSTR, and lWidth and lHeight are signed 32-bit values, so
            /// the native side has to handle zero or negative sizes. The picture comes back through
            /// an out interface pointer.
            /// </summary>
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void GetThumbnail([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.InAttribute()] int lWidth, [System.Runtime.InteropServices.InAttribute()] int lHeight, [System.Runtime.InteropServices.OutAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] out stdole.IPictureDisp ppPicture);
        }

    /// <summary>
    /// Implements the shell's IShellPropSheetExt, so the shell, rather than managed code, normally
    /// calls these methods when it builds a property sheet.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9D843851-50AA-46EE-829A-784DEBA4716C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
        public class CPropertySheetExtensionClass : IShellPropSheetExt, CPropertySheetExtension {
            
            /// <summary>
            /// pfnAddPage is the shell's callback for adding a page, and lParam must be handed back
            /// to that callback unchanged. ComAliasName records that both are pointer-sized values
            /// in the type library.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void AddPages([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.LONG_PTR")] int pfnAddPage, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.LONG_PTR")] int lParam);
            
            /// <summary>
            /// uPageID selects which page to replace. pfnReplaceWith and lParam follow the same
            /// callback-and-context pairing as in AddPages.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            public virtual extern void ReplacePage([System.Runtime.InteropServices.InAttribute()] uint uPageID, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.LONG_PTR")] int pfnReplaceWith, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.LONG_PTR")] int lParam);
        }

        /// <summary>
        /// InterfaceIsIUnknown makes this a vtable-only interface, so the order of the declared
        /// methods is the call layout. Reordering or inserting a method sends calls to the wrong
        /// native slot.
        /// </summary>
        [System.Runtime.InteropServices.ComImportAttribute()]
        [System.Runtime.InteropServices.GuidAttribute("0000010F-0000-0000-C000-000000000046")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public interface IAdviseSink {
            
            /// <summary>
            /// The format descriptor is passed by reference, while pstgmed arrives as a raw pointer
            /// with no marshaling, so any use of the medium has to read native memory directly.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            void RemoteOnDataChange([System.Runtime.InteropServices.InAttribute()] ref tagFORMATETC pformatetc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BTMShell.wireASYNC_STGMEDIUM")] System.IntPtr pstgmed);
            
            /// <summary>
            /// dwAspect selects the view aspect and lindex the part of the object. No data comes
            /// with this notification, only which view changed.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            void RemoteOnViewChange([System.Runtime.InteropServices.InAttribute()] uint dwAspect, [System.Runtime.InteropServices.InAttribute()] int lindex);
            
            /// <summary>
            /// Passes the new name as a moniker interface, marshaled as a COM interface pointer.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            void RemoteOnRename([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMoniker pmk);
            
            /// <summary>
            /// Carries no arguments and signals only that a save took place.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            void RemoteOnSave();
            
            /// <summary>
            /// The last slot in the vtable, so a new method has to go after it, never before.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            void RemoteOnClose();
        }

    /// <summary>
    /// FDual together with FDispatchable: these interfaces can be reached either through the vtable
    /// or through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D75FFA4F-A00C-4985-AD7D-A6E7B0DE840D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBTBPPClient {
        /// <summary>
        /// Without an InterfaceType attribute this interface is dual by default, so the declaration
        /// order fixes the vtable slots after the IDispatch methods, and the DispIds serve
        /// late-bound callers. Both have to match the native interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Connect([System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber);
        
        /// <summary>
        /// Parameterless, so it ends whatever connection the native object holds from Connect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect();
        
        /// <summary>
        /// imageName is a BSTR and imageSize an unsigned 32-bit byte count given before any data is
        /// sent. The returned stream is where the caller supplies the image bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStream PrintImage([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageName, [System.Runtime.InteropServices.InAttribute()] uint imageSize);
        
        /// <summary>
        /// Same as PrintImage with a BT_BPP_FORMAT argument added. Its DispId is 7, so the two
        /// print calls are told apart by id rather than by argument count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStream PrintFileWithFormat([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageName, 
                                                        [System.Runtime.InteropServices.InAttribute()] uint imageSize, [System.Runtime.InteropServices.InAttribute()] BT_BPP_FORMAT format);
    }

    /// <summary>
    /// Another dual interface, so member order and DispIds 1 to 3 both have to stay aligned with
    /// the native definition.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C072630E-3302-462D-8CC3-074A8607D373")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBTBPPHelper {
        /// <summary>
        /// Takes a file name as a BSTR along with the same address SAFEARRAY and byte channel used
        /// by the connect calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintFile([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, 
                                                      [System.Runtime.InteropServices.InAttribute()] object[]
                                                      saDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte saChannelNumber);
        
        /// <summary>
        /// bDeleteAfterPrint is a 32-bit integer used as a boolean, where zero means false and any
        /// other value means true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintFileEx([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, 
                                                        [System.Runtime.InteropServices.InAttribute()] object[]
                                                        saDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte saChannelNumber, [System.Runtime.InteropServices.InAttribute()] int bDeleteAfterPrint);
        
        /// <summary>
        /// Extends PrintFileEx with a format argument placed last, so the earlier arguments keep
        /// their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintFileExWithFormat([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName,
                                                                  [System.Runtime.InteropServices.InAttribute()] object[]
                                                                  saDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte saChannelNumber, [System.Runtime.InteropServices.InAttribute()] int bDeleteAfterPrint, 
                                                                  [System.Runtime.InteropServices.InAttribute()] BT_BPP_FORMAT format);
    }

    /// <summary>
    /// Dual interface with the same Connect, Disconnect and phonebook stream methods, and the same
    /// DispIds 1, 2, 5 and 6, as the PBAP client class declared above.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E0978E10-1D99-46E2-8677-6EC559CD178F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBTBackupClient {
        /// <summary>
        /// The address goes as a SAFEARRAY of VARIANTs and the channel as one byte, from 0 to 255.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Connect([System.Runtime.InteropServices.InAttribute()] object[] RemoteDeviceAddress, [System.Runtime.InteropServices.InAttribute()] byte remoteServiceChannelNumber);
        
        /// <summary>
        /// No arguments; it ends the connection held inside the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect();
        
        /// <summary>
        /// The data is read from the returned stream instead of being returned as an array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStream BackupPhonebook();
        
        /// <summary>
        /// RestoreSize is an unsigned 32-bit length that has to be known before the returned stream
        /// is used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStream RestorePhonebook([System.Runtime.InteropServices.InAttribute()] uint RestoreSize);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface, so calls arrive through IDispatch by
    /// DispId and the position of a method plays no part.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8038FCE5-5F70-457A-B3F2-F7C66B0EBC9A")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBTBatteryStatusEvents {
        
        /// <summary>
        /// Arrives with DispId 1 and carries no data, so a handler learns only that the status
        /// changed and has to query the current state elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BatteryStatusDeviceChanged();
    }
}
