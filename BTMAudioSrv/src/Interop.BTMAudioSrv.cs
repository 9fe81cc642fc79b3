/*
 * Declares, for managed callers, a native Bluetooth audio COM server. The enums hold explicit
 * numbers that cross the boundary unchanged. The three COM coclass wrappers have no managed method
 * or event bodies, so every call goes to the native object through its interfaces.
 * CBTMediaServiceClass is the main entry point: callers use it to connect, query and tear down
 * profile links and to drive call handling, remote control and VDP links, and its events bring
 * state changes back. CBTMediaPlayerCtlClass takes a player object, such as a
 * CBTGenericPluginClass instance, to register it, report status or track changes for it, and
 * unregister it. No member uses PreserveSig, so a failing HRESULT from any of them is thrown as an
 * exception rather than returned.
 */
namespace BTMAudioSrv
{
    /// <summary>
    /// Error codes for the audio gateway, read back through GetLastAGError. The values are explicit
    /// and not contiguous: 2, 6 to 9, 15, 19, 22, 28 and 29 have no member. They must match the
    /// native numbers exactly, and a new member needs its own explicit value. Casting an unlisted
    /// number such as 2 still yields a value of this type, but one that matches no name.
    /// </summary>
    public enum BT_MEDIA_HFP_ERROR_CODE : int
    {
        /// <summary>
        /// No member means success, and 0 is also the default value, so a zero-initialized field of
        /// this type reads as AG_FAILURE.
        /// </summary>
        BT_MEDIA_HFP_ERROR_AG_FAILURE = 0,
        BT_MEDIA_HFP_ERROR_NO_CONNECTION_TO_PHONE = 1,
        BT_MEDIA_HFP_ERROR_OPERATION_NOT_ALLOWED = 3,
        BT_MEDIA_HFP_ERROR_OPERATION_NOT_SUPPORTED = 4,
        BT_MEDIA_HFP_ERROR_PH_SIM_PIN_REQUIRED = 5,
        BT_MEDIA_HFP_ERROR_SIM_NOT_INSERTED = 10,
        BT_MEDIA_HFP_ERROR_SIM_PIN_REQUIRED = 11,
        BT_MEDIA_HFP_ERROR_SIM_PUK_REQUIRED = 12,
        BT_MEDIA_HFP_ERROR_SIM_FAILURE = 13,
        BT_MEDIA_HFP_ERROR_SIM_BUSY = 14,
        BT_MEDIA_HFP_ERROR_INCORRECT_PASSWORD = 16,
        BT_MEDIA_HFP_ERROR_SIM_PIN2_REQUIRED = 17,
        BT_MEDIA_HFP_ERROR_SIM_PUK2_REQUIRED = 18,
        BT_MEDIA_HFP_ERROR_MEMORY_FULL = 20,
        BT_MEDIA_HFP_ERROR_INVALID_INDEX = 21,
        BT_MEDIA_HFP_ERROR_MEMORY_FAILURE = 23,
        BT_MEDIA_HFP_ERROR_TEXT_STRING_TOO_LONG = 24,
        BT_MEDIA_HFP_ERROR_INVALID_CHARS_IN_TEXT_STRING = 25,
        BT_MEDIA_HFP_ERROR_DIAL_STRING_TOO_LONG = 26,
        BT_MEDIA_HFP_ERROR_INVALID_CHARS_IN_DIAL_STRING = 27,
        BT_MEDIA_HFP_ERROR_NO_NETWORK_SERVICE = 30,
        BT_MEDIA_HFP_ERROR_NETWORK_TIMEOUT = 31,
        BT_MEDIA_HFP_ERROR_NO_NETWORK_EMERGENCY_ONLY = 32,
    }

