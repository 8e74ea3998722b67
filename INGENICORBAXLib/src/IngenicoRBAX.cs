/*
 * Declares the class's own interface, through which callers write new IngenicoRBAX(); CoClass
 * makes that create an IngenicoRBAXClass.
 */
using System.Runtime.InteropServices;

namespace INGENICORBAXLib
{
	[ComImport, Guid("BB2C5AF7-8265-4DEE-B5E4-1588F72F8656"), CoClass(typeof (IngenicoRBAXClass))]
	public interface IngenicoRBAX : _DIngenicoRBAX, _DIngenicoRBAXEvents_Event
	{
	}
}
