/*
 * A dual COM interface of the media service, with connect and disconnect calls that take a remote
 * address, HFAG- and VDP-prefixed calls, and remote-control and AVRCP calls. Every method is an
 * extern call that the runtime routes to the COM object. None uses PreserveSig, so failure results
 * surface as exceptions. Early-bound callers reach methods by vtable slot in declaration order, so
 * members must not be reordered or inserted. Late-bound callers use the DispIds, and the gaps in
 * them play no part in slot layout.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C8411EEA-F74C-4D9F-B367-688C0ED42AC1"), ComImport]
    public interface IBTMediaService
    {
        /// <summary>
        /// The address travels as a SAFEARRAY of VARIANTs, the default COM marshalling for
        /// object[]. Every address-taking method here uses this same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ConnectSNKtoSRC([In] object[] pAddress);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectSRCtoSNK([In] object[] pAddress);
        /// <summary>
        /// Takes the address plus a 16-bit channel number; HFAGEstablishSLC takes the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void ConnectAGPtoHSP([In] object[] pAddress, [In] short sChannelNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Disconnect();
        /// <summary>
        /// The DispId jumps from 4 to 12 here. Late-bound callers depend on these exact values, so
        /// they must stay as declared.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UrgentUnplug();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HFAGEstablishSLC([In] object[] pAddress, [In] short sChannelNumber);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HFAGReleaseSLC();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HFAGSetupAudioConnection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void HFAGReleaseAudioConnection();
        /// <summary>
        /// The indicator kind is an enum passed as its integer value, paired with an int value for
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void HFAGChangePhoneStatus([In] BT_MEDIA_HFP_INDICATOR_CODE eType, [In] int iValue);
        /// <summary>
        /// Number and type go over as BSTRs; the outgoing-call method below takes the same two
        /// strings.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HFAGHandleIncomingCall([In, MarshalAs(UnmanagedType.BStr)] string bstrNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void HFAGHandleOutgoingCall([In, MarshalAs(UnmanagedType.BStr)] string bstrNumber, [In, MarshalAs(UnmanagedType.BStr)] string bstrType);
        /// <summary>
        /// Takes an int call ID and an enum operation code, both passed by value.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HFAGChangeCallStatus([In] int iCallId, [In] BT_MEDIA_HFP_CALL_CONTROL_OPERATION eCallOperation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void HFAGSetIndicators([In] uint uSupportedIndicatorsMask);
        /// <summary>
        /// The values go as a SAFEARRAY of VARIANTs, like the addresses, so each element may be any
        /// VARIANT-compatible type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void HFAGSetIndicatorsValues([In] object[] pSupportedIndicatorsValues);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HFAGSetNetworkOperator([In, MarshalAs(UnmanagedType.BStr)] string mode, [In, MarshalAs(UnmanagedType.BStr)] string bstrNetworkOperator);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void HFAGSetSubscriberNumber([In, MarshalAs(UnmanagedType.BStr)] string bstrSubscriberNumber);
        /// <summary>
        /// Takes a uint handle ahead of the address, the same type that CreateVDPClient returns and
        /// that VDPDisconnect and CloseVDPClient accept.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VDPConnectSNKtoSRC([In] uint handle, [In] object[] pAddress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        void VDPConnectSRCtoSNK([In] uint handle, [In] object[] pAddress);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VDPDisconnect([In] uint dwHandle);
        /// <summary>
        /// Returns the handle as a plain uint; a failure raises an exception instead of returning a
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        uint CreateVDPClient();
        /// <summary>
        /// The handle is passed by reference in both directions, so the COM object can overwrite
        /// the caller's variable. Read it again after the call.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseVDPClient([In, Out] ref uint pHandle);
        /// <summary>
        /// Command and mode are both enums passed as their integer values.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendRemoteControlCommand([In] BT_MEDIA_COMMAND eCommand, [In] BT_MEDIA_COMMAND_MODE eMode);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteControlConnect([In] object[] pAddress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        void RemoteControlDisconnect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void DisconnectActiveProfile();
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendAVRCPSpecificCommand([In] BT_MEDIA_VS_COMMAND eCommand);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectAVRCPBrowsing();
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisconnectAVRCPBrowsing();
        /// <summary>
        /// Shares its name stem with DisconnectActiveProfile but has its own DispId, 0x27, and its
        /// own vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void DisconnectActiveProfileSync();
        /// <summary>
        /// None of the three CancelConnection calls takes an address, unlike the connect calls
        /// their names pair them with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        void A2DPCancelConnection();
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HFAGCancelConnection();
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HSPCancelConnection();
        /// <summary>
        /// Returns the channel as a short, the same type that ConnectAGPtoHSP and HFAGEstablishSLC
        /// take.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short HFAGGetConnectedChannelNumber();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        short HSPGetConnectedChannelNumber();
    }
}
