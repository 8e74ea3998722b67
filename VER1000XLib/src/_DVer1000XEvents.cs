using System.Runtime.InteropServices;

namespace VER1000XLib
{
    /// <summary>
    /// Carries the component's events; the Guid is the interface ID that the event provider looks
    /// the connection point up by.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("A6537CB8-C2D8-4C35-8AD1-90765694D33F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVer1000XEvents
    {
    }
}
