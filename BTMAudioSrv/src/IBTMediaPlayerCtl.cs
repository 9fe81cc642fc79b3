/*
 * A dual COM interface that registers, unregisters and reports on a player object. Every call
 * passes the player as a CBTGenericPlugin interface pointer. Declaration order fixes the vtable
 * slots, so the members must stay in order.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("FF28011D-BA79-4DF9-AB67-1091F33F7AC9")]
    public interface IBTMediaPlayerCtl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterPlayer([In, MarshalAs(UnmanagedType.Interface)] CBTGenericPlugin pMediaPlayer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void UnregisterPlayer([In, MarshalAs(UnmanagedType.Interface)] CBTGenericPlugin pMediaPlayer);
        /// <summary>
        /// The event code travels as the enum's integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void NotifyPlayerEvent([In, MarshalAs(UnmanagedType.Interface)] CBTGenericPlugin pMediaPlayer, [In] BT_MEDIA_PLAYER_EVENT evt);
    }
}
