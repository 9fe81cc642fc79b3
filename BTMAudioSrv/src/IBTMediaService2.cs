/*
 * A dual COM interface that selects connections by a BT_MEDIA_PROFILE and BT_MEDIA_PROFILE_ROLE
 * pair. The first six methods take that pair, and the last three of those also take a remote
 * address as a SAFEARRAY of VARIANTs. ConnectDevice and DisconnectDevice take only the address.
 * Calls are extern and reach the COM object by vtable slot in declaration order.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("1700B1FA-1060-4EE7-8CBE-B7C896770D47")]
    public interface IBTMediaService2
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ushort GetActiveProfileCount([In] BT_MEDIA_PROFILE eProfile, [In] BT_MEDIA_PROFILE_ROLE eRole);
        /// <summary>
        /// Returns the remote address as an object array unpacked from a SAFEARRAY, the same form
        /// the address parameters use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        object[] GetActiveProfileRemoteDeviceAddress([In] BT_MEDIA_PROFILE eProfile, [In] BT_MEDIA_PROFILE_ROLE eRole);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        BT_MEDIA_PROFILE_CONNECTION_STATE GetActiveProfileState([In] BT_MEDIA_PROFILE eProfile, [In] BT_MEDIA_PROFILE_ROLE eRole);
        /// <summary>
        /// Adds one byte, rfcommSCN, after the address; the other profile calls have no such
        /// argument.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([In] BT_MEDIA_PROFILE eProfile, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] object[] remoteDeviceAddress, [In] byte rfcommSCN);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect([In] BT_MEDIA_PROFILE eProfile, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] object[] remoteDeviceAddress);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelConnection([In] BT_MEDIA_PROFILE eProfile, [In] BT_MEDIA_PROFILE_ROLE eRole, [In] object[] remoteDeviceAddress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void ConnectDevice([In] object[] remoteDeviceAddress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void DisconnectDevice([In] object[] remoteDeviceAddress);
    }
}
