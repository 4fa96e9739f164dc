// Stand-in for the component's connection points: a container that answers for one source
// interface, and a point that advises and unadvises sinks and calls them when the stand-in raises
// an event.
namespace BelreTia.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public abstract class EventSource<TSource> : UCOMIConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly ConnectionPoint point = new ConnectionPoint();

        /// <summary>
        /// Hands back an RCW around the point, as COM would, so that the provider's
        /// Marshal.ReleaseComObject on it works.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(TSource).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(point);
            try
            {
                ppCP = (UCOMIConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Calls the source interface's method on every sink advised now.
        /// </summary>
        public void Raise(Action<TSource> call)
        {
            foreach (TSource sink in point.Sinks.Values.ToArray())
            {
                call(sink);
            }
        }

        private sealed class ConnectionPoint : UCOMIConnectionPoint
        {
            internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink advised with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotSupportedException();
            }

            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
            {
                throw new NotSupportedException();
            }

            public void EnumConnections(out UCOMIEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// The COM class of the RCW that FindConnectionPoint hands back; it declares nothing.
    /// </summary>
    [ComImport]
    [Guid("B6F1E2C4-3A57-4D8E-9C21-7F0A5D3E8B64")]
    internal class ConnectionPointObject
    {
    }
}
