/*
 * Declares COM interfaces imported from a native component so that managed code can call it and
 * receive its callbacks. The interfaces cover a remote folder client (connect, navigate, list,
 * transfer, copy, rename), a message client, a connection-permission prompt and a folder
 * collection, plus several callback interfaces. Dual interfaces can be called through their
 * vtable, in declaration order after the IDispatch methods, or late-bound by DispId. Strings cross
 * as BSTRs and device addresses as SAFEARRAYs seen as object arrays. The one delegate mirrors the
 * download-progress callback.
 */
namespace BTMShell {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface. The declaration order of the members below fixes their vtable slots after
    /// IDispatch, so reordering, inserting or removing a member shifts every later slot and
    /// early-bound calls reach the wrong native method. DispIds serve late-bound callers, and gaps
    /// such as 3, 4 and 16 stay as declared.
    /// </summary>
    [ComImport()]
    [GuidAttribute("3EB3EB09-6292-4655-AD76-F5411759CBBB")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTFTPClient {
        
        /// <summary>
        /// The address array crosses as a SAFEARRAY of VARIANTs, converted to and from object[].
        /// The other three numbers pass by value without conversion.
        /// </summary>
        [DispId(1)]
        void Connect([In()] object[] saDeviceAddress, [In()] byte byteSCN, [In()] uint ulPSM, [In()] uint eTransport);
        
        [DispId(2)]
        void Disconnect();
        
        [DispId(5)]
        void Cd([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// The BSTR result is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pwd();
        
        [DispId(7)]
        void MkDir([In()] [MarshalAs(UnmanagedType.BStr)] string folderName);
        
        [DispId(8)]
        void Rm([In()] [MarshalAs(UnmanagedType.BStr)] string folderName);
        
        /// <summary>
        /// Returns the listing as an interface pointer typed as CBTFTPFolderCollection. LsChild
        /// takes a folder name and returns the same type, while the InStream variants return
        /// IStream instead.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CBTFTPFolderCollection Ls();
        
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream DownloadFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// FileSize is unsigned 64-bit, so sizes above 4 GB fit. The call returns a stream rather
        /// than taking one.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream UploadFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] ulong FileSize);
        
        /// <summary>
        /// Destination comes before source here and in Rename. Both are strings, so the compiler
        /// cannot catch swapped arguments.
        /// </summary>
        [DispId(12)]
        void Copy([In()] [MarshalAs(UnmanagedType.BStr)] string dst, [In()] [MarshalAs(UnmanagedType.BStr)] string src);
        
        [DispId(13)]
        void Rename([In()] [MarshalAs(UnmanagedType.BStr)] string dst, [In()] [MarshalAs(UnmanagedType.BStr)] string src);
        
        [DispId(14)]
        void CancelReceiveData();
        
        /// <summary>
        /// The bool marshals as a VARIANT_BOOL by default, so true crosses as -1 and false as 0.
        /// </summary>
        [DispId(15)]
        void DisconnectEx([In()] bool forced);
        
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream LsInStream();
        
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CBTFTPFolderCollection LsChild([In()] [MarshalAs(UnmanagedType.BStr)] string folderName);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream LsChildInStream([In()] [MarshalAs(UnmanagedType.BStr)] string folderName);
        
        [DispId(20)]
        void SetPath([In()] [MarshalAs(UnmanagedType.BStr)] string folderName, [In()] byte bits);
    }
    
    /// <summary>
    /// Dual interface with one read-only property and two methods. The getter carries the
    /// property's DispId 1, which is how a dispatch property get is addressed.
    /// </summary>
    [ComImport()]
    [GuidAttribute("E00C65E2-38F7-4556-86C0-C87FF08580B5")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTFTPDevicePermission {
        
        [DispId(1)]
        object[] RemoteDeviceAddress {
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// Marshaled as VARIANT_BOOL, like the bool in DisconnectEx.
        /// </summary>
        [DispId(2)]
        void Accept([In()] bool forAllConnnections);
        
        [DispId(3)]
        void Reject();
    }
    
    /// <summary>
    /// Dual callback interface with one method. The delegate after it has the same parameter list,
    /// so a change to either signature must be made to both.
    /// </summary>
    [ComImport()]
    [GuidAttribute("F7B23E73-393B-41C0-B196-9CC1727D55B6")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTFTPDownloadStreamEvents {
        
        [DispId(1)]
        void OnProgress([In()] int Status, [In()] int Size);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM sees, so it is usable only from
    /// managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBTFTPDownloadStreamEvents_OnProgressEventHandler([In()] int Status, [In()] int Size);
    
    /// <summary>
    /// Extending IEnumerable lets a managed foreach walk the collection.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D03A344F-C1A4-44BC-AE9C-ABAAA0D0C743")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBTFTPFolderCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard id for an enumerator member. The custom marshaler wraps the
        /// IEnumVARIANT returned by the native side as a managed IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so this marshaled version is the one called.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Struct marshaling passes the object as a VARIANT, and AddItemNoAddRef takes the same
        /// kind of argument.
        /// </summary>
        [DispId(2)]
        void AddItem([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [DispId(3)]
        void AddItemNoAddRef([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [DispId(4)]
        void Clear();
    }
    
    /// <summary>
    /// Dispatch-only. The native side calls these through IDispatch::Invoke by DispId, so each
    /// DispId must match the caller's, while declaration order has no effect on dispatch.
    /// </summary>
    [ComImport()]
    [GuidAttribute("8953FF1A-BC19-49B2-8461-1D8C9C548134")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IBTLocalRadioEvents {
        
        [DispId(1)]
        void BluetoothStateChanged([In()] BT_LR_BLUETOOTH_STATE eState);
        
        /// <summary>
        /// bAMPMode is an int rather than a bool, so it crosses as a plain 32-bit value.
        /// </summary>
        [DispId(2)]
        void HSStateChanged([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] BT_LR_PROFILE_CLASS eProfileClass, [In()] int bAMPMode);
        
        /// <summary>
        /// The address arrives as a SAFEARRAY converted to object[], and the GUID arrives as a BSTR
        /// string, not a Guid.
        /// </summary>
        [DispId(3)]
        void BluetoothDeviceChanged([In()] object[] psaAddress, [In()] int bAdded, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrGuid);
        
        [DispId(4)]
        void BluetoothFoldersChanged();
    }
    
    /// <summary>
    /// Dual interface: as with the FTP client, member order fixes vtable slots.
    /// </summary>
    [ComImport()]
    [GuidAttribute("F25F9C85-EA84-456B-BFBD-E6815DDCE4F5")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTMAPClient {
        
        [DispId(1)]
        void Connect([In()] object[] saDeviceAddress);
        
        [DispId(2)]
        void Disconnect();
        
        [DispId(5)]
        void SetNotificationRegistration([In()] int on);
        
        [DispId(6)]
        void SetFolder([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] MAP_CLIENT_FOLDER_ACTION Flags);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFolderListing();
        
        /// <summary>
        /// The listing comes back as the return string, and the native side writes the three out
        /// values, which are valid only after the call returns.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessagesListing([In()] [MarshalAs(UnmanagedType.BStr)] string folder, out int newMessages, [MarshalAs(UnmanagedType.BStr)] out string mseTime, out ushort messageListingSize);
        
        /// <summary>
        /// The four filter strings are ref with [In], passed as BSTR pointers. The call ends with
        /// the same three out parameters as GetMessagesListing.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessagesListingEx([In()] [MarshalAs(UnmanagedType.BStr)] string folder, [In()] uint parametersToUse, [In()] ushort maxListCount, [In()] ushort listStartOffset, [In()] byte subjectLength, [In()] uint parametersMask, [In()] MAP_CLIENT_FILTER_MESSAGE_TYPE filterMessageType, [In()] [MarshalAs(UnmanagedType.BStr)] ref string filterPeriodBegin, [In()] [MarshalAs(UnmanagedType.BStr)] ref string filterPeriodEnd, [In()] MAP_CLIENT_FILTER_READ_STATUS filterReadStatus, [In()] [MarshalAs(UnmanagedType.BStr)] ref string filterRecipient, [In()] [MarshalAs(UnmanagedType.BStr)] ref string filterOriginator, [In()] MAP_CLIENT_FILTER_PRIORITY filterPriority, out int newMessages, [MarshalAs(UnmanagedType.BStr)] out string mseTime, out ushort messageListingSize);
        
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessage([In()] [MarshalAs(UnmanagedType.BStr)] string messageHandle, [In()] int deliverAttachments, [In()] int deliverAsUTF8);
        
        [DispId(11)]
        void SetReadStatus([In()] [MarshalAs(UnmanagedType.BStr)] string messageHandle, [In()] int read);
        
        [DispId(12)]
        void SetDeletedStatus([In()] [MarshalAs(UnmanagedType.BStr)] string messageHandle, [In()] int deleted);
        
        /// <summary>
        /// The flags are ints, not bools. The handle assigned to the pushed message comes back
        /// through the out BSTR.
        /// </summary>
        [DispId(13)]
        void PushMessage([In()] [MarshalAs(UnmanagedType.BStr)] string folderName, [In()] int transcodeToUTF8, [In()] int transparent, [In()] int retry, [In()] [MarshalAs(UnmanagedType.BStr)] string Message, [MarshalAs(UnmanagedType.BStr)] out string handle);
        
        [DispId(14)]
        void UpdateInbox();
    }
    
    /// <summary>
    /// Dispatch-only with a single method, so only DispId 1 has to match the caller.
    /// </summary>
    [ComImport()]
    [GuidAttribute("2C65A084-8A03-40E7-AD39-8FA1AC3B497A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IBTMAPMessageNotification {
        
        [DispId(1)]
        void MapEventReport([In()] byte masInstanceId, [In()] [MarshalAs(UnmanagedType.BStr)] string mapEvent);
    }
    
    [ComImport()]
    [GuidAttribute("ADDDBB23-B32C-4004-9899-7786D1CF30F4")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IBTMediaService2Events {
        
        /// <summary>
        /// Both the new and the old connection state are passed, so a handler can compare them
        /// without keeping its own copy.
        /// </summary>
        [DispId(1)]
        void VDPConnectionStateChanged([In()] object[] remoteAddress, [In()] BT_MEDIA_PROFILE_ROLE eRole, [In()] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In()] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    }
    
    /// <summary>
    /// CallInitiated passes a number string, while the other two methods pass an int call id.
    /// </summary>
    [ComImport()]
    [GuidAttribute("7A5BD8DE-6C23-4D54-8AEC-A9899D790684")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IBTMS2AudioGatewayEvents {
        
        [DispId(1)]
        void CallAccepted([In()] int callId);
        
        [DispId(2)]
        void CallTerminated([In()] int callId);
        
        [DispId(3)]
        void CallInitiated([In()] [MarshalAs(UnmanagedType.BStr)] string number);
    }
    
    /// <summary>
    /// Dispatch-only, with DispIds 1 to 13 in sequence. Several notifications carry no arguments.
    /// </summary>
    [ComImport()]
    [GuidAttribute("BE850085-88F1-44DB-AE1C-070D1D65F821")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IBTMS2HandsFreeUnitEvents {
        
        [DispId(1)]
        void RegistrationStatusChanged([In()] int regStatus);
        
        [DispId(2)]
        void RoamingStatusChanged([In()] int roamStatus);
        
        [DispId(3)]
        void BatteryLevelChanged([In()] int batteryLevel);
        
        [DispId(4)]
        void SignalStrengthChanged([In()] int signalStrength);
        
        [DispId(5)]
        void SpeakerGainChanged([In()] int gain);
        
        [DispId(6)]
        void MicrophoneGainChanged([In()] int gain);
        
        [DispId(7)]
        void CallWaitingNotification([In()] [MarshalAs(UnmanagedType.BStr)] string number, [In()] [MarshalAs(UnmanagedType.BStr)] string Type);
        
        /// <summary>
        /// Through IDispatch, alert arrives as a VARIANT_BOOL and is converted to a managed bool.
        /// </summary>
        [DispId(8)]
        void CallRingingNotification([In()] [MarshalAs(UnmanagedType.BStr)] string number, [In()] [MarshalAs(UnmanagedType.BStr)] string Type, [In()] bool alert);
        
        [DispId(9)]
        void CallDialingNotification();
        
        [DispId(10)]
        void CallAlertingNotification();
        
        [DispId(11)]
        void CallActiveNotification();
        
        /// <summary>
        /// hasActiveCall is converted from VARIANT_BOOL in the same way as alert.
        /// </summary>
        [DispId(12)]
        void CallOnHoldNotification([In()] bool hasActiveCall);
        
        [DispId(13)]
        void CallTerminatedNotification();
    }
}