    /// <summary>
    /// Indicator identifiers passed as eType to HFAGChangePhoneStatus. The real codes run densely
    /// from 0 to 6.
    /// </summary>
    public enum BT_MEDIA_HFP_INDICATOR_CODE : int
    {
        BT_MEDIA_HFP_SERVICE = 0,
        BT_MEDIA_HFP_CALL = 1,
        BT_MEDIA_HFP_CALLSETUP = 2,
        BT_MEDIA_HFP_CALLHELD = 3,
        BT_MEDIA_HFP_SIGNAL = 4,
        BT_MEDIA_HFP_ROAM = 5,
        BT_MEDIA_HFP_BATTCHG = 6,
        /// <summary>
        /// This is a count, not an indicator: 7 equals the number of codes above it. A new
        /// indicator goes before this member, and this value rises by one so it keeps matching the
        /// count.
        /// </summary>
        BT_MEDIA_NUMBER_OF_INDICATORS = 7,
    }

    /// <summary>
    /// Event kinds passed to NotifyPlayerEvent. Numbering starts at 1, so
    /// default(BT_MEDIA_PLAYER_EVENT), which is 0, names no event.
    /// </summary>
    public enum BT_MEDIA_PLAYER_EVENT : int
    {
        BT_MEDIA_PLAYER_EVENT_STATUS_CHANGE = 1,
        BT_MEDIA_PLAYER_EVENT_TRACK_CHANGE = 2,
    }

    /// <summary>
    /// UNKNOWN is 255, well apart from 0 and 1. A range check over the known kinds should test the
    /// named values rather than assume the members are contiguous.
    /// </summary>
    public enum BT_MEDIA_PLAYER_TYPE : int
    {
        BT_MEDIA_PLAYER_GENERIC = 0,
        BT_MEDIA_PLAYER_WMP = 1,
        BT_MEDIA_PLAYER_UNKNOWN = 255,
    }

    /// <summary>
    /// States 0 to 4 are contiguous and ERROR is 255. So a test such as status &lt;= REV_SEEK
    /// admits every non-error state, and the default value is STOPPED.
    /// </summary>
    public enum BT_MEDIA_PLAY_STATUS : int
    {
        BT_MEDIA_PLAY_STATUS_STOPPED = 0,
        BT_MEDIA_PLAY_STATUS_PLAYING = 1,
        BT_MEDIA_PLAY_STATUS_PAUSED = 2,
        BT_MEDIA_PLAY_STATUS_FWD_SEEK = 3,
        BT_MEDIA_PLAY_STATUS_REV_SEEK = 4,
        BT_MEDIA_PLAY_STATUS_ERROR = 255,
    }

    /// <summary>
    /// Each profile is paired with a BT_MEDIA_PROFILE_ROLE to select links in
    /// GetActiveProfileCount, GetActiveProfileState, GetActiveProfileRemoteDeviceAddress, Connect,
    /// Disconnect and CancelConnection. PROFILE_NO is 0 and therefore the default.
    /// </summary>
    public enum BT_MEDIA_PROFILE : int
    {
        BT_MEDIA_PROFILE_NO = 0,
        BT_MEDIA_PROFILE_A2DP = 1,
        BT_MEDIA_PROFILE_HSP = 2,
        BT_MEDIA_PROFILE_HFP = 3,
        BT_MEDIA_PROFILE_VDP = 4,
        BT_MEDIA_PROFILE_AVRCP = 5,
    }

    /// <summary>
    /// Link states returned by GetActiveProfileState, numbered in connect-then-teardown order: 0
    /// none, 1 connecting, 2 connected, 3 and 4 bringing up codec and sound, 5 connected with
    /// sound, 6 and 7 taking sound and then the link down. A test for an established link must
    /// decide whether 5 counts, because comparing only against CONNECTED (2) leaves it out.
    /// </summary>
    public enum BT_MEDIA_PROFILE_CONNECTION_STATE : int
    {
        BT_MEDIA_PROFILE_NO_CONNECTION = 0,
        BT_MEDIA_PROFILE_CONNECTION_IN_PROGRESS = 1,
        BT_MEDIA_PROFILE_CONNECTED = 2,
        BT_MEDIA_PROFILE_CODEC_CONNECTION_IN_PROGRESS = 3,
        BT_MEDIA_PROFILE_SOUND_CONNECTION_IN_PROGRESS = 4,
        BT_MEDIA_PROFILE_CONNECTED_WITH_SOUND = 5,
        BT_MEDIA_PROFILE_SOUND_DISCONNECTION_IN_PROGRESS = 6,
        BT_MEDIA_PROFILE_DISCONNECTION_IN_PROGRESS = 7,
    }

