// Stand-in: a plain managed connection point for the stand-in components, doing what the native
// components' connection points do: keep the advised sinks under cookies and hand them out to fire.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    public class ConnectionPoint : IConnectionPoint
    {
        private readonly Guid eventsInterfaceId;
        private readonly IConnectionPointContainer container;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public ConnectionPoint(Guid eventsInterfaceId, IConnectionPointContainer container)
        {
            this.eventsInterfaceId = eventsInterfaceId;
            this.container = container;
        }

        /// <summary>
        /// Makes the call on every advised sink through the events interface T. The sinks are
        /// copied first, so a handler may unadvise while the event fires.
        /// </summary>
        public void Fire<T>(Action<T> call)
        {
            sinks.Values.Cast<T>().ToList().ForEach(call);
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new ArgumentException("No sink is advised under cookie " + dwCookie + ".");
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = eventsInterfaceId;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException("The stand-in does not enumerate its connections.");
        }
    }

    /// <summary>
    /// A container with one connection point, for the events interface whose Guid it is given.
    /// </summary>
    public abstract class ConnectionPointContainer : IConnectionPointContainer
    {
        protected readonly ConnectionPoint Events;
        private readonly Guid eventsInterfaceId;

        protected ConnectionPointContainer(Type eventsInterface)
        {
            eventsInterfaceId = eventsInterface.GUID;
            Events = new ConnectionPoint(eventsInterfaceId, this);
        }

        /// <summary>
        /// Answers for the events interface only; for any other Guid the point stays null.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == eventsInterfaceId ? Events : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException("The stand-in does not enumerate its connection points.");
        }
    }
}
