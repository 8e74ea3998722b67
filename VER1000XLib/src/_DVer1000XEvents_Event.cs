using System.Runtime.InteropServices;

namespace VER1000XLib
{
    /// <summary>
    /// The managed side of the component's events, served by the event provider.
    /// </summary>
    [ComEventInterface(typeof(_DVer1000XEvents), typeof(_DVer1000XEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DVer1000XEvents_Event
    {
    }
}
