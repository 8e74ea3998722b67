/*
 * Declares the dispatch-only interface that carries the control's events; its Guid is the id
 * that the event provider looks the connection point up by.
 */
using System.Runtime.InteropServices;

namespace INGENICORBAXLib
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("9FB862E1-62BE-4362-89C6-4A0899ACB993"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DIngenicoRBAXEvents
	{
	}
}
