/*
 * Declares managed views of a media service's COM interfaces; no method here has a managed body.
 * Four dual interfaces (audio gateway, hands-free unit, remote control, VDP helper) carry calls
 * out to the service. Casting a COM object to one of them runs QueryInterface with its Guid, and
 * each call then goes through the vtable or IDispatch. Four dispatch-only interfaces describe
 * events the service raises into a sink by DispId. Each ComVisible(false) delegate mirrors one
 * event method's parameters, so a handler of that type takes the same arguments.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual together with FDispatchable lets callers reach these methods
    /// through the vtable or through IDispatch. For vtable calls, the runtime maps each method to a
    /// slot by where it is declared. Reordering, inserting or removing methods here shifts every
    /// later slot. The Guid must match the interface the service registers, or the cast to this
    /// interface fails.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("63C2A017-0E22-438A-9290-5C1229CC4D48")]
    public interface IBTMediaService2AudioGateway
    {
        /// <summary>
        /// InternalCall means the runtime supplies the body and forwards the call to the COM
        /// object. IUnknown's three slots and IDispatch's four come first, so this first method
        /// sits at vtable index 7. The string crosses as an [In] BSTR that the calling side frees
        /// after the call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IncomingCall([In, MarshalAs(UnmanagedType.BStr)] string number, [In] int callId);
        /// <summary>
        /// Takes the same arguments as IncomingCall, so swapping these two declarations would still
        /// compile and bind, yet each call would reach the other method.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OutgoingCall([In, MarshalAs(UnmanagedType.BStr)] string number, [In] int callId);
        /// <summary>
        /// callId is a 32-bit int passed by value, with no range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void CallStarted([In] int callId);
        /// <summary>
        /// The attribute order differs from the neighbouring methods but has no effect; the DispId
        /// comes from its value and the slot from the declaration position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void CallFinished([In] int callId);
        /// <summary>
        /// In COM interop a bool parameter is marshaled by default as a VARIANT_BOOL: two bytes,
        /// with true sent as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void InBandRingToneEnable([In] bool on);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AudioLinkControl([In] bool up);
        /// <summary>
        /// Last of seven methods, at vtable index 7 + 6 = 13. A new method appended below it moves
        /// no earlier slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void CallHeld([In] int callId, [In] bool held);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only event interface. The service raises these
    /// events by DispId through IDispatch::Invoke, so a sink's DispIds must match these values. Slot
    /// order does not matter here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("ADDDBB23-B32C-4004-9899-7786D1CF30F4")]
    public interface IBTMediaService2Events
    {
        /// <summary>
        /// By default an object[] marshals as a SAFEARRAY of VARIANTs, so each address element
        /// arrives boxed, with whatever element type the sender used.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VDPConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of an exported type library. Its parameters match
    /// the event method above one for one, including eRole.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBTMediaService2Events_VDPConnectionStateChangedEventHandler([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);

    /// <summary>
    /// Dual like the audio gateway interface, so both slot order and DispIds matter. The DispIds
    /// run without gaps from 1 to 21, even though some are written in hex.
    /// </summary>
    [ComImport, Guid("B0A2BF31-E9C2-4714-BAFB-183B7A7A6288"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTMediaService2HandsFreeUnit
    {
        /// <summary>
        /// The int comes back as the return value. The runtime checks the HRESULT of the COM call
        /// and turns a failure into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int GetLocalSupportedFeatures();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int GetRemoteSupportedFeatures();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRegistrationStatus();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRoamingStatus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetBatteryLevel();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSignalStrength();
        /// <summary>
        /// In the vtable signature the BSTR result becomes a final out parameter after mode. The
        /// runtime turns it into a string and frees the BSTR. The callee writes mode through a
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7)]
        string GetNetworkOperator(out int mode);
        /// <summary>
        /// sbyte crosses as one signed byte, so a C# char has to be cast down first; values above
        /// 127 do not fit.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendDTMFCode([In] sbyte dtmf);
        /// <summary>
        /// The speaker gain setter and getter sit in adjacent slots 9 and 10, and the microphone
        /// pair in 11 and 12. No gain range is enforced here.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSpeakerGain([In] int gain);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSpeakerGain();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMicrophoneGain([In] int gain);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMicrophoneGain();
        /// <summary>
        /// A null string is marshaled as a null BSTR, not as an empty one.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitiateCall([In, MarshalAs(UnmanagedType.BStr)] string number);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void RedialLastCall();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void RejectCall();
        /// <summary>
        /// 0x10 is 16, continuing the run after 15, so the hex form leaves no gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        void AcceptCall();
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortCall();
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TerminateCall();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        void SetupAudioConnection();
        /// <summary>
        /// Written in decimal between 0x13 (19) and 0x15 (21). Mixing bases is harmless because
        /// only the numeric value counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void ReleaseAudioConnection();
        /// <summary>
        /// The enum result crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        BT_MEDIA_HFP_ERROR_CODE GetLastAGError();
    }

    /// <summary>
    /// Dispatch-only, with 14 events at DispIds 1 through 14. Events arrive by DispId, so a sink's
    /// method names are free, but each DispId and parameter list must match.
    /// </summary>
    [ComImport, Guid("9CA03B60-82DA-4A65-BF82-50735CDD7886"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBTMediaServiceEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MediaServiceStateChanged([In] BT_MEDIA_SERVICE_STATE mediaState);
        /// <summary>
        /// The address is named pAddress here and remoteAddress elsewhere; only its position and
        /// type reach the sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void A2DPConnectionStateChanged([In] object[] pAddress, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void MediaControl([In] BT_MEDIA_CONTROL_CODE mCode);
        /// <summary>
        /// Unlike A2DPConnectionStateChanged this event has no role argument, so the two states
        /// move one position left.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AGPConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        /// <summary>
        /// IDispatch::Invoke passes callId and callStatus in reverse order in the DISPPARAMS array,
        /// and the runtime maps them back to this order.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGCallStatusChanged([In] int callId, [In] BT_MEDIA_HFP_CALL_STATUS callStatus);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGPropertiesRequested([In] BT_MEDIA_HFP_AG_PROPERTIES requestedProperty);
        /// <summary>
        /// dtmf arrives as a string, not as the single sbyte that SendDTMFCode takes.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HFAGDTMFRequested([In, MarshalAs(UnmanagedType.BStr)] string dtmf);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void MediaDeviceStateChanged([In] BT_MEDIA_DEVICE_TYPE devtype, [In] BT_MEDIA_DEVICE_STATE devstate);
        /// <summary>
        /// Same name as the event in IBTMediaService2Events, but with DispId 10 and no eRole. The
        /// interfaces are separate, so a sink gets the signature of the interface it implements.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VDPConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void AVDTProfileChanged([In] BT_MEDIA_PROFILE new_profile);
        /// <summary>
        /// This event and the next carry no arguments; the DispId alone tells which request
        /// arrived.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void AVRCPPlayStatusRequest();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AVRCPMediaNameRequest();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void HFUnitConnectionStateChanged([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    }

    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_A2DPConnectionStateChangedEventHandler([In] object[] pAddress, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_AGPConnectionStateChangedEventHandler([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_AVDTProfileChangedEventHandler([In] BT_MEDIA_PROFILE new_profile);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_AVRCPMediaNameRequestEventHandler();
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_AVRCPPlayStatusRequestEventHandler();
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_HFAGCallStatusChangedEventHandler([In] int callId, [In] BT_MEDIA_HFP_CALL_STATUS callStatus);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_HFAGConnectionStateChangedEventHandler([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    /// <summary>
    /// The BStr attribute repeats the event method's and matters only when this delegate is itself
    /// marshaled.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_HFAGDTMFRequestedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string dtmf);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_HFAGPropertiesRequestedEventHandler([In] BT_MEDIA_HFP_AG_PROPERTIES requestedProperty);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_HFUnitConnectionStateChangedEventHandler([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_MediaControlEventHandler([In] BT_MEDIA_CONTROL_CODE mCode);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_MediaDeviceStateChangedEventHandler([In] BT_MEDIA_DEVICE_TYPE devtype, [In] BT_MEDIA_DEVICE_STATE devstate);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_MediaServiceStateChangedEventHandler([In] BT_MEDIA_SERVICE_STATE mediaState);
    [ComVisible(false)]
    public delegate void IBTMediaServiceEvents_VDPConnectionStateChangedEventHandler([In] object[] remoteAddress, [In] BT_MEDIA_PROFILE_CONNECTION_STATE connectionState, [In] BT_MEDIA_PROFILE_CONNECTION_STATE oldConnectionState);

    /// <summary>
    /// Dual, with two methods at DispIds 1 and 2. A command travels as two enum values, and
    /// RCVSCommand adds an argument array.
    /// </summary>
    [Guid("F9D43687-840A-4159-A4D8-C99F00A4E2BC"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTRemoteControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void RemoteControlCommand([In] BT_MEDIA_COMMAND eCommand, [In] BT_MEDIA_COMMAND_MODE eMode);
        /// <summary>
        /// pInParameters marshals as a SAFEARRAY of VARIANTs, so a mix of boxed values can be sent
        /// alongside eCommand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void RCVSCommand([In] BT_MEDIA_VS_COMMAND eCommand, [In] object[] pInParameters);
    }

    /// <summary>
    /// Dispatch-only with one event; a sink needs a method at DispId 1 taking one
    /// BT_MEDIA_CONTROL_CODE.
    /// </summary>
    [Guid("DF43CA0B-01B2-40BF-AC82-1E065B5C4FB1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBTRemoteControlEvents
    {
        /// <summary>
        /// Uses the same code type as IBTMediaServiceEvents.MediaControl but arrives through this
        /// separate interface.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteControlIndication([In] BT_MEDIA_CONTROL_CODE mCode);
    }

    [ComVisible(false)]
    public delegate void IBTRemoteControlEvents_RemoteControlIndicationEventHandler([In] BT_MEDIA_CONTROL_CODE mCode);

    [Guid("D06B4E3A-C992-40EE-AE09-E5B464ABD9A7"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBTRemoteControlVSEvents
    {
        /// <summary>
        /// eCommand uses the same enum as RCVSCommand's first parameter, and pOutParameters arrives
        /// as a SAFEARRAY of VARIANTs like the input array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void RCVSCommandComplete([In] BT_MEDIA_VS_COMMAND eCommand, [In] object[] pOutParameters);
    }

    /// <summary>
    /// Matches RCVSCommandComplete; the object[] holds the converted array elements.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBTRemoteControlVSEvents_RCVSCommandCompleteEventHandler([In] BT_MEDIA_VS_COMMAND eCommand, [In] object[] pOutParameters);

    /// <summary>
    /// DefaultMember makes StartVDPSharing the default member for late-bound .NET callers, matching
    /// its DispId 0 on the IDispatch side.
    /// </summary>
    [Guid("A6A69A1D-2F7F-4896-8BFD-B762C12AFB7D"), DefaultMember("StartVDPSharing"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTVDPHelper
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, so an IDispatch call that names no member reaches this method.
        /// fileName crosses as an [In] BSTR.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartVDPSharing([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// After IUnknown's three slots and IDispatch's four, this second method sits at vtable
        /// index 8.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopVDPSharing();
    }
}
