/*
 * Declares the dispatch-only interface through which callers reach the control's request and
 * cancel methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace INGENICORBAXLib
{

	/// <summary>
	/// Being IDispatch-only, calls go through Invoke by DispId, so these ids must match those on
	/// IngenicoRBAXClass.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("BB2C5AF7-8265-4DEE-B5E4-1588F72F8656"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DIngenicoRBAX
	{
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x1)]
        [return: MarshalAs(UnmanagedType.BStr)]
		string ProcessRequest([In, MarshalAs(UnmanagedType.BStr)] string XMLRequest, [In] short ProcessControl);
		
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2)]
		void CancelRequest();
	}


 }
