/*
 * A dual COM interface with one call, Command, which passes a BT_MEDIA_CONTROL_CODE enum to the
 * player object as its integer value.
 */
namespace BTMAudioSrv
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("BD7EC48B-5988-4D70-8D34-BBEA0DEDB7E1")]
    public interface IBTMediaPlayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Command([In] BT_MEDIA_CONTROL_CODE Command);
    }
}
