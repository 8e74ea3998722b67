/*
 * Event sink whose public m_dwCookie holds the cookie that the provider's Dispose passes to
 * Unadvise.
 */
using System.Runtime.InteropServices;

namespace VER1000XLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DVer1000XEvents_SinkHelper : _DVer1000XEvents
    {
        public int m_dwCookie;

        internal _DVer1000XEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