    /// <summary>
    /// The roles go with the profiles above and are passed alongside them. ROLE_NO is 0 and thus
    /// the default, so a role left unset reads as no role.
    /// </summary>
    public enum BT_MEDIA_PROFILE_ROLE : int
    {
        BT_MEDIA_PROFILE_ROLE_NO = 0,
        BT_MEDIA_PROFILE_ROLE_SNK = 1,
        BT_MEDIA_PROFILE_ROLE_SRC = 2,
        BT_MEDIA_PROFILE_ROLE_AG = 3,
        BT_MEDIA_PROFILE_ROLE_HS = 4,
        BT_MEDIA_PROFILE_ROLE_CT = 5,
        BT_MEDIA_PROFILE_ROLE_TG = 6,
    }

    /// <summary>
    /// Only two states. NOT_AVAILABLE is 0, so an uninitialized value reads as unavailable.
    /// </summary>
    public enum BT_MEDIA_SERVICE_STATE : int
    {
        BT_MEDIA_SERVICE_STATE_NOT_AVAILABLE = 0,
        BT_MEDIA_SERVICE_STATE_AVAILABLE = 1,
    }

    /// <summary>
    /// Vendor-specific remote-control commands for SendAVRCPSpecificCommand and RCVSCommand. The
    /// real commands use 1 to 10, with FIRST (0) and LAST (11) as the bracketing markers.
    /// </summary>
    public enum BT_MEDIA_VS_COMMAND : int
    {
        BT_MEDIA_VS_COMMAND_FIRST = 0,
        BT_MEDIA_VS_COMMAND_SET_BROWSED_PLAYER = 1,
        BT_MEDIA_VS_COMMAND_GET_FOLDER_ITEMS = 2,
        BT_MEDIA_VS_COMMAND_GET_ELEMENT_ATTRIBUTES = 3,
        BT_MEDIA_VS_COMMAND_GET_CAPABILITIES = 4,
        BT_MEDIA_VS_COMMAND_REGISTER_NOTIFICATION = 5,
        BT_MEDIA_VS_COMMAND_REQUEST_CONTINUING_RESPONSE = 6,
        BT_MEDIA_VS_COMMAND_ABORT_CONTINUING_RESPONSE = 7,
        BT_MEDIA_VS_COMMAND_PLAY_ITEM = 8,
        BT_MEDIA_VS_COMMAND_LIST_PLAYER_APPLICATION_SETTING_ATTRIBUTES = 9,
        BT_MEDIA_VS_COMMAND_GET_CURRENT_PLAYER_APPLICATION_SETTING_VALUE = 10,
        /// <summary>
        /// A new command goes just before this member, and LAST rises so it stays one past the
        /// highest real value. Passing FIRST or LAST names no command.
        /// </summary>
        BT_MEDIA_VS_COMMAND_LAST = 11,
    }

    /// <summary>
    /// COM coclass for a generic media-player plugin. Constructing it with new asks COM to create
    /// the native object from the class GUID. There is no managed implementation, so Command and
    /// the event accessors forward to that object. ComSourceInterfaces names IBTRemoteControlEvents
    /// as the event source, and the string ends in \0\0 because the attribute takes a
    /// null-separated list closed by an extra null. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach the object only through the interfaces it lists.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfaces("BTMAudioSrv.IBTRemoteControlEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("91872AE3-5A5C-434E-9CC0-C5B487D67034")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    public class CBTGenericPluginClass : IBTMediaPlayer, CBTGenericPlugin, IBTRemoteControlEvents_Event
    {
        /// <summary>
        /// Sends one control code to the plugin. DispId 5 is its dispatch id for late-bound
        /// IDispatch callers and must match the native type library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Command([System.Runtime.InteropServices.In()] BT_MEDIA_CONTROL_CODE Command);

        /// <summary>
        /// Adding a handler advises a sink on the native object's IBTRemoteControlEvents connection
        /// point, and removing the handler unadvises it. The handler runs only when the native side
        /// raises the indication.
        /// </summary>
        public virtual extern event IBTRemoteControlEvents_RemoteControlIndicationEventHandler RemoteControlIndication;
    }

