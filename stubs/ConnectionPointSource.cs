// Stand-in for the COM objects whose events CodeLib bridges (an ADO connection or recordset, a DTS
// package, an MSHTML document, the framer control). There is no COM here, so this object plays
// their part: it is the connection-point container the event providers are built on, keeps the
// sinks they advise, calls those sinks as the COM object would, and hands out an _Event interface
// the way the runtime's COM interop does.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace CodeLib.Stubs
{
#pragma warning disable 618 // the framer provider casts to the obsolete UCOM interfaces
    public class ConnectionPointSource : ComTypes.IConnectionPointContainer, UCOMIConnectionPointContainer
    {
        /// <summary>COM's CONNECT_E_NOCONNECTION.</summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, Point> points = new Dictionary<Guid, Point>();

        /// <summary>Sources the given event interfaces, one connection point each.</summary>
        public ConnectionPointSource(params Type[] eventInterfaces)
        {
            foreach (Type type in eventInterfaces)
                points.Add(type.GUID, new Point());
        }

        /// <summary>
        /// Creates the event provider named by the _Event interface's ComEventInterfaceAttribute,
        /// with this object as its connection-point container, as the runtime does.
        /// </summary>
        public T Events<T>()
        {
            var attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        /// <summary>Calls every sink advised on the point of event interface T.</summary>
        public void Raise<T>(Action<T> call)
        {
            foreach (object sink in new List<object>(PointOf(typeof(T).GUID).Sinks.Values))
                call((T)sink);
        }

        /// <summary>How many sinks are advised on the point of event interface T.</summary>
        public int SinkCount<T>()
        {
            return PointOf(typeof(T).GUID).Sinks.Count;
        }

        private Point PointOf(Guid iid)
        {
            Point point;
            if (!points.TryGetValue(iid, out point))
                throw new COMException("No connection point for " + iid, CONNECT_E_NOCONNECTION);
            return point;
        }

        public void FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP)
        {
            ppCP = PointOf(riid);
        }

        void UCOMIConnectionPointContainer.FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ppCP = PointOf(riid);
        }

        public void EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        void UCOMIConnectionPointContainer.EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        private class Point : ComTypes.IConnectionPoint, UCOMIConnectionPoint
        {
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("Cookie " + dwCookie + " was never given", CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotSupportedException();
            }

            public void GetConnectionPointContainer(out ComTypes.IConnectionPointContainer ppCPC)
            {
                throw new NotSupportedException();
            }

            void UCOMIConnectionPoint.GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
            {
                throw new NotSupportedException();
            }

            public void EnumConnections(out ComTypes.IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }

            void UCOMIConnectionPoint.EnumConnections(out UCOMIEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
#pragma warning restore 618
}
