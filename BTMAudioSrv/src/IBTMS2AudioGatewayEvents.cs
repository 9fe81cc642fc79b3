namespace BTMAudioSrv
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch marks this as a dispinterface, so the source fires these events by
    /// DISPID and not by vtable slot. Changing an ID breaks delivery.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("7A5BD8DE-6C23-4D54-8AEC-A9899D790684"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBTMS2AudioGatewayEvents
    {
        /// <summary>
        /// Each DispId must keep the value the source uses when it fires the event.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallAccepted([In] int callId);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallTerminated([In] int callId);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallInitiated([In, MarshalAs(UnmanagedType.BStr)] string number);
    }
}
