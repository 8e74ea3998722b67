/*
 * Connects managed subscribers to the COM object's outgoing events through connection points. The
 * constructor only stores the wrapped object as a connection-point container. Init looks up the
 * connection point for a fixed interface ID and creates the sink list. Dispose unadvises each
 * stored sink by its cookie and then releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace VER1000XLib
{
    internal sealed class _DVer1000XEvents_EventProvider : _DVer1000XEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint;
            Guid guid = new Guid(new byte[]
			{
				184, 124, 83, 166, 216, 194, 53, 76, 138, 209, 
				144, 118, 86, 148, 211, 63
			});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _DVer1000XEvents_EventProvider(object RCWToWrap)
        {
            // The cast throws InvalidCastException if the wrapped object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWToWrap;
        }

        public void Dispose()
        {
            // Unadvises every sink and releases the connection point, if Init ever found one.
            if (this.m_ConnectionPoint != null)
            {
                foreach (_DVer1000XEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    // Each sink's cookie identifies its own subscription to the connection point.
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                this.m_aEventSinkHelpers = null;
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}
