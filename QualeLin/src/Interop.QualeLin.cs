/*
 * Declares the managed COM interop types for a DSIEMVClientX object: the object's class, a
 * dispatch interface with one ProcessTransaction method that sends an XML command string and
 * returns a string, and an event interface with no members. Callers create the class and call
 * ProcessTransaction, which marshals both strings as BSTRs through DispId 1. The event provider
 * holds the object's IConnectionPointContainer, looks up the event connection point and keeps a
 * list of sink helpers. Each sink helper stores the cookie that Dispose passes to Unadvise before
 * it releases the connection point.
 */
namespace QualeLin
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This class supports DSIEMVClientX event.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _DDSIEMVClientXEvents_SinkHelper : _DDSIEMVClientXEvents
    {
        /// <summary>
        /// Advise cookie for this sink; Dispose passes it to Unadvise to detach the sink.
        /// </summary>
        public int m_dwCookie;
        
        internal _DDSIEMVClientXEvents_SinkHelper()
        {
            // Zero until a connection is made.
            m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// This class handles the COM event lifecycle on behalf of the client code.
    /// </summary>
    sealed internal class _DDSIEMVClientXEvents_EventProvider : _DDSIEMVClientXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set by the constructor and used by Init to find the event connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers Dispose unadvises; Init replaces it with a new empty list, and Dispose sets
        /// it to null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays null until Init runs, so Dispose does nothing to sinks before then.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

            System.Guid guid = new System.Guid(new byte[] { 0x28, 0x3B, 0x23, 0x3B, 0xF5, 0xDB, 0x5E, 0x41, 0xAC, 0x97, 0x5E, 0x2C, 0xB9, 0x44, 0xD0, 0xBA });
            // The guid is passed by ref because FindConnectionPoint takes the interface id that
            // way.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object is not an IConnectionPointContainer;
        /// a null container passes the cast.
        /// </summary>
        public _DDSIEMVClientXEvents_EventProvider(System.Object container) 
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Unadvises every sink and releases the connection point, if Init ever found one.
            if (m_ConnectionPoint != null)
            {
                foreach (_DDSIEMVClientXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                // Once this field and the connection point are null, a second Dispose skips the
                // block.
                m_aEventSinkHelpers = null;
                // Releases this wrapper's reference on the COM connection point.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            // Suppresses the finalizer, which this class does not have.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// DSIEMVClientX Class
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("QualeLin._DDSIEMVClientXEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("CCFB8AFA-F40A-455A-A476-0161435050D5")]
    [ComImportAttribute()]
    public class DSIEMVClientXClass : _DDSIEMVClientX, DSIEMVClientX, _DDSIEMVClientXEvents_Event
    {
        /// <summary>
        /// DispId 1 matches the interface's ProcessTransaction, so both resolve to the same COM
        /// member.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string ProcessTransaction([MarshalAsAttribute(UnmanagedType.BStr)] string XMLCommand);
    }
    
    /// <summary>
    /// _DDSIEMVClientX Interface
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [Guid("A1C120A2-5E98-40C6-9430-8031F9F26326")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _DDSIEMVClientX
    {
        /// <summary>
        /// The interface is dispatch-only, so this call goes through IDispatch by DispId 1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [DispId(1)]
        string ProcessTransaction([MarshalAsAttribute(UnmanagedType.BStr)] string XMLCommand);
    }

    /// <summary>
    /// DSIEMVClientX Interface: callers write new DSIEMVClientX(), which CoClass turns into a
    /// DSIEMVClientXClass.
    /// </summary>
    [Guid("A1C120A2-5E98-40C6-9430-8031F9F26326")]
    [CoClassAttribute(typeof(DSIEMVClientXClass))]
    [ComImportAttribute()]
    public interface DSIEMVClientX : _DDSIEMVClientX, _DDSIEMVClientXEvents_Event
    {
    }

    /// <summary>
    /// Event interface for DSIEMVClientX; the Guid is the one the event provider's Init looks up.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [Guid("3B233B28-DBF5-415E-AC97-5E2CB944D0BA")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImportAttribute()]
    public interface _DDSIEMVClientXEvents
    {
    }

    /// <summary>
    /// Names _DDSIEMVClientXEvents_EventProvider as the type that handles events for this
    /// interface.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_DDSIEMVClientXEvents), typeof(_DDSIEMVClientXEvents_EventProvider))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface _DDSIEMVClientXEvents_Event
    {
    }
}