    /// <summary>
    /// COM coclass through which a player object is made known to the native service. Each of its
    /// calls identifies the player by the object reference alone, with no separate handle. So
    /// NotifyPlayerEvent and UnregisterPlayer need the same object that RegisterPlayer received.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("03DC9051-A76B-4ACC-90CE-2A8D66BB5A56")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    public class CBTMediaPlayerCtlClass : IBTMediaPlayerCtl, CBTMediaPlayerCtl
    {
        /// <summary>
        /// The plugin crosses as a COM interface pointer (UnmanagedType.Interface), so a
        /// CBTGenericPluginClass instance reaches the native side as its underlying native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterPlayer([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CBTGenericPlugin pMediaPlayer);

        /// <summary>
        /// Same interface-pointer marshaling as RegisterPlayer. A native failure here becomes an
        /// exception, so a cleanup path that unregisters should be ready to catch one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterPlayer([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CBTGenericPlugin pMediaPlayer);

        /// <summary>
        /// evt is STATUS_CHANGE (1) or TRACK_CHANGE (2). Passing 0 sends a value that names no
        /// event, and nothing on this side rejects it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NotifyPlayerEvent(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CBTGenericPlugin pMediaPlayer, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_PLAYER_EVENT evt);
    }

    /// <summary>
    /// Main COM coclass for the native media service. It implements IBTMediaService together with
    /// IBTMediaService2 and its audio-gateway, hands-free-unit and remote-control interfaces. It
    /// sources events for the five interfaces in ComSourceInterfaces; that string is split with +
    /// only for width and still forms one null-separated list ending in \0\0. Every member is
    /// extern with InternalCall, so nothing here holds state and all state lives in the native
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BTMAudioSrv.IBTMediaServiceEvents\0BTMAudioSrv.IBTMediaService2Events\0BTMAudioSrv.IBTMS2Aud" +
        "ioGatewayEvents\0BTMAudioSrv.IBTMS2HandsFreeUnitEvents\0BTMAudioSrv.IBTRemoteContr" +
        "olVSEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("9AC233E9-AC75-4DB5-85C4-DAB13A484FEA")]
    public class CBTMediaServiceClass : IBTMediaService, CBTMediaService, IBTMediaServiceEvents_Event, IBTMediaService2, IBTMediaService2AudioGateway, IBTMediaService2HandsFreeUnit, IBTRemoteControl, IBTMediaService2Events_Event, IBTMS2AudioGatewayEvents_Event, IBTMS2HandsFreeUnitEvents_Event, IBTRemoteControlVSEvents_Event
    {
        /// <summary>
        /// Addresses cross as object[], which default COM marshaling turns into a SAFEARRAY of
        /// VARIANT. The element count and types are for the native side to accept. The same address
        /// shape recurs in every connect, disconnect and query member below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectSNKtoSRC([System.Runtime.InteropServices.In()] object[] pAddress);

        /// <summary>
        /// Same address shape as ConnectSNKtoSRC, with the role order in the name reversed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectSRCtoSNK([System.Runtime.InteropServices.In()] object[] pAddress);

        /// <summary>
        /// Adds a 16-bit channel number to the address. HFAGGetConnectedChannelNumber and
        /// HSPGetConnectedChannelNumber return the same short type, so a value read from them can
        /// be passed back here unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectAGPtoHSP(
            [System.Runtime.InteropServices.In()] object[] pAddress, 
            [System.Runtime.InteropServices.In()] short sChannelNumber);

        /// <summary>
        /// This is the parameterless overload, DispId 4. The Disconnect further down takes profile,
        /// role and address instead, and C# picks between the two by argument count, so their
        /// parameter lists must stay distinct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();

        /// <summary>
        /// DispIds jump from 4 to 12 here and later skip 25 and 31. The numbers come from the
        /// native type library, so closing the gaps would break late-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UrgentUnplug();

