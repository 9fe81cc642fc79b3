// STAND-IN, not the real server. The Bluetooth manager's COM server, which raises the events of
// the interop libraries, is a host these machines lack. This class takes its place: it is the
// connection-point container of one coclass, advises and unadvises sinks as the server would,
// raises an event by DispId on every advised sink, and does the COM runtime's part of
// "obj.Event += handler" by creating the provider that the _Event interface names.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class BluetoothManagerStandIn : IConnectionPointContainer
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        public const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> connectionPoints = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>
        /// One connection point for each interface the coclass names in ComSourceInterfaces,
        /// resolved in the coclass's own assembly.
        /// </summary>
        public BluetoothManagerStandIn(Type coclass)
        {
            var sources = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value;
            foreach (var name in sources.Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var source = coclass.Assembly.GetType(name, throwOnError: true);
                this.connectionPoints.Add(source.GUID, new ConnectionPoint(source));
            }
        }

        /// <summary>
        /// What the COM runtime does for "obj.Event += handler": reads the _Event interface's
        /// ComEventInterface and creates the provider it names, with this object as its container.
        /// </summary>
        public TEvent Bind<TEvent>()
        {
            var binding = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (TEvent)Activator.CreateInstance(binding.EventProvider, this);
        }

        /// <summary>
        /// Calls the source interface's method with this DispId on every sink advised for it, as
        /// the server raises an event.
        /// </summary>
        public void Raise(Type source, int dispId, params object[] args)
        {
            var method = source.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
            foreach (var sink in this.AdvisedSinks(source))
            {
                method.Invoke(sink, args);
            }
        }

        public IReadOnlyList<object> AdvisedSinks(Type source)
        {
            return this.connectionPoints[source.GUID].Sinks.Values.ToList();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!this.connectionPoints.TryGetValue(riid, out var connectionPoint))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly Type source;
            private int lastCookie;

            public ConnectionPoint(Type source)
            {
                this.source = source;
            }

            public Dictionary<int, object> Sinks { get; } = new Dictionary<int, object>();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!this.source.IsInstanceOfType(pUnkSink))
                {
                    throw new COMException("The sink does not implement " + this.source.Name, CONNECT_E_CANNOTCONNECT);
                }
                pdwCookie = ++this.lastCookie;
                this.Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!this.Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
