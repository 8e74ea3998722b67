/*
 * Holds the sink object that receives the terminal control's events; ClassInterfaceType.None means
 * COM sees only the event interface it implements.
 */
namespace INGENICORBAXLib
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _DIngenicoRBAXEvents_SinkHelper : _DIngenicoRBAXEvents
	{
		/// <summary> 
		/// For selective unadvise possibility, we must save a cookie representing
		/// this event sink. We initialize it as 0 so that the class could also be
		/// used to create sink lists.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The cookie stays zero until the sink is attached to a connection point.
		/// </summary>
		internal _DIngenicoRBAXEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}
}
