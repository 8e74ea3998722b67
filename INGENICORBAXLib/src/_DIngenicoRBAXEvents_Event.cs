/*
 * Declares the managed side of the control's events, served by the event provider.
 */
using System.Runtime.InteropServices;

namespace INGENICORBAXLib
{
	[ComEventInterface(typeof (_DIngenicoRBAXEvents), typeof (_DIngenicoRBAXEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DIngenicoRBAXEvents_Event
	{
	}
}
