/*
 * Stand-in for the terminal behind the three controls, which this machine doesn't have: one COM
 * object that answers _DIngenicoRBAX, _DVer1000X and _DDSIEMVClientX. Register does what
 * installing the controls does: it registers a class factory for it under the three class ids.
 * A reply carries the request's root element name and content, the ProcessControl value where the
 * call has one, and a status.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using INGENICORBAXLib;
using QualeLin;
using VER1000XLib;

namespace Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Terminal : _DIngenicoRBAX, _DVer1000X, _DDSIEMVClientX
    {
        /// <summary>How long a request stays running: the customer at the terminal.</summary>
        public static readonly TimeSpan CustomerWait = TimeSpan.FromMilliseconds(500);

        private static readonly TerminalFactory Factory = new TerminalFactory();
        private static bool registered;

        /// <summary>Set by CancelRequest to end the request that is running.</summary>
        private volatile ManualResetEvent cancel;

        public static void Register()
        {
            lock (Factory)
            {
                if (registered)
                    return;
                foreach (Type type in new[] { typeof(IngenicoRBAXClass), typeof(Ver1000XClass), typeof(DSIEMVClientXClass) })
                {
                    Guid clsid = type.GUID;
                    Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, Factory, RegistrationClassContext.InProcessServer, RegistrationConnectionType.MultipleUse, out _));
                }
                registered = true;
            }
        }

        public string ProcessRequest(string XMLRequest, short ProcessControl) => Reply(XMLRequest, ProcessControl);

        public string ProcessTransaction(string XMLCommand) => Reply(XMLCommand, null);

        public void CancelRequest() => cancel?.Set();

        private string Reply(string xml, short? control)
        {
            XElement request;
            try
            {
                request = XElement.Parse(xml ?? "");
            }
            catch (XmlException e)
            {
                return new XElement("Reply", new XAttribute("Status", "Error"), e.Message).ToString();
            }
            ManualResetEvent cancelled = new ManualResetEvent(false);
            cancel = cancelled;
            string status = cancelled.WaitOne(CustomerWait) ? "Cancelled" : "OK";
            cancel = null;
            return new XElement("Reply",
                new XAttribute("Request", request.Name.LocalName),
                control == null ? null : new XAttribute("ProcessControl", control),
                new XAttribute("Status", status),
                request.Nodes()).ToString(SaveOptions.DisableFormatting);
        }

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object factory, RegistrationClassContext context, RegistrationConnectionType flags, out uint cookie);
    }

    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance);
    }

    /// <summary>Hands out a new Terminal for each object that COM is asked to create.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TerminalFactory : IClassFactory
    {
        public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(new Terminal());
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out instance);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}