        /// <summary>
        /// Only this HFAG call and HFAGChangePhoneStatus take arguments identifying the link or
        /// indicator. HFAGReleaseSLC and the audio-connection calls below take no address, so they
        /// act on whatever link the native object holds after this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGEstablishSLC(
            [System.Runtime.InteropServices.In()] object[] pAddress, 
            [System.Runtime.InteropServices.In()] short sChannelNumber);

        /// <summary>
        /// Takes no address, so it releases the link the native object currently holds rather than
        /// one the caller names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGReleaseSLC();

        /// <summary>
        /// Takes no arguments. HFAGReleaseAudioConnection is its counterpart, and both act on the
        /// link held natively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGSetupAudioConnection();

        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGReleaseAudioConnection();

        /// <summary>
        /// eType selects one indicator from BT_MEDIA_HFP_INDICATOR_CODE, 0 to 6, and iValue is its
        /// new value. No range check happens on this side, so an out-of-range value reaches the
        /// native side unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGChangePhoneStatus(
            [System.Runtime.InteropServices.In()] BT_MEDIA_HFP_INDICATOR_CODE eType, 
            [System.Runtime.InteropServices.In()] int iValue);

        /// <summary>
        /// Both strings are marshaled as BSTRs that the marshaler allocates for the call and frees
        /// afterwards, so the native side keeps only what it copies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGHandleIncomingCall(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNumber, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType);

        /// <summary>
        /// Same BSTR marshaling as HFAGHandleIncomingCall. Both strings are released once the call
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGHandleOutgoingCall(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNumber, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType);

        /// <summary>
        /// Pairs a call id with an operation. Both cross as plain 32-bit values, and their
        /// combinations are checked only natively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGChangeCallStatus(
            [System.Runtime.InteropServices.In()] int iCallId, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_HFP_CALL_CONTROL_OPERATION eCallOperation);

        /// <summary>
        /// Takes a 32-bit mask of supported indicators whose bit layout is defined natively.
        /// HFAGSetIndicatorsValues supplies the matching values as a separate array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGSetIndicators(
            [System.Runtime.InteropServices.In()] uint uSupportedIndicatorsMask);

        /// <summary>
        /// The values cross as an object[] SAFEARRAY of VARIANT, and the native side reads their
        /// order and count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGSetIndicatorsValues(
            [System.Runtime.InteropServices.In()] object[] pSupportedIndicatorsValues);

        /// <summary>
        /// mode is sent here as a BSTR, but GetNetworkOperator returns it as an out int. A mode
        /// read there must be turned into a string before it is set again, in whatever form the
        /// native side expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGSetNetworkOperator(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mode, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNetworkOperator);

        /// <summary>
        /// One BSTR argument, marshaled the same way as the other HFAG string calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGSetSubscriberNumber(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSubscriberNumber);

        /// <summary>
        /// The VDP calls share one uint handle. CreateVDPClient returns it, the two connect calls
        /// and VDPDisconnect take it by value, and CloseVDPClient takes it by reference. The handle
        /// is opaque here; only the native side gives it meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VDPConnectSNKtoSRC(
            [System.Runtime.InteropServices.In()] uint handle, 
            [System.Runtime.InteropServices.In()] object[] pAddress);

        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VDPConnectSRCtoSNK(
            [System.Runtime.InteropServices.In()] uint handle, 
            [System.Runtime.InteropServices.In()] object[] pAddress);

        /// <summary>
        /// Named dwHandle, but it is the same uint handle the VDP connect calls take.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VDPDisconnect([System.Runtime.InteropServices.In()] uint dwHandle);

        /// <summary>
        /// Returns the handle the other VDP calls take. A native failure is thrown as an exception
        /// instead of being reported through the returned value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint CreateVDPClient();

        /// <summary>
        /// [In, Out] ref sends the handle in and copies back whatever the native side writes, so
        /// the caller's variable reflects the handle's state after the close.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseVDPClient([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out()] ref uint pHandle);

        /// <summary>
        /// Sends a command with a mode. RemoteControlCommand further down has the same parameter
        /// types under another name and has no DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendRemoteControlCommand(
            [System.Runtime.InteropServices.In()] BT_MEDIA_COMMAND eCommand, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_COMMAND_MODE eMode);

        /// <summary>
        /// Takes an address, while RemoteControlDisconnect takes none. The disconnect therefore
        /// ends the connection the native object holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteControlConnect(
            [System.Runtime.InteropServices.In()] object[] pAddress);

        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteControlDisconnect();

        /// <summary>
        /// Takes no arguments and returns nothing, and the same holds for
        /// DisconnectActiveProfileSync, DispId 39. Which profile counts as active is held by the
        /// native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectActiveProfile();

        /// <summary>
        /// Sends the command alone. RCVSCommand is the form that also carries input parameters as
        /// an object[].
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendAVRCPSpecificCommand(
            [System.Runtime.InteropServices.In()] BT_MEDIA_VS_COMMAND eCommand);

        /// <summary>
        /// The browsing connect and disconnect calls take no address, so their target is a link
        /// already held by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectAVRCPBrowsing();

        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectAVRCPBrowsing();

        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectActiveProfileSync();

        /// <summary>
        /// A2DPCancelConnection, HFAGCancelConnection and HSPCancelConnection take no arguments.
        /// The generic CancelConnection further down names profile, role and address instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void A2DPCancelConnection();

        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HFAGCancelConnection();

        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HSPCancelConnection();

        /// <summary>
        /// Returns the channel as a short, the same type that ConnectAGPtoHSP and HFAGEstablishSLC
        /// take.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short HFAGGetConnectedChannelNumber();

        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short HSPGetConnectedChannelNumber();

        /// <summary>
        /// From here on members have no DispId, so they are reached through the interface vtable
        /// rather than by fixed dispatch id. This call returns, as an unsigned 16-bit count, the
        /// links matching the profile and role.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ushort GetActiveProfileCount(
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE eProfile, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE_ROLE eRole);

        /// <summary>
        /// Returns the address in the same object[] shape the connect calls take. It can be passed
        /// straight to Disconnect or CancelConnection with the same profile and role.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object[] GetActiveProfileRemoteDeviceAddress(
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE eProfile, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE_ROLE eRole);

        /// <summary>
        /// Returns a single state even though GetActiveProfileCount can report more than one match.
        /// Which link it describes in that case is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BT_MEDIA_PROFILE_CONNECTION_STATE GetActiveProfileState(
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE eProfile, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE_ROLE eRole);

        /// <summary>
        /// rfcommSCN is a byte, so a channel number must fit in 0 to 255. A larger int needs an
        /// explicit cast that keeps only its low eight bits: 300 becomes 44.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect(
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE eProfile, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE_ROLE eRole, 
            [System.Runtime.InteropServices.In()] object[] remoteDeviceAddress, 
            [System.Runtime.InteropServices.In()] byte rfcommSCN);

        /// <summary>
        /// This is the per-profile overload of Disconnect. The parameterless overload above is
        /// DispId 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect(
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE eProfile, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE_ROLE eRole, 
            [System.Runtime.InteropServices.In()] object[] remoteDeviceAddress);

        /// <summary>
        /// Takes the same three arguments as the per-profile Disconnect, so an address from
        /// GetActiveProfileRemoteDeviceAddress fits here too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelConnection(
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE eProfile, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_PROFILE_ROLE eRole, 
            [System.Runtime.InteropServices.In()] object[] remoteDeviceAddress);

        /// <summary>
        /// ConnectDevice and DisconnectDevice take only an address and leave the choice of profiles
        /// to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectDevice(
            [System.Runtime.InteropServices.In()] object[] remoteDeviceAddress);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectDevice(
            [System.Runtime.InteropServices.In()] object[] remoteDeviceAddress);

        /// <summary>
        /// IncomingCall and OutgoingCall pair a BSTR number with an int callId. CallStarted,
        /// CallFinished and CallHeld take the same int id, which is how later calls refer to the
        /// call announced here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IncomingCall(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string number, 
            [System.Runtime.InteropServices.In()] int callId);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OutgoingCall(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string number, 
            [System.Runtime.InteropServices.In()] int callId);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CallStarted([System.Runtime.InteropServices.In()] int callId);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CallFinished([System.Runtime.InteropServices.In()] int callId);

        /// <summary>
        /// bool arguments carry no MarshalAs, so COM interop marshals them as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InBandRingToneEnable([System.Runtime.InteropServices.In()] bool on);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AudioLinkControl([System.Runtime.InteropServices.In()] bool up);

        /// <summary>
        /// Combines a call id with a held flag, also marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CallHeld(
            [System.Runtime.InteropServices.In()] int callId, 
            [System.Runtime.InteropServices.In()] bool held);

        /// <summary>
        /// GetLocalSupportedFeatures and GetRemoteSupportedFeatures return raw int bit sets whose
        /// bit meanings are defined natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLocalSupportedFeatures();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRemoteSupportedFeatures();

        /// <summary>
        /// Registration, roaming, battery and signal are each read as a plain int. Each has a
        /// matching change event among the hands-free-unit events, so callers can poll or
        /// subscribe.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRegistrationStatus();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRoamingStatus();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetBatteryLevel();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetSignalStrength();

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler. mode comes
        /// back through out as a second result.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetNetworkOperator(out int mode);

        /// <summary>
        /// DTMF takes a single sbyte, so a char needs a cast. For example, '5' is 53 and '#' is 35,
        /// both within sbyte's positive range of 0 to 127.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendDTMFCode([System.Runtime.InteropServices.In()] sbyte dtmf);

        /// <summary>
        /// Gain is a plain int with no range check on this side. GetSpeakerGain reads it back, and
        /// SpeakerGainChanged reports changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSpeakerGain([System.Runtime.InteropServices.In()] int gain);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetSpeakerGain();

        /// <summary>
        /// Same handling as the speaker gain: GetMicrophoneGain reads the value back and
        /// MicrophoneGainChanged reports changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMicrophoneGain([System.Runtime.InteropServices.In()] int gain);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMicrophoneGain();

        /// <summary>
        /// The number is marshaled as a BSTR. RedialLastCall takes no number at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitiateCall(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string number);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RedialLastCall();

        /// <summary>
        /// RejectCall, AcceptCall, AbortCall and TerminateCall take no call id, unlike CallStarted
        /// or CallHeld, so the native side chooses which call they act on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RejectCall();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcceptCall();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AbortCall();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TerminateCall();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupAudioConnection();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseAudioConnection();

        /// <summary>
        /// Returns the last audio-gateway error. Because 0 means AG_FAILURE, there is no zero
        /// success value to test against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern BT_MEDIA_HFP_ERROR_CODE GetLastAGError();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteControlCommand(
            [System.Runtime.InteropServices.In()] BT_MEDIA_COMMAND eCommand, 
            [System.Runtime.InteropServices.In()] BT_MEDIA_COMMAND_MODE eMode);

        /// <summary>
        /// Input parameters cross as an object[] SAFEARRAY of VARIANT. Their count and types for
        /// each command are defined natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RCVSCommand(
            [System.Runtime.InteropServices.In()] BT_MEDIA_VS_COMMAND eCommand, 
            [System.Runtime.InteropServices.In()] object[] pInParameters);
        /// <summary>
        /// Each extern event is backed by the connection point of its source interface. Adding a
        /// handler advises a sink there, and removing it unadvises that sink.
        /// </summary>
        public virtual extern event IBTMediaServiceEvents_MediaServiceStateChangedEventHandler MediaServiceStateChanged;

        public virtual extern event IBTMediaServiceEvents_A2DPConnectionStateChangedEventHandler A2DPConnectionStateChanged;

        public virtual extern event IBTMediaServiceEvents_MediaControlEventHandler MediaControl;

        public virtual extern event IBTMediaServiceEvents_AGPConnectionStateChangedEventHandler AGPConnectionStateChanged;

        public virtual extern event IBTMediaServiceEvents_HFAGConnectionStateChangedEventHandler HFAGConnectionStateChanged;

        public virtual extern event IBTMediaServiceEvents_HFAGCallStatusChangedEventHandler HFAGCallStatusChanged;

        public virtual extern event IBTMediaServiceEvents_HFAGPropertiesRequestedEventHandler HFAGPropertiesRequested;

        public virtual extern event IBTMediaServiceEvents_HFAGDTMFRequestedEventHandler HFAGDTMFRequested;

        public virtual extern event IBTMediaServiceEvents_MediaDeviceStateChangedEventHandler MediaDeviceStateChanged;

        public virtual extern event IBTMediaServiceEvents_VDPConnectionStateChangedEventHandler VDPConnectionStateChanged;

        public virtual extern event IBTMediaServiceEvents_AVDTProfileChangedEventHandler AVDTProfileChanged;

        public virtual extern event IBTMediaServiceEvents_AVRCPPlayStatusRequestEventHandler AVRCPPlayStatusRequest;

        public virtual extern event IBTMediaServiceEvents_AVRCPMediaNameRequestEventHandler AVRCPMediaNameRequest;

        public virtual extern event IBTMediaServiceEvents_HFUnitConnectionStateChangedEventHandler HFUnitConnectionStateChanged;

        /// <summary>
        /// IBTMediaServiceEvents and IBTMediaService2Events both define a VDPConnectionStateChanged
        /// event, so this class exposes the second one under this prefixed name. Subscribe to the
        /// one whose interface the native side raises.
        /// </summary>
        public virtual extern event IBTMediaService2Events_VDPConnectionStateChangedEventHandler IBTMediaService2Events_Event_VDPConnectionStateChanged;

        /// <summary>
        /// CallAccepted, CallTerminated and CallInitiated come from the IBTMS2AudioGatewayEvents
        /// source interface.
        /// </summary>
        public virtual extern event IBTMS2AudioGatewayEvents_CallAcceptedEventHandler CallAccepted;

        public virtual extern event IBTMS2AudioGatewayEvents_CallTerminatedEventHandler CallTerminated;

        public virtual extern event IBTMS2AudioGatewayEvents_CallInitiatedEventHandler CallInitiated;

        /// <summary>
        /// The events from here to CallTerminatedNotification come from IBTMS2HandsFreeUnitEvents.
        /// The status and gain events pair with the Get methods above.
        /// </summary>
        public virtual extern event IBTMS2HandsFreeUnitEvents_RegistrationStatusChangedEventHandler RegistrationStatusChanged;

        public virtual extern event IBTMS2HandsFreeUnitEvents_RoamingStatusChangedEventHandler RoamingStatusChanged;

        public virtual extern event IBTMS2HandsFreeUnitEvents_BatteryLevelChangedEventHandler BatteryLevelChanged;

        public virtual extern event IBTMS2HandsFreeUnitEvents_SignalStrengthChangedEventHandler SignalStrengthChanged;

        public virtual extern event IBTMS2HandsFreeUnitEvents_SpeakerGainChangedEventHandler SpeakerGainChanged;

        public virtual extern event IBTMS2HandsFreeUnitEvents_MicrophoneGainChangedEventHandler MicrophoneGainChanged;

        /// <summary>
        /// The call notification events carry call progress from the hands-free-unit side. They are
        /// separate from the audio-gateway CallTerminated event above.
        /// </summary>
        public virtual extern event IBTMS2HandsFreeUnitEvents_CallWaitingNotificationEventHandler CallWaitingNotification;

        public virtual extern event IBTMS2HandsFreeUnitEvents_CallRingingNotificationEventHandler CallRingingNotification;

        public virtual extern event IBTMS2HandsFreeUnitEvents_CallDialingNotificationEventHandler CallDialingNotification;

        public virtual extern event IBTMS2HandsFreeUnitEvents_CallAlertingNotificationEventHandler CallAlertingNotification;

        public virtual extern event IBTMS2HandsFreeUnitEvents_CallActiveNotificationEventHandler CallActiveNotification;

        public virtual extern event IBTMS2HandsFreeUnitEvents_CallOnHoldNotificationEventHandler CallOnHoldNotification;

        public virtual extern event IBTMS2HandsFreeUnitEvents_CallTerminatedNotificationEventHandler CallTerminatedNotification;

        /// <summary>
        /// The single event from IBTRemoteControlVSEvents, the last entry in the
        /// ComSourceInterfaces list.
        /// </summary>
        public virtual extern event IBTRemoteControlVSEvents_RCVSCommandCompleteEventHandler RCVSCommandComplete;
    }
}
