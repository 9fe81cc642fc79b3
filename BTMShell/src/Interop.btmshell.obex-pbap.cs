using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BTMShell
{


    // Summary:
    //     The IBTMediaServiceEvents interface provides a set of event handlers for Bluetooth
    //     Media Support events such as profile connection change, media control, and phone
    //     (hands-free) profile events.
    [ComImport]
    [Guid("9CA03B60-82DA-4A65-BF82-50735CDD7886")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBTMediaServiceEvents
    {
        //
        // Summary:
        //     Raised when the media service's state has changed.
        //
        // Parameters:
        //   mediaState:
        //     The media state. See BT_MEDIA_SERVICE_STATE Enumeration for descriptions of all
        //     media service states.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MediaServiceStateChanged([In] BT_MEDIA_SERVICE_STATE mediaState);
        //
        // Summary:
        //     Raised when the Advanced Audio Distribution Profile (A2DP) connection state has
        //     changed for a remote device.
        //
        // Parameters:
        //   pAddress:
        //     The device address.
        //
        //   eRole:
        //     The A2DP profile role. See BT_MEDIA_PROFILE_ROLE Enumeration for descriptions
        //     of all profile roles.
        //
        //   connectionState:
        //     The A2DP profile connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE Enumeration
        //     for descriptions of all connection states.
        //
        //   oldConnectionState:
        //     The A2DP profile old connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE Enumeration
        //     for descriptions of all connection states.
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void A2DPConnectionStateChanged([In] object[] pAddress, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        //
        // Summary:
        //     Raised when the Audio/Video Remote Control Profile (AVRCP) media control status
        //     has changed.
        //
        // Parameters:
        //   mCode:
        //     The media control code. See BT_MEDIA_CONTROL_CODE Enumeration for descriptions
        //     of all media control commands.
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MediaControl([In] BT_MEDIA_CONTROL_CODE mCode);
        //
        // Summary:
        //     Raised when the remote device's Audio Gateway Profile (AGP) connection state has
        //     changed.
        //
        // Parameters:
        //   remoteAddress:
        //     Remote device address (array of byte).
        //
        //   connectionState:
        //     The current AGP profile connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE
        //     Enumeration for descriptions of all connection states.
        //
        //   oldConnectionState:
        //     The old AGP profile connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE Enumeration
        //     for descriptions of all connection states.
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AGPConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        //
        // Summary:
        //     Raised when the remote device's hands-free audio gateway connection state has changed.
        //
        // Parameters:
        //   remoteAddress:
        //     Remote device address (array of byte).
        //
        //   connectionState:
        //     A new hands-free profile connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE
        //     Enumeration for descriptions of all connection states.
        //
        //   oldConnectionState:
        //     An old hands-free profile connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE
        //     Enumeration for descriptions of all connection states.
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        //
        // Summary:
        //     Raised when the ongoing call's status has changed.
        //
        // Parameters:
        //   callId:
        //     The ongoing call ID.
        //
        //   callStatus:
        //     The current call status.
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGCallStatusChanged([In] int callId, [In] BT_MEDIA_HFP_CALL_STATUS callStatus);
        //
        // Summary:
        //     Raised when the remote device requires specific properties of the local device.
        //
        // Parameters:
        //   requestedProperty:
        //     The mask indicating what type of properties the remote device requested. See BT_MEDIA_HFP_AG_PROPERTIES
        //     Enumeration for descriptions of all hands-free audio gateway properties.
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGPropertiesRequested([In] BT_MEDIA_HFP_AG_PROPERTIES requestedProperty);
        //
        // Summary:
        //     Raised when the local device receives DTMF (Dual Tone Multi-Frequency) tones from
        //     the remote device.
        //
        // Parameters:
        //   dtmf:
        //     Character indicating DTMF tone.
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGDTMFRequested([In, MarshalAs(UnmanagedType.BStr)] string dtmf);
        //
        // Summary:
        //     Raised when the state of a media device (playback or recording) has changed.
        //
        // Parameters:
        //   devtype:
        //     The media device type. See BT_MEDIA_DEVICE_TYPE Enumerationfor descriptions of
        //     all media devices.
        //
        //   devstate:
        //     Current state of the device. See BT_MEDIA_DEVICE_STATE Enumeration for descriptions
        //     of all media device states.
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MediaDeviceStateChanged([In] BT_MEDIA_DEVICE_TYPE devtype, [In] BT_MEDIA_DEVICE_STATE devstate);
        //
        // Summary:
        //     Raised when the Video Distribution Profile (VDP) connection state has changed
        //     for a remote device.
        //
        // Parameters:
        //   remoteAddress:
        //     Remote device address (array of byte).
        //
        //   connectionState:
        //     The current VDP connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE Enumeration
        //     for descriptions of all connection states.
        //
        //   oldConnectionState:
        //     The old VDP connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE Enumeration
        //     for descriptions of all connection states.
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VDPConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        //
        // Summary:
        //     Raised when the AVDT profile has changed.
        //
        // Parameters:
        //   new_profile:
        //     The new AVDT profile. See BT_MEDIA_PROFILE Enumeration for descriptions of all
        //     media profiles.
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AVDTProfileChanged([In] BT_MEDIA_PROFILE new_profile);
        //
        // Summary:
        //     Raised when the AVRCP Play Status command has been requested by the AVR device.
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AVRCPPlayStatusRequest();
        //
        // Summary:
        //     Raised when the AVRCP Media Name command has been requested by the AVR device.
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AVRCPMediaNameRequest();
        //
        // Summary:
        //     Raised when the remote device's hands-free unit connection state has changed.
        //
        // Parameters:
        //   remoteAddress:
        //     Remote device address (array of byte).
        //
        //   connectionState:
        //     A new hands-free profile connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE
        //     Enumeration for descriptions of all connection states.
        //
        //   oldConnectionState:
        //     An old hands-free profile connection state. See BT_MEDIA_PROFILE_CONNECTION_STATE
        //     Enumeration for descriptions of all connection states.
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFUnitConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    }
    //
    // Summary:
    //     The IBTOBEXCredentialsInfo interface provides access to information regarding the
    //     credentials that a system authentication module requires. It also provides access
    //     to information regarding the requester such as user name and user password.
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("2B5BE425-2CB9-4249-815A-6953666DB9EB")]
    public interface IBTOBEXCredentialsInfo
    {
        //
        // Summary:
        //     Sets or retrieves the authentication module source module.
        //
        // Returns:
        //     String indicating source module for async operation.
        [DispId(1)]
        string Module { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        //
        // Summary:
        //     Sets or retrieves the authentication module message.
        //
        // Returns:
        //     String indicating message string.
        [DispId(2)]
        string Message { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        //
        // Summary:
        //     Sets or retrieves the authentication module user name.
        //
        // Returns:
        //     String indicating user name for authentication verification.
        [DispId(3)]
        string User { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        //
        // Summary:
        //     Sets or retrieves the authentication module password.
        //
        // Returns:
        //     String indicating password for authentication verification.
        [DispId(4)]
        string Password { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        //
        // Summary:
        //     Sets or retrieves the authentication query mode.
        //
        // Returns:
        //     Integer indicating wether request is for the the user name ( if true ), or the password
        //     ( if false ).
        [DispId(5)]
        int UserRequired { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        //
        // Summary:
        //     Sets or retrieves the Bluetooth device address of the authentication requester.
        //
        // Returns:
        //     Array indicating the Bluetooth device address.
        [DispId(6)]
        object[] RemoteDeviceAddress { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        //
        // Summary:
        //     Sets or retrieves the BTMShell authentication response status.
        //
        // Returns:
        //     Integer indicating the according authentication response status value.
        [DispId(7)]
        int Status { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        //
        // Summary:
        //     The OBEX client context object.
        //
        // Returns:
        //     Got object indicating the OBEX client context.
        [DispId(8)]
        object Context { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
    //
    // Summary:
    //     The IBTOBEXFileInfo interface provides a pointer to the OBEX file provider information.
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("90C7674D-6B81-4AC9-A5BC-56228A152CC9")]
    public interface IBTOBEXFileInfo
    {
        //
        // Summary:
        //     Cancels the current activity.
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
    }

    /// <summary>
    /// Dispatch-only event sink for the OBEX server. Because the interface is declared
    /// InterfaceIsIDispatch, the source raises each event through IDispatch::Invoke using its
    /// DispId, not its name or its position. The values 1 to 9 must therefore stay exactly as the
    /// sender defines them. Renumbering or reusing one would send the event to the wrong handler,
    /// or to none. Four of the events hand over the same CBTPBAPFileInfo type as an interface
    /// pointer. CredentialsRequest passes an IBTOBEXCredentialsInfo whose User, Password and Status
    /// properties all have setters. A handler can write its answer into that object rather than
    /// return a value, since every method here returns void.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("C994E738-F497-47D2-A7F3-3E93C6BC9AB0")]
    public interface IBTOBEXServerEvents
    {
        //
        // Summary:
        //     Raised when an OPP file provider object has been created with a file name and
        //     the local Bluetooth stack would like to retrieve this file even in the streaming
        //     mode.
        //
        // Parameters:
        //   fileInfo:
        //     The file information object.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OPPSavePathRequest([In, MarshalAs(UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
        //
        // Summary:
        //     Raised when an OPP file provider object has been created with a file name and
        //     the local Bluetooth stack has requested the OPP server to retrieve this file in
        //     the standard mode.
        //
        // Parameters:
        //   fileInfo:
        //     The file information object.
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OPPVCardRequest([In, MarshalAs(UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
        //
        // Summary:
        //     Raised when a BIP file provider object has been created with a file name and the
        //     local Bluetooth stack wants to save this file.
        //
        // Parameters:
        //   fileInfo:
        //     The file information object.
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BIPSaveImageRequest([In, MarshalAs(UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
        //
        // Summary:
        //     Raised when all OPP file transfer information has been received.
        //
        // Parameters:
        //   fileInfo:
        //     The file information object.
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OPPFileInfoChanged([In, MarshalAs(UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
        //
        // Summary:
        //     Raised when the OPP server notifies the client application of the status of a
        //     transfer operation.
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OPPStatesChanged();
        //
        // Summary:
        //     Raised when the FTP server notifies the client application of the status of a
        //     transfer operation.
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FTPStatesChanged();
        //
        // Summary:
        //     Raised when the BIP responder notifies the client application of the status of
        //     a transfer operation.
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BIPStatesChanged();
        //
        // Summary:
        //     Raised when the OBEX server requests credentials from the client.
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CredentialsRequest([In, MarshalAs(UnmanagedType.Interface)] IBTOBEXCredentialsInfo credentialsInfo);

        //
        // Summary:
        //     Raised to retrieve permission from the user to the remote FTP client to perform
        //     allowed operations.
        //
        // Parameters:
        //   devicePermission:
        //     Pointer to IBTFTPDevicePermission interface.
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FTPDevicePermissionRequest([In, MarshalAs(UnmanagedType.Interface)] IBTFTPDevicePermission devicePermission);
    }
    //
    // Summary:
    //     The IBTPBAPClient interface provides access to the PBAP client in BTMShell.dll.
    //     This interface provides methods to perform backup and restore operations of the
    //     phone book objects on the remote device.
    [ComImport]
    [Guid("E0978E10-1D99-46E2-8677-6EC559CD179F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IBTPBAPClient
    {
        //
        // Summary:
        //     Creates a connection of the PBAP client according to the specified parameters.
        //
        // Parameters:
        //   RemoteDeviceAddress:
        //     The remote Bluetooth device address.
        //
        //   remoteServiceChannelNumber:
        //     The channel number of the remote PBAP server.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In] object[] RemoteDeviceAddress, [In] byte remoteServiceChannelNumber);
        //
        // Summary:
        //     Terminates a PBAP connection with the remote device.
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        //
        // Summary:
        //     Performs PBAP backup operation.
        //
        // Returns:
        //     An IStream interface pointer.
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream BackupPhonebook();
        //
        // Summary:
        //     Performs PBAP restore operation.
        //
        // Parameters:
        //   RestoreSize:
        //     The size in bytes of the restore data.
        //
        // Returns:
        //     An IStream interface pointer.
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream RestorePhonebook([In] uint RestoreSize);
        //
        // Summary:
        //     Notifies outer application of file progress status changes.
        //
        // Parameters:
        //   fileInfo:
        //     Reference to the CBTPBAPFileInfo object (CBTPBAPFileInfo Object).
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RaisePBAPFileInfoChanged([In, MarshalAs(UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
    }
    //
    // Summary:
    //     The IBTPBAPClientEvents interface provides file transfer progress events notification.
    [ComImport]
    [Guid("D9B50F18-093C-45E1-8CE7-3A1E958857DA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBTPBAPClientEvents
    {
        //
        // Summary:
        //     Notifies the outer application of transfer operation progress status changes.
        //
        // Parameters:
        //   fileInfo:
        //     The file information object.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PBAPFileInfoChanged([In, MarshalAs(UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
    }
    // Summary:
    //     Represents the method that will handle the PBAPFileInfoChanged event of a IBTPBAPClientEvents
    //     object.
    //
    // Parameters:
    //   fileInfo:
    //     The file information object.
    [ComVisible(false)]
    public delegate void IBTPBAPClientEvents_PBAPFileInfoChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CBTPBAPFileInfo fileInfo);
    //
    // Summary:
    //     The IBTPluginEvents interface provides call events notification.
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("41B5F4EE-B253-4D77-B4BE-6C03394F6C42")]
    public interface IBTPluginEvents
    {
        //
        // Summary:
        //     Raised when the terminal is receiving an incoming call.
        //
        // Parameters:
        //   eType:
        //     The call type, incoming call or waiting call.
        //
        //   number:
        //     Phone number (String).
        //
        //   callId:
        //     The call ID (Integer). This call ID will be the same in the following call
        //     status notifications.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CallRinging([In, ComAliasName("BTMShell.BT_PLUGIN_CALL_TYPE")] BT_PLUGIN_CALL_TYPE eType, [In, MarshalAs(UnmanagedType.BStr)] string number, [In] int callId);
        //
        // Summary:
        //     Raised when a call has been connected (i.e. the user has answered).
        //
        // Parameters:
        //   callId:
        //     The call ID (Integer). The call ID is assigned by the earlier CallRinging event.
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CallStarted([In] int callId);
        //
        // Summary:
        //     Raised when the call has been dropped (e.g. the user has hung up a call).
        //
        // Parameters:
        //   callId:
        //     The call ID (Integer). The call ID is assigned by the earlier CallRinging event.
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CallFinished([In] int callId);
    }
    //
    // Summary:
    //     Provides remote control commands events notification.
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("DF43CA0B-01B2-40BF-AC82-1E065B5C4FB1")]
    public interface IBTRemoteControlEvents
    {
        //
        // Summary:
        //     Notifies of remote device control commands.
        //
        // Parameters:
        //   mCode:
        //     The media control code. See BT_MEDIA_CONTROL_CODE Enumeration for descriptions
        //     of all media control commands.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteControlIndication([In] BT_MEDIA_CONTROL_CODE mCode);
    }
    /// <summary>
    /// Dispatch-only sink for completed vendor-specific remote control commands. Calls arrive by
    /// DispId, so DispId 1 must match what the source invokes. pOutParameters arrives as a
    /// SAFEARRAY of VARIANT marshaled to object[]. Its length and element types depend on eCommand,
    /// so a handler has to branch on eCommand before casting any element. No fixed layout holds
    /// across commands.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D06B4E3A-C992-40EE-AE09-E5B464ABD9A7")]
    public interface IBTRemoteControlVSEvents
    {
        //
        // Summary:
        //     Raised when a vendor-specific command has completed.
        //
        // Parameters:
        //   eCommand:
        //     Indicates the type of command that raised this event. See BT_MEDIA_VS_COMMAND
        //     Enumeration for descriptions of all Bluetooth media vendor-specific commands.
        //
        //   pOutParameters:
        //     Indicates the output parameters, if any, returned by the completed command. Varies
        //     depending on eCommand.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RCVSCommandComplete([In] BT_MEDIA_VS_COMMAND eCommand, [In] object[] pOutParameters);
    }

    //
    // Summary:
    //     The IBTRunDllHelper interface starts the VDP player for a remote device.
    [ComImport]
    [Guid("3B7A1C71-C27F-47A4-97CD-E58D072543D6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IBTRunDllHelper
    {
        //
        // Summary:
        //     Starts playing the received stream.
        //
        // Parameters:
        //   pAddress:
        //     Remote device address (array of byte).
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartVDPPlayer([In] object[] pAddress);
    }
    /// <summary>
    /// Without an InterfaceType attribute, a ComImport interface defaults to a dual interface.
    /// Early-bound calls therefore go through the vtable in declaration order, while late-bound
    /// calls use the DispIds. Both the method order and the DispIds 1 to 6 must match the COM
    /// definition: reordering methods breaks vtable calls even if every DispId is kept. Each
    /// RemoteDeviceAddress is an object[] marshaled as a SAFEARRAY of VARIANT, so every element is
    /// a boxed value rather than a raw byte array. The channel number and supportedPbapStorages are
    /// single bytes, limiting each to 0 to 255.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("615C057E-D00B-4EFC-BA2E-602A900ECDA0")]
    public interface IBTSyncHelper
    {
        //
        // Summary:
        //     Starts a PBAP backup.
        //
        // Parameters:
        //   Name:
        //     The temp file name.
        //
        //   RemoteDeviceAddress:
        //     Remote device address (array of byte).
        //
        //   remoteServiceChannelNumber:
        //     The channel number.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartPBAPBackup([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] object[] RemoteDeviceAddress, [In] byte remoteServiceChannelNumber);
        //
        // Summary:
        //     Starts a backup.
        //
        // Parameters:
        //   Name:
        //     The temp file name.
        //
        //   RemoteDeviceAddress:
        //     Remote device address (array of byte).
        //
        //   remoteServiceChannelNumber:
        //     The channel number.
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartBackup([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] object[] RemoteDeviceAddress, [In] byte remoteServiceChannelNumber);
        //
        // Summary:
        //     Starts a restore.
        //
        // Parameters:
        //   Name:
        //     The temp file name.
        //
        //   RemoteDeviceAddress:
        //     Remote device address (array of byte).
        //
        //   remoteServiceChannelNumber:
        //     The channel number.
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRestore([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] object[] RemoteDeviceAddress, [In] byte remoteServiceChannelNumber);
        //
        // Summary:
        //     Starts a PBAP backup for the given supported phonebook storages.
        //
        // Parameters:
        //   RemoteDeviceAddress:
        //     Remote device address (array of byte).
        //
        //   remoteServiceChannelNumber:
        //     The channel number.
        //
        //   supportedPbapStorages:
        //     The supported storages.
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartPBAPBackupEx([In] object[] RemoteDeviceAddress, [In] byte remoteServiceChannelNumber, [In] byte supportedPbapStorages);
        //
        // Summary:
        //     Configures the PBAPBackup operation.
        //
        // Parameters:
        //   RemoteDeviceAddress:
        //     Remote device address (array of byte).
        //
        //   remoteServiceChannelNumber:
        //     The channel number.
        //
        //   supportedPbapStorages:
        //     The supported storages.
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConfigurePBAPBackupOperation([In] object[] RemoteDeviceAddress, [In] byte remoteServiceChannelNumber, [In] byte supportedPbapStorages);
        //
        // Summary:
        //     Completes the PBAPBackup operation.
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CompletePBAPBackupOperation();
    }
    //
    // Summary:
    //     The IBTThumbnailEncoder interface provides two thumbnail encoding methods.
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("38F0F5E5-7040-4396-B33B-2065A24E28A8")]
    public interface IBTThumbnailEncoder
    {
        //
        // Summary:
        //     Converts the specified BMP picture into a JPEG format picture and writes data
        //     to a stream object.
        //
        // Parameters:
        //   pPicture:
        //     Pointer to an IPictureDisp interface holding the bitmap picture.
        //
        //   ppStream:
        //     Pointer to an IStream interface that is the output stream of thumbnail data.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertBMPToJPEG([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pPicture, [MarshalAs(UnmanagedType.Interface)] out IStream ppStream);
        //
        // Summary:
        //     Converts a JPEG-encoded thumbnail into the standard bitmap object stored in the
        //     stream.
        //
        // Parameters:
        //   pStream:
        //     Pointer to an IStream interface that is the input stream of thumbnail data.
        //
        //   ppPicture:
        //     Pointer to an IPictureDisp interface holding the resulting bitmap.
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertJPEGToBMP([In, MarshalAs(UnmanagedType.Interface)] IStream pStream, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] out stdole.IPictureDisp ppPicture);
    }
    //
    // Summary:
    //     The IBTThumbnailGenerator interface provides access to thumbnails associated with
    //     a specified picture.
    [Guid("D2B04B4D-9295-4851-AD74-5091A7C67E7B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBTThumbnailGenerator
    {
        //
        // Summary:
        //     Returns the thumbnail in the specified image.
        //
        // Parameters:
        //   bstrPath:
        //     The path of the image.
        //
        //   lWidth:
        //     The desired thumbnail width.
        //
        //   lHeight:
        //     The desired thumbnail height.
        //
        //   ppPicture:
        //     Pointer to an IPictureDisp interface holding the thumbnail bitmap.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetThumbnail([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int lWidth, [In] int lHeight, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] out stdole.IPictureDisp ppPicture);
    }
    //
    // Summary:
    //     The IBindCtx interface provides access to a bind context, which is an object that
    //     stores information about a particular moniker-binding operation.
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000000E-0000-0000-C000-000000000046")]
    public interface IBindCtx
    {
        //
        // Summary:
        //     Registers an object as having been bound to during the binding
        //     operation identified by the bind context.
        //
        // Parameters:
        //   pUnk:
        //     A pointer to the IUnknown interface on the bound object to be registered.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterObjectBound([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        //
        // Summary:
        //     Revokes the registration of an object bound in this bind context.
        //
        // Parameters:
        //   pUnk:
        //     A pointer to the IUnknown interface on the bound object to be revoked.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeObjectBound([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        //
        // Summary:
        //     Resets the bind context by releasing all bound objects currently registered in
        //     this bind context.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseBoundObjects();
        //
        // Summary:
        //     Stores a collection of values for binding moniker options into the bind context.
        //
        // Parameters:
        //   pbindopts:
        //     These options contain information for parameters that affect how the moniker is
        //     bound.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSetBindOptions([In] ref tagBIND_OPTS2 pbindopts);
        //
        // Summary:
        //     Retrieves a collection of values for binding moniker options from the IBindCtx
        //     object.
        //
        // Parameters:
        //   pbindopts:
        //     On successful return, indicates the caller-allocated structure to copy the bind
        //     options into.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteGetBindOptions([In, Out] ref tagBIND_OPTS2 pbindopts);
        //
        // Summary:
        //     Retrieves a pointer to the Running Object Table that the bind context maintains.
        //
        // Parameters:
        //   pprot:
        //     When this method returns, contains a pointer to the IRunningObjectTable interface.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRunningObjectTable([MarshalAs(UnmanagedType.Interface)] out IRunningObjectTable pprot);
        //
        // Summary:
        //     Installs or locates an optional parameter in the bind context.
        //
        // Parameters:
        //   pszKey:
        //     A pointer to a Unicode string indicating the key of the parameter being set.
        //
        //   pUnk:
        //     The object being registered as a _parameter object_.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey, [MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        //
        // Summary:
        //     Retrieves an optional parameter in the bind context.
        //
        // Parameters:
        //   pszKey:
        //     A pointer to a Unicode string indicating the key for the requested parameter.
        //
        //   ppUnk:
        //     When this method returns, contains the address of the parameter currently registered
        //     in the bind context or NULL if there is no object currently registered under key.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
        //
        // Summary:
        //     Enumerates the keys of the parameters currently registered in this bind context.
        //
        // Parameters:
        //   ppenum:
        //     When this method returns, contains an enumerator over the registered parameter keys.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumObjectParam([Out, MarshalAs(UnmanagedType.Interface)] out IEnumString ppenum);
        //
        // Summary:
        //     Revokes the registration of one or all parameters that had been associated with
        //     a parameter key during a binding operation.
        //
        // Parameters:
        //   pszKey:
        //     A pointer to a Unicode string representing the key on the parameter to be revoked.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey);
    }
}
