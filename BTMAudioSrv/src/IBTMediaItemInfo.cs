/*
 * A read-only COM view of one media item. Title, artist, album and genre come back as BSTRs
 * converted to managed strings, while track number, total track count and duration come back as
 * ints. Each getter is an extern call that the runtime routes to the COM object. Because the
 * interface is dual, early-bound callers reach each getter by vtable slot in declaration order, so
 * members must not be reordered. Late-bound callers use DispIds 0x1001 to 0x1007 instead.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("100101B9-D797-4ABB-A004-3E84B54DCE10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBTMediaItemInfo
    {
        /// <summary>
        /// The property and its getter carry the same DispId, so any change must touch both
        /// together.
        /// </summary>
        [DispId(0x1001)]
        string Title {
            [DispId(0x1001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x1002)]
        string Artist {
            [DispId(0x1002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x1003)]
        string Album {
            [DispId(0x1003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x1004)]
        int TrackNumber {
            [DispId(0x1004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x1005)]
        int TotalTrackCount {
            [DispId(0x1005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x1006)]
        string Genre {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1006)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x1007)]
        int Duration {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1007)]
            get;
        }
    }
}
