/*
 * Declares the COM event interface whose methods a sink implements to receive hands-free unit
 * notifications about network and device status, audio gain and the progress of calls.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a dispinterface, so events are matched by DISPID 1 through 13. Reordering the
    /// members is harmless, but renumbering breaks delivery.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("BE850085-88F1-44DB-AE1C-070D1D65F821"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBTMS2HandsFreeUnitEvents
    {
        /// <summary>
        /// Status values arrive as plain 32-bit ints, and nothing here fixes their range or
        /// meaning.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegistrationStatusChanged([In] int regStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void RoamingStatusChanged([In] int roamStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void BatteryLevelChanged([In] int batteryLevel);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SignalStrengthChanged([In] int signalStrength);
        /// <summary>
        /// Speaker and microphone gain are reported by separate events, so a sink tracking both
        /// must handle DISPIDs 5 and 6.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SpeakerGainChanged([In] int gain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void MicrophoneGainChanged([In] int gain);
        /// <summary>
        /// The waiting call's number and type arrive as BSTRs, but unlike the ringing event there
        /// is no alert flag.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallWaitingNotification([In, MarshalAs(UnmanagedType.BStr)] string number, [In, MarshalAs(UnmanagedType.BStr)] string type);
        /// <summary>
        /// The number and type arrive as BSTRs, and alert is marshalled as a COM boolean.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallRingingNotification([In, MarshalAs(UnmanagedType.BStr)] string number, [In, MarshalAs(UnmanagedType.BStr)] string type, [In] bool alert);
        /// <summary>
        /// Dialing, alerting and active notifications carry no number or call identifier, so a sink
        /// can only tie them to a call through state it kept from earlier events.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallDialingNotification();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallAlertingNotification();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallActiveNotification();
        /// <summary>
        /// hasActiveCall is the only state this hold notification carries.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallOnHoldNotification([In] bool hasActiveCall);
        /// <summary>
        /// Termination also carries no call identifier, unlike
        /// IBTMS2AudioGatewayEvents.CallTerminated, which passes a callId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void CallTerminatedNotification();
    }
}
