/*
 * Bridges COM connection-point events from an ADO recordset to .NET delegates.
 * RecordsetEvents_EventProvider holds the recordset's IConnectionPointContainer. On the first
 * handler added to any of its eleven events, it looks up the connection point, creates one
 * RecordsetEvents_SinkHelper and registers it with Advise, keeping the returned cookie on the
 * sink. Each added handler goes into the matching delegate field of that sink and raises a single
 * counter shared by all events; each removal lowers it, and at zero or below the sink is
 * unregistered with Unadvise and dropped. When COM calls a RecordsetEvents method on the sink, the
 * sink forwards the arguments, including the ref status values, to the delegate stored for that
 * event.
 */
namespace CodeLib.ADODB
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Events and Dispose are explicit interface implementations, so callers reach them only
    /// through RecordsetEvents_Event or IDisposable. Every add and remove accessor locks this
    /// instance with Monitor, so Connect, the counter and Disconnect are serialized per provider;
    /// any other code locking the same object shares that lock.
    /// </summary>
    internal class RecordsetEvents_EventProvider : IDisposable, RecordsetEvents_Event
    {
        /// <summary>
        /// Handler additions minus removals across all eleven events since the last Connect. It is
        /// reset to 0 only when a new connection is made, and CheckDisconnect tears the connection
        /// down once it falls to 0.
        /// </summary>
        private int ConnectionCount;
        /// <summary>
        /// Null while no sink is registered. Connect treats null as the signal to set up a
        /// registration, and Disconnect puts it back to null.
        /// </summary>
        private IConnectionPoint ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and cleared by Dispose or the finalizer; Connect needs it to
        /// find the connection point.
        /// </summary>
        private IConnectionPointContainer ConnectionPointContainer;
        /// <summary>
        /// The single sink currently advised; its delegate fields hold every handler. Each
        /// reconnect creates a new sink, so handlers left on a previous sink are not carried over.
        /// </summary>
        private RecordsetEvents_SinkHelper EventSinkHelper;

        /// <summary>
        /// Takes the COM object as object and casts it; an object that does not implement
        /// IConnectionPointContainer makes the cast throw InvalidCastException. No connection is
        /// made here, it waits for the first handler to be added.
        /// </summary>
        private RecordsetEvents_EventProvider(object CPContainer)
        {
            this.ConnectionPointContainer = (IConnectionPointContainer) CPContainer;
        }

        /// <summary>
        /// Called by every remove accessor with the lock held. Example: add one WillMove and one
        /// FetchComplete handler, count 2; remove the WillMove one, count 1, still connected;
        /// remove the other, count 0, so Disconnect runs.
        /// </summary>
        private void CheckDisconnect()
        {
            this.ConnectionCount--;
            // Using <= instead of == means a count that has gone below zero still disconnects.
            if (this.ConnectionCount <= 0)
            {
                // Disconnect enters the same lock again; Monitor is reentrant for the owning
                // thread, so this nested Enter does not block.
                this.Disconnect();
            }
        }

        /// <summary>
        /// Does work only when no connection point is held, i.e. on the first add after
        /// construction or after a disconnect; while connected, every later add just reuses the
        /// existing sink.
        /// </summary>
        private void Connect()
        {
            if (this.ConnectionPoint == null)
            {
                // A fresh sink starts with no handlers, so the count restarts from zero before the
                // caller increments it.
                this.ConnectionCount = 0;
                // Interface identifier of the outgoing event interface whose connection point is
                // requested from the container.
                Guid pIID = new Guid("00000266-0000-0010-8000-00AA006D2EA4");
                // Writes the result straight into the ConnectionPoint field. A failing HRESULT
                // from COM surfaces as an exception, which the calling add accessor catches.
                this.ConnectionPointContainer.FindConnectionPoint(ref pIID, out this.ConnectionPoint);
                // The sink must exist before Advise, because Advise receives it as the object COM
                // will call back.
                this.EventSinkHelper = new RecordsetEvents_SinkHelper();
                // Advise writes the registration cookie directly into the sink's public Cookie
                // field; Unadvise needs that same value later to cancel this registration.
                this.ConnectionPoint.Advise(this.EventSinkHelper, out this.EventSinkHelper.Cookie);
            }
        }

        /// <summary>
        /// Unregisters the sink and clears both connection fields. Reached from CheckDisconnect,
        /// from Dispose and from the finalizer.
        /// </summary>
        private void Disconnect()
        {
            Monitor.Enter(this);
            try
            {
                // A null sink means nothing was advised, or it was already disconnected; then only
                // the fields are cleared.
                if (this.EventSinkHelper != null)
                {
                    // Cancels the registration with the cookie stored by Connect, so COM stops
                    // calling the sink.
                    this.ConnectionPoint.Unadvise(this.EventSinkHelper.Cookie);
                }
                // Clearing the connection point makes the next Connect build a completely new
                // registration and sink.
                this.ConnectionPoint = null;
                this.EventSinkHelper = null;
            }
            catch
            {
            }
            // Released after the try/catch, so the lock is given up whether or not Unadvise threw.
            Monitor.Exit(this);
        }

        /// <summary>
        /// Runs on the finalizer thread only if Dispose was not called, releasing the COM
        /// registration held for the sink.
        /// </summary>
        ~RecordsetEvents_EventProvider()
        {
            // Unregisters the sink first, while the connection point is still referenced.
            this.Disconnect();
            // Drops the container reference; any later Connect would then have no container to
            // query.
            this.ConnectionPointContainer = null;
        }

        /// <summary>
        /// Reachable only through an IDisposable reference, for example a cast or a using
        /// statement.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Same teardown as the finalizer: unregister the sink, then release the container.
            this.Disconnect();
            this.ConnectionPointContainer = null;
            // The finalizer's work is already done, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Pattern shared by all eleven events below: add connects lazily, attaches the handler to
        /// the sink and counts it; remove detaches it and counts down, disconnecting at zero.
        /// </summary>
        event RecordsetEvents_EndOfRecordsetEventHandler RecordsetEvents_Event.EndOfRecordset
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Must come first, because EventSinkHelper stays null until a connection
                    // exists.
                    this.Connect();
                    // The handler lives on the sink, since COM calls the sink and the sink invokes
                    // this delegate.
                    this.EventSinkHelper.EndOfRecordsetDelegate += value;
                    // Incremented last, so an exception from Connect or from the attach skips it
                    // and the count only reflects handlers that were actually attached.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            // Removal path: detaches the handler and may end the COM registration.
            remove
            {
                // With no sink there is nothing to detach, so the call returns without touching
                // the count.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        // Removing a delegate that was never attached leaves the list as it was.
                        this.EventSinkHelper.EndOfRecordsetDelegate -= value;
                        // The count drops on every remove call that reaches here, whether or not
                        // value was attached, so removals must pair with earlier adds.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same lazy connect and shared count as EndOfRecordset, for fetch-complete notifications.
        /// </summary>
        event RecordsetEvents_FetchCompleteEventHandler RecordsetEvents_Event.FetchComplete
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Creates and advises the sink if this is the first handler on any event.
                    this.Connect();
                    this.EventSinkHelper.FetchCompleteDelegate += value;
                    // Shares the one counter with the other ten events.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Does nothing if no sink has been created or the sink has been dropped.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.FetchCompleteDelegate -= value;
                        // May unregister the sink if this was the last counted handler across all
                        // events.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for fetch-progress notifications.
        /// </summary>
        event RecordsetEvents_FetchProgressEventHandler RecordsetEvents_Event.FetchProgress
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Lazily connects before the sink is used.
                    this.Connect();
                    this.EventSinkHelper.FetchProgressDelegate += value;
                    // Counted only after the delegate has been attached to the sink.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Skipped entirely when no sink exists.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.FetchProgressDelegate -= value;
                        // Counts down and disconnects at zero or below.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for field-change-complete notifications.
        /// </summary>
        event RecordsetEvents_FieldChangeCompleteEventHandler RecordsetEvents_Event.FieldChangeComplete
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Ensures a sink is registered before attaching.
                    this.Connect();
                    this.EventSinkHelper.FieldChangeCompleteDelegate += value;
                    // One more counted handler keeps the shared connection alive.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // No sink means nothing to remove.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.FieldChangeCompleteDelegate -= value;
                        // Can end the connection for all events, not just this one.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for move-complete notifications.
        /// </summary>
        event RecordsetEvents_MoveCompleteEventHandler RecordsetEvents_Event.MoveComplete
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // First handler on any event triggers the Advise here.
                    this.Connect();
                    this.EventSinkHelper.MoveCompleteDelegate += value;
                    // Adds to the counter shared by every event.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Returns at once when no sink is present.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.MoveCompleteDelegate -= value;
                        // Decrements the shared counter and unregisters the sink at zero.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for record-change-complete notifications.
        /// </summary>
        event RecordsetEvents_RecordChangeCompleteEventHandler RecordsetEvents_Event.RecordChangeComplete
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Reuses the existing sink if already connected.
                    this.Connect();
                    this.EventSinkHelper.RecordChangeCompleteDelegate += value;
                    // Counted after a successful attach.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Requires an existing sink.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.RecordChangeCompleteDelegate -= value;
                        // The last counted removal across events ends the registration.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for recordset-change-complete notifications.
        /// </summary>
        event RecordsetEvents_RecordsetChangeCompleteEventHandler RecordsetEvents_Event.RecordsetChangeComplete
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Connects on demand.
                    this.Connect();
                    this.EventSinkHelper.RecordsetChangeCompleteDelegate += value;
                    // Shared count grows by one.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Guard against removal before any connection.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.RecordsetChangeCompleteDelegate -= value;
                        // Shared count shrinks by one, with disconnect at zero.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for the notification raised before a field changes.
        /// </summary>
        event RecordsetEvents_WillChangeFieldEventHandler RecordsetEvents_Event.WillChangeField
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Ensures the sink exists and is advised.
                    this.Connect();
                    this.EventSinkHelper.WillChangeFieldDelegate += value;
                    // Counted with all other events' handlers.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Removal is ignored when there is no sink.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.WillChangeFieldDelegate -= value;
                        // Disconnects once no counted handlers remain.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for the notification raised before a record changes.
        /// </summary>
        event RecordsetEvents_WillChangeRecordEventHandler RecordsetEvents_Event.WillChangeRecord
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Lazily connects on the first handler.
                    this.Connect();
                    this.EventSinkHelper.WillChangeRecordDelegate += value;
                    // Keeps the connection alive while counted.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Needs a sink to detach from.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.WillChangeRecordDelegate -= value;
                        // May end the registration for every event.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for the notification raised before the recordset changes.
        /// </summary>
        event RecordsetEvents_WillChangeRecordsetEventHandler RecordsetEvents_Event.WillChangeRecordset
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Sets up the sink if needed.
                    this.Connect();
                    this.EventSinkHelper.WillChangeRecordsetDelegate += value;
                    // One more counted handler.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // No-op without a sink.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.WillChangeRecordsetDelegate -= value;
                        // One fewer counted handler; zero disconnects.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, for the notification raised before the current position moves.
        /// </summary>
        event RecordsetEvents_WillMoveEventHandler RecordsetEvents_Event.WillMove
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Connects if this is the first handler on any event.
                    this.Connect();
                    this.EventSinkHelper.WillMoveDelegate += value;
                    // Counted against the shared total.
                    this.ConnectionCount++;
                }
                catch
                {
                }
                Monitor.Exit(this);
            }
            remove
            {
                // Ignored if never connected or already disconnected.
                if (this.EventSinkHelper != null)
                {
                    Monitor.Enter(this);
                    try
                    {
                        this.EventSinkHelper.WillMoveDelegate -= value;
                        // Final removal across events unregisters the sink.
                        this.CheckDisconnect();
                    }
                    catch
                    {
                    }
                    Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// ClassInterface None stops interop from generating a class interface, so COM reaches this
    /// object only through the interfaces it implements, here RecordsetEvents, which is what the
    /// connection point calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal class RecordsetEvents_SinkHelper : RecordsetEvents
    {
        /// <summary>
        /// Registration cookie written by Advise in the provider's Connect and read back by
        /// Disconnect for Unadvise; it is a public field so it can be passed as an out argument.
        /// </summary>
        public int Cookie;
        /// <summary>
        /// One field per event, null when no handler is attached; otherwise a delegate whose
        /// invocation list holds every attached handler.
        /// </summary>
        private RecordsetEvents_EndOfRecordsetEventHandler endOfRecordsetHandler;
        private RecordsetEvents_FetchCompleteEventHandler fetchCompleteHandler;
        private RecordsetEvents_FetchProgressEventHandler fetchProgressHandler;
        private RecordsetEvents_FieldChangeCompleteEventHandler fieldChangeCompleteHandler;
        private RecordsetEvents_MoveCompleteEventHandler moveCompleteHandler;
        private RecordsetEvents_RecordChangeCompleteEventHandler recordChangeCompleteHandler;
        private RecordsetEvents_RecordsetChangeCompleteEventHandler recordsetChangeCompleteHandler;
        private RecordsetEvents_WillChangeFieldEventHandler willChangeFieldHandler;
        private RecordsetEvents_WillChangeRecordEventHandler willChangeRecordHandler;
        private RecordsetEvents_WillChangeRecordsetEventHandler willChangeRecordsetHandler;
        private RecordsetEvents_WillMoveEventHandler willMoveHandler;

        /// <summary>
        /// Lock-free accessors: each reads the field, builds a new combined delegate, and publishes
        /// it with a compare-and-swap, retrying if another thread changed the field in between.
        /// </summary>
        public event RecordsetEvents_EndOfRecordsetEventHandler EndOfRecordsetDelegate
        {
            add
            {
                // Snapshot of the current list; delegates are immutable, so combining never alters
                // the stored one.
                RecordsetEvents_EndOfRecordsetEventHandler endOfRecordsetDelegate = this.endOfRecordsetHandler;
                RecordsetEvents_EndOfRecordsetEventHandler comparand;
                do
                {
                    comparand = endOfRecordsetDelegate;
                    // Combine returns a new delegate; with a null current list it returns value
                    // itself.
                    RecordsetEvents_EndOfRecordsetEventHandler combined = (RecordsetEvents_EndOfRecordsetEventHandler) Delegate.Combine(comparand, value);
                    // Stores combined only if the field still equals comparand, and returns what
                    // the field held. Example: this thread reads null, another thread stores X,
                    // this CAS returns X rather than null, so the loop repeats and combines X with
                    // value.
                    endOfRecordsetDelegate = Interlocked.CompareExchange<RecordsetEvents_EndOfRecordsetEventHandler>(ref this.endOfRecordsetHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(endOfRecordsetDelegate, comparand));
            }
            // Same compare-and-swap loop, using Delegate.Remove instead of Combine.
            remove
            {
                RecordsetEvents_EndOfRecordsetEventHandler endOfRecordsetDelegate = this.endOfRecordsetHandler;
                RecordsetEvents_EndOfRecordsetEventHandler comparand;
                do
                {
                    comparand = endOfRecordsetDelegate;
                    // Remove drops the last occurrence of value's invocation list and returns null
                    // when nothing remains.
                    RecordsetEvents_EndOfRecordsetEventHandler reduced = (RecordsetEvents_EndOfRecordsetEventHandler) Delegate.Remove(comparand, value);
                    // Publishes the reduced list only if no other thread changed the field since
                    // the snapshot.
                    endOfRecordsetDelegate = Interlocked.CompareExchange<RecordsetEvents_EndOfRecordsetEventHandler>(ref this.endOfRecordsetHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(endOfRecordsetDelegate, comparand));
            }
        }

        /// <summary>
        /// Same lock-free add/remove as EndOfRecordsetDelegate, for fetch-complete handlers.
        /// </summary>
        public event RecordsetEvents_FetchCompleteEventHandler FetchCompleteDelegate
        {
            add
            {
                RecordsetEvents_FetchCompleteEventHandler fetchCompleteDelegate = this.fetchCompleteHandler;
                RecordsetEvents_FetchCompleteEventHandler comparand;
                do
                {
                    comparand = fetchCompleteDelegate;
                    RecordsetEvents_FetchCompleteEventHandler combined = (RecordsetEvents_FetchCompleteEventHandler) Delegate.Combine(comparand, value);
                    // Retries until no other thread has changed fetchCompleteHandler between read
                    // and swap.
                    fetchCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_FetchCompleteEventHandler>(ref this.fetchCompleteHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(fetchCompleteDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_FetchCompleteEventHandler fetchCompleteDelegate = this.fetchCompleteHandler;
                RecordsetEvents_FetchCompleteEventHandler comparand;
                do
                {
                    comparand = fetchCompleteDelegate;
                    RecordsetEvents_FetchCompleteEventHandler reduced = (RecordsetEvents_FetchCompleteEventHandler) Delegate.Remove(comparand, value);
                    // Same retry rule on removal.
                    fetchCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_FetchCompleteEventHandler>(ref this.fetchCompleteHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(fetchCompleteDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for fetch-progress handlers.
        /// </summary>
        public event RecordsetEvents_FetchProgressEventHandler FetchProgressDelegate
        {
            add
            {
                RecordsetEvents_FetchProgressEventHandler fetchProgressDelegate = this.fetchProgressHandler;
                RecordsetEvents_FetchProgressEventHandler comparand;
                do
                {
                    comparand = fetchProgressDelegate;
                    RecordsetEvents_FetchProgressEventHandler combined = (RecordsetEvents_FetchProgressEventHandler) Delegate.Combine(comparand, value);
                    // The compare-and-swap succeeds only against the exact snapshot reference.
                    fetchProgressDelegate = Interlocked.CompareExchange<RecordsetEvents_FetchProgressEventHandler>(ref this.fetchProgressHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(fetchProgressDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_FetchProgressEventHandler fetchProgressDelegate = this.fetchProgressHandler;
                RecordsetEvents_FetchProgressEventHandler comparand;
                do
                {
                    comparand = fetchProgressDelegate;
                    RecordsetEvents_FetchProgressEventHandler reduced = (RecordsetEvents_FetchProgressEventHandler) Delegate.Remove(comparand, value);
                    // Removal uses the same snapshot-and-swap retry.
                    fetchProgressDelegate = Interlocked.CompareExchange<RecordsetEvents_FetchProgressEventHandler>(ref this.fetchProgressHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(fetchProgressDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for field-change-complete handlers.
        /// </summary>
        public event RecordsetEvents_FieldChangeCompleteEventHandler FieldChangeCompleteDelegate
        {
            add
            {
                RecordsetEvents_FieldChangeCompleteEventHandler fieldChangeCompleteDelegate = this.fieldChangeCompleteHandler;
                RecordsetEvents_FieldChangeCompleteEventHandler comparand;
                do
                {
                    comparand = fieldChangeCompleteDelegate;
                    RecordsetEvents_FieldChangeCompleteEventHandler combined = (RecordsetEvents_FieldChangeCompleteEventHandler) Delegate.Combine(comparand, value);
                    // A lost race makes the loop rebuild from the newer value.
                    fieldChangeCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_FieldChangeCompleteEventHandler>(ref this.fieldChangeCompleteHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(fieldChangeCompleteDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_FieldChangeCompleteEventHandler fieldChangeCompleteDelegate = this.fieldChangeCompleteHandler;
                RecordsetEvents_FieldChangeCompleteEventHandler comparand;
                do
                {
                    comparand = fieldChangeCompleteDelegate;
                    RecordsetEvents_FieldChangeCompleteEventHandler reduced = (RecordsetEvents_FieldChangeCompleteEventHandler) Delegate.Remove(comparand, value);
                    // Same on removal.
                    fieldChangeCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_FieldChangeCompleteEventHandler>(ref this.fieldChangeCompleteHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(fieldChangeCompleteDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for move-complete handlers.
        /// </summary>
        public event RecordsetEvents_MoveCompleteEventHandler MoveCompleteDelegate
        {
            add
            {
                RecordsetEvents_MoveCompleteEventHandler moveCompleteDelegate = this.moveCompleteHandler;
                RecordsetEvents_MoveCompleteEventHandler comparand;
                do
                {
                    comparand = moveCompleteDelegate;
                    RecordsetEvents_MoveCompleteEventHandler combined = (RecordsetEvents_MoveCompleteEventHandler) Delegate.Combine(comparand, value);
                    // Loop exits once the swap saw the expected snapshot.
                    moveCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_MoveCompleteEventHandler>(ref this.moveCompleteHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(moveCompleteDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_MoveCompleteEventHandler moveCompleteDelegate = this.moveCompleteHandler;
                RecordsetEvents_MoveCompleteEventHandler comparand;
                do
                {
                    comparand = moveCompleteDelegate;
                    RecordsetEvents_MoveCompleteEventHandler reduced = (RecordsetEvents_MoveCompleteEventHandler) Delegate.Remove(comparand, value);
                    // Removal retries the same way.
                    moveCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_MoveCompleteEventHandler>(ref this.moveCompleteHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(moveCompleteDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for record-change-complete handlers.
        /// </summary>
        public event RecordsetEvents_RecordChangeCompleteEventHandler RecordChangeCompleteDelegate
        {
            add
            {
                RecordsetEvents_RecordChangeCompleteEventHandler recordChangeCompleteDelegate = this.recordChangeCompleteHandler;
                RecordsetEvents_RecordChangeCompleteEventHandler comparand;
                do
                {
                    comparand = recordChangeCompleteDelegate;
                    RecordsetEvents_RecordChangeCompleteEventHandler combined = (RecordsetEvents_RecordChangeCompleteEventHandler) Delegate.Combine(comparand, value);
                    // Combined list published atomically.
                    recordChangeCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_RecordChangeCompleteEventHandler>(ref this.recordChangeCompleteHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(recordChangeCompleteDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_RecordChangeCompleteEventHandler recordChangeCompleteDelegate = this.recordChangeCompleteHandler;
                RecordsetEvents_RecordChangeCompleteEventHandler comparand;
                do
                {
                    comparand = recordChangeCompleteDelegate;
                    RecordsetEvents_RecordChangeCompleteEventHandler reduced = (RecordsetEvents_RecordChangeCompleteEventHandler) Delegate.Remove(comparand, value);
                    // Reduced list published atomically.
                    recordChangeCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_RecordChangeCompleteEventHandler>(ref this.recordChangeCompleteHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(recordChangeCompleteDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for recordset-change-complete handlers.
        /// </summary>
        public event RecordsetEvents_RecordsetChangeCompleteEventHandler RecordsetChangeCompleteDelegate
        {
            add
            {
                RecordsetEvents_RecordsetChangeCompleteEventHandler recordsetChangeCompleteDelegate = this.recordsetChangeCompleteHandler;
                RecordsetEvents_RecordsetChangeCompleteEventHandler comparand;
                do
                {
                    comparand = recordsetChangeCompleteDelegate;
                    RecordsetEvents_RecordsetChangeCompleteEventHandler combined = (RecordsetEvents_RecordsetChangeCompleteEventHandler) Delegate.Combine(comparand, value);
                    // Retries on a concurrent change.
                    recordsetChangeCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_RecordsetChangeCompleteEventHandler>(ref this.recordsetChangeCompleteHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(recordsetChangeCompleteDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_RecordsetChangeCompleteEventHandler recordsetChangeCompleteDelegate = this.recordsetChangeCompleteHandler;
                RecordsetEvents_RecordsetChangeCompleteEventHandler comparand;
                do
                {
                    comparand = recordsetChangeCompleteDelegate;
                    RecordsetEvents_RecordsetChangeCompleteEventHandler reduced = (RecordsetEvents_RecordsetChangeCompleteEventHandler) Delegate.Remove(comparand, value);
                    // Retries on a concurrent change during removal.
                    recordsetChangeCompleteDelegate = Interlocked.CompareExchange<RecordsetEvents_RecordsetChangeCompleteEventHandler>(ref this.recordsetChangeCompleteHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(recordsetChangeCompleteDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for will-change-field handlers.
        /// </summary>
        public event RecordsetEvents_WillChangeFieldEventHandler WillChangeFieldDelegate
        {
            add
            {
                RecordsetEvents_WillChangeFieldEventHandler willChangeFieldDelegate = this.willChangeFieldHandler;
                RecordsetEvents_WillChangeFieldEventHandler comparand;
                do
                {
                    comparand = willChangeFieldDelegate;
                    RecordsetEvents_WillChangeFieldEventHandler combined = (RecordsetEvents_WillChangeFieldEventHandler) Delegate.Combine(comparand, value);
                    // Atomic publish of the combined list.
                    willChangeFieldDelegate = Interlocked.CompareExchange<RecordsetEvents_WillChangeFieldEventHandler>(ref this.willChangeFieldHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(willChangeFieldDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_WillChangeFieldEventHandler willChangeFieldDelegate = this.willChangeFieldHandler;
                RecordsetEvents_WillChangeFieldEventHandler comparand;
                do
                {
                    comparand = willChangeFieldDelegate;
                    RecordsetEvents_WillChangeFieldEventHandler reduced = (RecordsetEvents_WillChangeFieldEventHandler) Delegate.Remove(comparand, value);
                    // Atomic publish of the reduced list.
                    willChangeFieldDelegate = Interlocked.CompareExchange<RecordsetEvents_WillChangeFieldEventHandler>(ref this.willChangeFieldHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(willChangeFieldDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for will-change-record handlers.
        /// </summary>
        public event RecordsetEvents_WillChangeRecordEventHandler WillChangeRecordDelegate
        {
            add
            {
                RecordsetEvents_WillChangeRecordEventHandler willChangeRecordDelegate = this.willChangeRecordHandler;
                RecordsetEvents_WillChangeRecordEventHandler comparand;
                do
                {
                    comparand = willChangeRecordDelegate;
                    RecordsetEvents_WillChangeRecordEventHandler combined = (RecordsetEvents_WillChangeRecordEventHandler) Delegate.Combine(comparand, value);
                    // Swap succeeds only if the field is unchanged.
                    willChangeRecordDelegate = Interlocked.CompareExchange<RecordsetEvents_WillChangeRecordEventHandler>(ref this.willChangeRecordHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(willChangeRecordDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_WillChangeRecordEventHandler willChangeRecordDelegate = this.willChangeRecordHandler;
                RecordsetEvents_WillChangeRecordEventHandler comparand;
                do
                {
                    comparand = willChangeRecordDelegate;
                    RecordsetEvents_WillChangeRecordEventHandler reduced = (RecordsetEvents_WillChangeRecordEventHandler) Delegate.Remove(comparand, value);
                    // Same condition on removal.
                    willChangeRecordDelegate = Interlocked.CompareExchange<RecordsetEvents_WillChangeRecordEventHandler>(ref this.willChangeRecordHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(willChangeRecordDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for will-change-recordset handlers.
        /// </summary>
        public event RecordsetEvents_WillChangeRecordsetEventHandler WillChangeRecordsetDelegate
        {
            add
            {
                RecordsetEvents_WillChangeRecordsetEventHandler willChangeRecordsetDelegate = this.willChangeRecordsetHandler;
                RecordsetEvents_WillChangeRecordsetEventHandler comparand;
                do
                {
                    comparand = willChangeRecordsetDelegate;
                    RecordsetEvents_WillChangeRecordsetEventHandler combined = (RecordsetEvents_WillChangeRecordsetEventHandler) Delegate.Combine(comparand, value);
                    // Combined list published with compare-and-swap.
                    willChangeRecordsetDelegate = Interlocked.CompareExchange<RecordsetEvents_WillChangeRecordsetEventHandler>(ref this.willChangeRecordsetHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(willChangeRecordsetDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_WillChangeRecordsetEventHandler willChangeRecordsetDelegate = this.willChangeRecordsetHandler;
                RecordsetEvents_WillChangeRecordsetEventHandler comparand;
                do
                {
                    comparand = willChangeRecordsetDelegate;
                    RecordsetEvents_WillChangeRecordsetEventHandler reduced = (RecordsetEvents_WillChangeRecordsetEventHandler) Delegate.Remove(comparand, value);
                    // Reduced list published with compare-and-swap.
                    willChangeRecordsetDelegate = Interlocked.CompareExchange<RecordsetEvents_WillChangeRecordsetEventHandler>(ref this.willChangeRecordsetHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(willChangeRecordsetDelegate, comparand));
            }
        }

        /// <summary>
        /// Lock-free add/remove for will-move handlers.
        /// </summary>
        public event RecordsetEvents_WillMoveEventHandler WillMoveDelegate
        {
            add
            {
                RecordsetEvents_WillMoveEventHandler willMoveDelegate = this.willMoveHandler;
                RecordsetEvents_WillMoveEventHandler comparand;
                do
                {
                    comparand = willMoveDelegate;
                    RecordsetEvents_WillMoveEventHandler combined = (RecordsetEvents_WillMoveEventHandler) Delegate.Combine(comparand, value);
                    // Retries until the swap matches the snapshot.
                    willMoveDelegate = Interlocked.CompareExchange<RecordsetEvents_WillMoveEventHandler>(ref this.willMoveHandler, combined, comparand);
                }
                while (!object.ReferenceEquals(willMoveDelegate, comparand));
            }
            remove
            {
                RecordsetEvents_WillMoveEventHandler willMoveDelegate = this.willMoveHandler;
                RecordsetEvents_WillMoveEventHandler comparand;
                do
                {
                    comparand = willMoveDelegate;
                    RecordsetEvents_WillMoveEventHandler reduced = (RecordsetEvents_WillMoveEventHandler) Delegate.Remove(comparand, value);
                    // Removal uses the same retry.
                    willMoveDelegate = Interlocked.CompareExchange<RecordsetEvents_WillMoveEventHandler>(ref this.willMoveHandler, reduced, comparand);
                }
                while (!object.ReferenceEquals(willMoveDelegate, comparand));
            }
        }

        /// <summary>
        /// Clear_ methods null a field directly, dropping every handler for that event at once
        /// without the compare-and-swap loop; they do not go through the provider, so its
        /// ConnectionCount is not changed.
        /// </summary>
        public void Clear_EndOfRecordsetDelegate()
        {
            this.endOfRecordsetHandler = null;
        }

        public void Clear_FetchCompleteDelegate()
        {
            this.fetchCompleteHandler = null;
        }

        public void Clear_FetchProgressDelegate()
        {
            this.fetchProgressHandler = null;
        }

        public void Clear_FieldChangeCompleteDelegate()
        {
            this.fieldChangeCompleteHandler = null;
        }

        public void Clear_MoveCompleteDelegate()
        {
            this.moveCompleteHandler = null;
        }

        public void Clear_RecordChangeCompleteDelegate()
        {
            this.recordChangeCompleteHandler = null;
        }

        public void Clear_RecordsetChangeCompleteDelegate()
        {
            this.recordsetChangeCompleteHandler = null;
        }

        public void Clear_WillChangeFieldDelegate()
        {
            this.willChangeFieldHandler = null;
        }

        public void Clear_WillChangeRecordDelegate()
        {
            this.willChangeRecordHandler = null;
        }

        public void Clear_WillChangeRecordsetDelegate()
        {
            this.willChangeRecordsetHandler = null;
        }

        public void Clear_WillMoveDelegate()
        {
            this.willMoveHandler = null;
        }

        /// <summary>
        /// Invoked by COM through the connection point. fMoreData and adStatus are passed by
        /// reference, so a handler's assignment flows back to the COM caller; with no handler both
        /// return unchanged.
        /// </summary>
        void RecordsetEvents.EndOfRecordset(ref bool fMoreData, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.endOfRecordsetHandler != null)
            {
                this.endOfRecordsetHandler(ref fMoreData, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Forwards the error object and recordset, with adStatus by reference so a handler can
        /// change the returned status.
        /// </summary>
        void RecordsetEvents.FetchComplete(Error pError, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.fetchCompleteHandler != null)
            {
                this.fetchCompleteHandler(pError, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Passes the progress values through untouched; only adStatus can be changed by the
        /// handler.
        /// </summary>
        void RecordsetEvents.FetchProgress(int Progress, int MaxProgress, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.fetchProgressHandler != null)
            {
                this.fetchProgressHandler(Progress, MaxProgress, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Fields is passed as object exactly as COM supplied it, alongside its count cFields.
        /// </summary>
        void RecordsetEvents.FieldChangeComplete(int cFields, object Fields, Error pError, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.fieldChangeCompleteHandler != null)
            {
                this.fieldChangeCompleteHandler(cFields, Fields, pError, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Is_ methods compare with delegate equality: true only when the stored list matches deleg
        /// entry for entry, and true for a null deleg when no handler is attached.
        /// </summary>
        public bool Is_EndOfRecordsetDelegate(RecordsetEvents_EndOfRecordsetEventHandler deleg)
        {
            return (this.endOfRecordsetHandler == deleg);
        }

        public bool Is_FetchCompleteDelegate(RecordsetEvents_FetchCompleteEventHandler deleg)
        {
            return (this.fetchCompleteHandler == deleg);
        }

        public bool Is_FetchProgressDelegate(RecordsetEvents_FetchProgressEventHandler deleg)
        {
            return (this.fetchProgressHandler == deleg);
        }

        public bool Is_FieldChangeCompleteDelegate(RecordsetEvents_FieldChangeCompleteEventHandler deleg)
        {
            return (this.fieldChangeCompleteHandler == deleg);
        }

        public bool Is_MoveCompleteDelegate(RecordsetEvents_MoveCompleteEventHandler deleg)
        {
            return (this.moveCompleteHandler == deleg);
        }

        public bool Is_RecordChangeCompleteDelegate(RecordsetEvents_RecordChangeCompleteEventHandler deleg)
        {
            return (this.recordChangeCompleteHandler == deleg);
        }

        public bool Is_RecordsetChangeCompleteDelegate(RecordsetEvents_RecordsetChangeCompleteEventHandler deleg)
        {
            return (this.recordsetChangeCompleteHandler == deleg);
        }

        public bool Is_WillChangeFieldDelegate(RecordsetEvents_WillChangeFieldEventHandler deleg)
        {
            return (this.willChangeFieldHandler == deleg);
        }

        public bool Is_WillChangeRecordDelegate(RecordsetEvents_WillChangeRecordEventHandler deleg)
        {
            return (this.willChangeRecordHandler == deleg);
        }

        public bool Is_WillChangeRecordsetDelegate(RecordsetEvents_WillChangeRecordsetEventHandler deleg)
        {
            return (this.willChangeRecordsetHandler == deleg);
        }

        public bool Is_WillMoveDelegate(RecordsetEvents_WillMoveEventHandler deleg)
        {
            return (this.willMoveHandler == deleg);
        }

        /// <summary>
        /// Forwards the move reason and error; a handler can change adStatus for the COM caller.
        /// </summary>
        void RecordsetEvents.MoveComplete(EventReasonEnum adReason, Error pError, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.moveCompleteHandler != null)
            {
                this.moveCompleteHandler(adReason, pError, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// cRecords and adReason pass through; adStatus by reference.
        /// </summary>
        void RecordsetEvents.RecordChangeComplete(EventReasonEnum adReason, int cRecords, Error pError, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.recordChangeCompleteHandler != null)
            {
                this.recordChangeCompleteHandler(adReason, cRecords, pError, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Same forwarding for recordset-level change completion.
        /// </summary>
        void RecordsetEvents.RecordsetChangeComplete(EventReasonEnum adReason, Error pError, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.recordsetChangeCompleteHandler != null)
            {
                this.recordsetChangeCompleteHandler(adReason, pError, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Set_ methods replace the whole list for an event with deleg, bypassing the
        /// compare-and-swap loop and the provider's count; a null deleg clears it.
        /// </summary>
        public void Set_EndOfRecordsetDelegate(RecordsetEvents_EndOfRecordsetEventHandler deleg)
        {
            this.endOfRecordsetHandler = deleg;
        }

        public void Set_FetchCompleteDelegate(RecordsetEvents_FetchCompleteEventHandler deleg)
        {
            this.fetchCompleteHandler = deleg;
        }

        public void Set_FetchProgressDelegate(RecordsetEvents_FetchProgressEventHandler deleg)
        {
            this.fetchProgressHandler = deleg;
        }

        public void Set_FieldChangeCompleteDelegate(RecordsetEvents_FieldChangeCompleteEventHandler deleg)
        {
            this.fieldChangeCompleteHandler = deleg;
        }

        public void Set_MoveCompleteDelegate(RecordsetEvents_MoveCompleteEventHandler deleg)
        {
            this.moveCompleteHandler = deleg;
        }

        public void Set_RecordChangeCompleteDelegate(RecordsetEvents_RecordChangeCompleteEventHandler deleg)
        {
            this.recordChangeCompleteHandler = deleg;
        }

        public void Set_RecordsetChangeCompleteDelegate(RecordsetEvents_RecordsetChangeCompleteEventHandler deleg)
        {
            this.recordsetChangeCompleteHandler = deleg;
        }

        public void Set_WillChangeFieldDelegate(RecordsetEvents_WillChangeFieldEventHandler deleg)
        {
            this.willChangeFieldHandler = deleg;
        }

        public void Set_WillChangeRecordDelegate(RecordsetEvents_WillChangeRecordEventHandler deleg)
        {
            this.willChangeRecordHandler = deleg;
        }

        public void Set_WillChangeRecordsetDelegate(RecordsetEvents_WillChangeRecordsetEventHandler deleg)
        {
            this.willChangeRecordsetHandler = deleg;
        }

        public void Set_WillMoveDelegate(RecordsetEvents_WillMoveEventHandler deleg)
        {
            this.willMoveHandler = deleg;
        }

        /// <summary>
        /// Called before a field change; the handler can write adStatus, which is returned to the
        /// COM caller.
        /// </summary>
        void RecordsetEvents.WillChangeField(int cFields, object Fields, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.willChangeFieldHandler != null)
            {
                this.willChangeFieldHandler(cFields, Fields, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Called before a record change; adStatus returns whatever the handler leaves in it.
        /// </summary>
        void RecordsetEvents.WillChangeRecord(EventReasonEnum adReason, int cRecords, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.willChangeRecordHandler != null)
            {
                this.willChangeRecordHandler(adReason, cRecords, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Called before a recordset-level change, with the same ref status pass-through.
        /// </summary>
        void RecordsetEvents.WillChangeRecordset(EventReasonEnum adReason, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.willChangeRecordsetHandler != null)
            {
                this.willChangeRecordsetHandler(adReason, ref adStatus, pRecordset);
            }
        }

        /// <summary>
        /// Called before the position moves; with no handler attached, adStatus goes back
        /// unchanged.
        /// </summary>
        void RecordsetEvents.WillMove(EventReasonEnum adReason, ref EventStatusEnum adStatus, _Recordset pRecordset)
        {
            if (this.willMoveHandler != null)
            {
                this.willMoveHandler(adReason, ref adStatus, pRecordset);
            }
        }
    }
}
