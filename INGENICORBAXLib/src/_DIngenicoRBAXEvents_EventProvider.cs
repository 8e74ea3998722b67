/*
 * Connects the control's COM object to its event source. The constructor only keeps the object as
 * a connection point container. Init then looks up the event connection point by interface id and
 * creates an empty list of sinks, so Init must run before either field is used.
 */
namespace INGENICORBAXLib
{
	internal sealed class _DIngenicoRBAXEvents_EventProvider : 
		_DIngenicoRBAXEvents_Event, 
		System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
			System.Guid tmpIID;
			// new Guid(byte[]) needs exactly 16 bytes and reads the first three fields
			// little-endian, so this byte order differs from the Guid's text form.
			byte[] tmpBytes = new byte[16];
			tmpBytes[0] = 0xe1;
			tmpBytes[1] = 0x62;
			tmpBytes[2] = 0xb8;
			tmpBytes[3] = 0x9f;
			tmpBytes[4] = 0xbe;
			tmpBytes[5] = 0x62;
			tmpBytes[6] = 0x62;
			tmpBytes[7] = 0x43;
			tmpBytes[8] = 0x89;
			tmpBytes[9] = 0xc6;
			tmpBytes[10] = 0x4a;
			tmpBytes[11] = 0x8;
			tmpBytes[12] = 0x99;
			tmpBytes[13] = 0xac;
			tmpBytes[14] = 0xb9;
			tmpBytes[15] = 0x93;
			tmpIID = new System.Guid(tmpBytes);
			// If the container has no connection point for this id, the call throws and the fields
			// below are never set.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _DIngenicoRBAXEvents_EventProvider(System.Object RCWObject)
		{
			// Throws InvalidCastException if the object does not support
			// IConnectionPointContainer.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
		}

		public void Dispose()
		{
			// Unadvises every sink and releases the connection point, if Init ever found one.
			if (this.m_ConnectionPoint != null)
			{
				foreach (_DIngenicoRBAXEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
				{
					this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				}
				this.m_aEventSinkHelpers = null;
				System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
				this.m_ConnectionPoint = null;
			}
			// Keeps the garbage collector from finalizing this object again after Dispose.
			System.GC.SuppressFinalize(this);
		}
	}

}
