/*
 * Declares the control's hidden, dispatch-only interface, whose members are called through
 * IDispatch by DispId, so IDs 1 and 2 here must stay equal to the ones on Ver1000XClass.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VER1000XLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("9600C8AB-3C16-4936-BCD4-8DC0E9F3B41C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVer1000X
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        string ProcessRequest([MarshalAs(UnmanagedType.BStr)] string XMLRequest, short ProcessControl);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void CancelRequest();
    }
}
