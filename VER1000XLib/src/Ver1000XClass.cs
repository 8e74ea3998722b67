/*
 * Declares a COM-created control class whose methods have no managed body. Calls to ProcessRequest
 * and CancelRequest go through the runtime to the underlying COM object, with strings marshalled
 * as BSTRs. _DVer1000XEvents is listed as the class's event source interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VER1000XLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CD6193CE-C543-4329-BAB1-C39E5F76CF86")]
    [ComSourceInterfaces("VER1000XLib._DVer1000XEvents\0\0")]
    public class Ver1000XClass : _DVer1000X, Ver1000X, _DVer1000XEvents_Event
    {
        /// <summary>
        /// The XML request and the reply both cross as BSTRs, and ProcessControl crosses as a
        /// 16-bit value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern string ProcessRequest([MarshalAs(UnmanagedType.BStr)] string XMLRequest, short ProcessControl);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void CancelRequest();
    }
}
