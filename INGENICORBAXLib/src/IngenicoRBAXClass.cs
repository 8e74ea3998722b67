/*
 * Declares the creatable COM class for the terminal control and maps its calls and events to
 * managed code. The runtime binds ProcessRequest and CancelRequest straight to the COM object, and
 * ComSourceInterfaces names the interface that carries its events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace INGENICORBAXLib
{


	[ComImport, Guid("5ACF6984-13B2-4472-A751-F772E5234E5B"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof (_DIngenicoRBAXEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class IngenicoRBAXClass : _DIngenicoRBAX, IngenicoRBAX, _DIngenicoRBAXEvents_Event
	{
        /// <summary>
        /// Sends an XML request with a short control flag; the reply comes back as a BSTR and is
        /// marshalled to a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x1)]
		public virtual extern string ProcessRequest([In, MarshalAs(UnmanagedType.BStr)] string XMLRequest, [In] short ProcessControl);
		
        /// <summary>
        /// Asks the control to cancel the request that is running.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2)]
		public virtual extern void CancelRequest();
	}



}
