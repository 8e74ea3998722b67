using System.Runtime.InteropServices;

namespace VER1000XLib
{
    /// <summary>
    /// The class's own interface: callers write new Ver1000X(), which CoClass turns into a
    /// Ver1000XClass.
    /// </summary>
    [ComImport]
    [Guid("9600C8AB-3C16-4936-BCD4-8DC0E9F3B41C")]
    [CoClass(typeof(Ver1000XClass))]
    public interface Ver1000X : _DVer1000X, _DVer1000XEvents_Event
    {
    }
}
