using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace CodeLib.DTS {
    /// <summary>
    /// Receives the package's PackageEvents calls and hands each one to the handlers added for it.
    /// pbCancel goes to the handlers by ref, so what they leave there goes back to the package.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal class PackageEvents_SinkHelper : PackageEvents
    {
        public int Cookie;
        public event PackageEvents_OnStartEventHandler OnStartDelegate;
        public event PackageEvents_OnFinishEventHandler OnFinishDelegate;
        public event PackageEvents_OnErrorEventHandler OnErrorDelegate;
        public event PackageEvents_OnProgressEventHandler OnProgressDelegate;
        public event PackageEvents_OnQueryCancelEventHandler OnQueryCancelDelegate;

        void PackageEvents.OnStart(string EventSource)
        {
            if (OnStartDelegate != null)
                OnStartDelegate(EventSource);
        }

        void PackageEvents.OnFinish(string EventSource)
        {
            if (OnFinishDelegate != null)
                OnFinishDelegate(EventSource);
        }

        void PackageEvents.OnError(string EventSource, int ErrorCode, string Source, string Description, string HelpFile, int HelpContext, string IDofInterfaceWithError, ref bool pbCancel)
        {
            if (OnErrorDelegate != null)
                OnErrorDelegate(EventSource, ErrorCode, Source, Description, HelpFile, HelpContext, IDofInterfaceWithError, ref pbCancel);
        }

        void PackageEvents.OnProgress(string EventSource, string ProgressDescription, int PercentComplete, int ProgressCountLow, int ProgressCountHigh)
        {
            if (OnProgressDelegate != null)
                OnProgressDelegate(EventSource, ProgressDescription, PercentComplete, ProgressCountLow, ProgressCountHigh);
        }

        void PackageEvents.OnQueryCancel(string EventSource, ref bool pbCancel)
        {
            if (OnQueryCancelDelegate != null)
                OnQueryCancelDelegate(EventSource, ref pbCancel);
        }
    }

    /// <summary>
    /// Bridges the package's PackageEvents connection point to .NET events. One sink is advised on
    /// the first handler added to any of the five events and stays advised until the count of
    /// added handlers, shared by all five, drops back to zero.
    /// </summary>
    internal class PackageEvents_EventProvider : IDisposable, PackageEvents_Event
    {
        private IConnectionPointContainer ConnectionPointContainer;
        private IConnectionPoint ConnectionPoint;
        private PackageEvents_SinkHelper EventSinkHelper;
        private int ConnectionCount;

        private PackageEvents_EventProvider(object CPContainer)
        {
            ConnectionPointContainer = (IConnectionPointContainer)CPContainer;
        }

        ~PackageEvents_EventProvider()
        {
            Disconnect();
            ConnectionPointContainer = null;
        }

        void IDisposable.Dispose()
        {
            Disconnect();
            ConnectionPointContainer = null;
            GC.SuppressFinalize(this);
        }

        private void Connect()
        {
            if (ConnectionPoint == null)
            {
                ConnectionCount = 0;
                Guid RIID = new Guid("10020605-EB1C-11CF-AE6E-00AA004A34D5");
                ConnectionPointContainer.FindConnectionPoint(ref RIID, out ConnectionPoint);
                EventSinkHelper = new PackageEvents_SinkHelper();
                ConnectionPoint.Advise(EventSinkHelper, out EventSinkHelper.Cookie);
            }
        }

        private void Disconnect()
        {
            Monitor.Enter(this);
            try
            {
                if (EventSinkHelper != null)
                    ConnectionPoint.Unadvise(EventSinkHelper.Cookie);
                ConnectionPoint = null;
                EventSinkHelper = null;
            }
            catch
            {}
            Monitor.Exit(this);
        }

        private void CheckDisconnect()
        {
            ConnectionCount--;
            if (ConnectionCount <= 0) Disconnect();
        }

        /// <summary>
        /// Connects on the first add, attaches the handler and counts it, all under the lock. When
        /// the package has no PackageEvents connection point the handler is not attached.
        /// </summary>
        private void Add(Action<PackageEvents_SinkHelper> attach)
        {
            Monitor.Enter(this);
            try
            {
                Connect();
                attach(EventSinkHelper);
                ConnectionCount++;
            }
            catch
            {}
            Monitor.Exit(this);
        }

        /// <summary>
        /// Detaches the handler and lowers the shared count; with no sink advised it does nothing.
        /// </summary>
        private void Remove(Action<PackageEvents_SinkHelper> detach)
        {
            if (EventSinkHelper != null)
            {
                Monitor.Enter(this);
                try
                {
                    detach(EventSinkHelper);
                    CheckDisconnect();
                }
                catch
                {}
                Monitor.Exit(this);
            }
        }

        event PackageEvents_OnStartEventHandler PackageEvents_Event.OnStart
        {
            add { Add(sink => sink.OnStartDelegate += value); }
            remove { Remove(sink => sink.OnStartDelegate -= value); }
        }

        event PackageEvents_OnFinishEventHandler PackageEvents_Event.OnFinish
        {
            add { Add(sink => sink.OnFinishDelegate += value); }
            remove { Remove(sink => sink.OnFinishDelegate -= value); }
        }

        event PackageEvents_OnErrorEventHandler PackageEvents_Event.OnError
        {
            add { Add(sink => sink.OnErrorDelegate += value); }
            remove { Remove(sink => sink.OnErrorDelegate -= value); }
        }

        event PackageEvents_OnProgressEventHandler PackageEvents_Event.OnProgress
        {
            add { Add(sink => sink.OnProgressDelegate += value); }
            remove { Remove(sink => sink.OnProgressDelegate -= value); }
        }

        event PackageEvents_OnQueryCancelEventHandler PackageEvents_Event.OnQueryCancel
        {
            add { Add(sink => sink.OnQueryCancelDelegate += value); }
            remove { Remove(sink => sink.OnQueryCancelDelegate -= value); }
        }
    }
}
