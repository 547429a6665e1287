// Stand-in for the driver's COM server: the connection point of one outgoing interface, which a
// COM event source exposes and the event providers of src/ subscribe to. Not the driver.
namespace DriverAutomationLibrary.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class EventSource : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Type m_OutgoingInterface;
        // Advised sinks in advise order, each under its cookie.
        private readonly List<KeyValuePair<int, object>> m_Sinks = new List<KeyValuePair<int, object>>();
        private int m_LastCookie;

        protected EventSource(Type outgoingInterface)
        {
            m_OutgoingInterface = outgoingInterface;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_OutgoingInterface.GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!m_OutgoingInterface.IsInstanceOfType(pUnkSink))
                throw new COMException("The sink does not implement " + m_OutgoingInterface.Name, CONNECT_E_CANNOTCONNECT);
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(new KeyValuePair<int, object>(pdwCookie, pUnkSink));
        }

        public void Unadvise(int dwCookie)
        {
            if (m_Sinks.RemoveAll(sink => sink.Key == dwCookie) == 0)
                throw new COMException("No sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        /// <summary>
        /// Calls the outgoing interface's method of that name on every advised sink, in advise
        /// order; an exception thrown by a sink reaches the caller.
        /// </summary>
        public void Raise(string name, params object[] args)
        {
            MethodInfo method = m_OutgoingInterface.GetMethod(name);
            foreach (KeyValuePair<int, object> sink in m_Sinks.ToArray())
                method.Invoke(sink.Value, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
