/*
 * Carries events from a COM document-framer control to .NET code in two layers. The event provider
 * lazily looks up a connection point on the COM container. For each handler added, it creates a
 * sink helper, advises it, and keeps it in a list, so the COM side calls that helper directly.
 * Each helper forwards a callback to the one delegate it holds. The multicaster implements the
 * same callback interface on the control side: it wraps each callback's arguments in an event
 * object, hands that to the parent's RaiseOn methods, and copies any cancel flag back to the
 * caller. The provider's list and connection point are shared by all eight add and remove
 * accessors and are guarded by locking the provider instance.
 */
namespace AxDSOFramer {
    using System;

    /// <summary>
    /// Argument object for the before-save callback; cancel is a writable field so a handler can
    /// change it and the multicaster can read it back afterwards.
    /// </summary>
    public class _DFramerCtlEvents_BeforeDocumentSavedEvent {
        public object document;
        public string location;
        public bool cancel;
        
        /// <summary>
        /// Stores the values exactly as received; cancel starts as whatever value the COM caller
        /// passed in, not as false by default.
        /// </summary>
        public _DFramerCtlEvents_BeforeDocumentSavedEvent(object document, string location, bool cancel) {
            
            this.document = document;
            this.location = location;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Argument object for the before-close callback, with the same writable cancel pattern as the
    /// before-save object.
    /// </summary>
    public class _DFramerCtlEvents_BeforeDocumentClosedEvent {
        public object document;
        public bool cancel;
        
        public _DFramerCtlEvents_BeforeDocumentClosedEvent(object document, bool cancel) {
            
            this.document = document;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Argument object carrying only the activation flag for the activation-change callback.
    /// </summary>
    public class _DFramerCtlEvents_OnActivationChangeEvent {
        public bool fGoingActive;
        
        public _DFramerCtlEvents_OnActivationChangeEvent(bool fGoingActive) {
            
            this.fGoingActive = fGoingActive;
        }
    }

    /// <summary>
    /// Argument object pairing the opened file's path with the document object passed by the
    /// callback.
    /// </summary>
    public class _DFramerCtlEvents_OnDocumentOpenedEvent {
        public string file;
        public object document;
        
        public _DFramerCtlEvents_OnDocumentOpenedEvent(string file, object document) {
            
            this.file = file;
            this.document = document;
        }
    }

    /// <summary>
    /// Argument object for the file-command callback; item identifies the command and cancel can be
    /// set by a handler to veto it.
    /// </summary>
    public class _DFramerCtlEvents_OnFileCommandEvent {
        public DSOFramer.dsoFileCommandType item;
        public bool cancel;
        
        public _DFramerCtlEvents_OnFileCommandEvent(DSOFramer.dsoFileCommandType item, bool cancel) {
            
            this.item = item;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Implements the callback interface for the control wrapper and turns each positional callback
    /// into a sender-plus-arguments call on the parent.
    /// </summary>
    public class AxFramerControlEventMulticaster : DSOFramer._DFramerCtlEvents {
        /// <summary>
        /// Every callback uses this reference both as the target of the RaiseOn call and as the
        /// sender argument, so it must be set before any callback arrives.
        /// </summary>
        AxFramerControl parent;
        public AxFramerControlEventMulticaster(AxFramerControl parent) {
            this.parent = parent;
        }

        /// <summary>
        /// The event object's type is declared elsewhere; its three arguments are passed through in
        /// the order received.
        /// </summary>
        public virtual void OnSaveCompleted(object document, string docName, string fullFileLocation) {
            _DFramerCtlEvents_OnSaveCompletedEvent e = new _DFramerCtlEvents_OnSaveCompletedEvent(document, docName, fullFileLocation);
            parent.RaiseOnOnSaveCompleted(parent, e);
        }

        /// <summary>
        /// This callback carries no data, so a plain EventArgs instance is sent.
        /// </summary>
        public virtual void OnPrintPreviewExit() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPrintPreviewExit(parent, e);
        }

        /// <summary>
        /// Wraps the arguments, raises the event, then writes the handler's decision back through
        /// the ref parameter.
        /// </summary>
        public virtual void BeforeDocumentSaved(object document, string location, ref bool cancel) {
            _DFramerCtlEvents_BeforeDocumentSavedEvent e = new _DFramerCtlEvents_BeforeDocumentSavedEvent(document, location, cancel);
            parent.RaiseOnBeforeDocumentSaved(parent, e);
            // The copy-back is what lets a .NET handler veto the save: for example, COM passes
            // cancel false, a handler sets e.cancel to true, and this line returns true to the
            // caller. Without it, changes to e.cancel would be lost.
            cancel = e.cancel;
        }

        /// <summary>
        /// Follows the same wrap, raise and copy-back sequence as BeforeDocumentSaved, but without
        /// a location.
        /// </summary>
        public virtual void BeforeDocumentClosed(object document, ref bool cancel) {
            _DFramerCtlEvents_BeforeDocumentClosedEvent e = new _DFramerCtlEvents_BeforeDocumentClosedEvent(document, cancel);
            parent.RaiseOnBeforeDocumentClosed(parent, e);
            // Returns the possibly changed cancel value to the COM caller. If no handler touches
            // it, the original value is returned unchanged.
            cancel = e.cancel;
        }

        /// <summary>
        /// Forwards the activation direction wrapped in its event object; nothing is returned to
        /// the caller.
        /// </summary>
        public virtual void OnActivationChange(bool fGoingActive) {
            _DFramerCtlEvents_OnActivationChangeEvent e = new _DFramerCtlEvents_OnActivationChangeEvent(fGoingActive);
            parent.RaiseOnOnActivationChange(parent, e);
        }

        /// <summary>
        /// Carries no data, so an empty EventArgs is raised.
        /// </summary>
        public virtual void OnDocumentClosed() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDocumentClosed(parent, e);
        }

        /// <summary>
        /// Wraps the file path and document in one event object before raising.
        /// </summary>
        public virtual void OnDocumentOpened(string file, object document) {
            _DFramerCtlEvents_OnDocumentOpenedEvent e = new _DFramerCtlEvents_OnDocumentOpenedEvent(file, document);
            parent.RaiseOnOnDocumentOpened(parent, e);
        }

        /// <summary>
        /// Wraps the command and its cancel flag so a handler can veto the command.
        /// </summary>
        public virtual void OnFileCommand(DSOFramer.dsoFileCommandType item, ref bool cancel) {
            _DFramerCtlEvents_OnFileCommandEvent e = new _DFramerCtlEvents_OnFileCommandEvent(item, cancel);
            parent.RaiseOnOnFileCommand(parent, e);
            // The copy-back makes e.cancel the value the COM caller sees after the event has been
            // raised.
            cancel = e.cancel;
        }
    }
}
namespace DSOFramer {

    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM reaches this object
    /// only through the callback interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DFramerCtlEvents_SinkHelper : _DFramerCtlEvents {
        /// <summary>
        /// Each of these eight delegate fields starts null. In the shown code, an add accessor sets
        /// exactly one of them on each new helper, so a helper serves one handler of one event.
        /// </summary>
        public _DFramerCtlEvents_OnSaveCompletedEventHandler m_OnSaveCompletedDelegate;
        public _DFramerCtlEvents_OnPrintPreviewExitEventHandler m_OnPrintPreviewExitDelegate;
        public _DFramerCtlEvents_BeforeDocumentSavedEventHandler m_BeforeDocumentSavedDelegate;
        public _DFramerCtlEvents_BeforeDocumentClosedEventHandler m_BeforeDocumentClosedDelegate;
        public _DFramerCtlEvents_OnActivationChangeEventHandler m_OnActivationChangeDelegate;
        public _DFramerCtlEvents_OnDocumentClosedEventHandler m_OnDocumentClosedDelegate;
        public _DFramerCtlEvents_OnDocumentOpenedEventHandler m_OnDocumentOpenedDelegate;
        public _DFramerCtlEvents_OnFileCommandEventHandler m_OnFileCommandDelegate;
        /// <summary>
        /// Connection cookie returned by Advise; the remove accessors pass it to Unadvise to
        /// disconnect this particular helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each callback method invokes its delegate only when it is set. Callbacks for events this
        /// helper was not created for are ignored.
        /// </summary>
        public void OnSaveCompleted(object Document, string DocName, string FullFileLocation) {
            if (m_OnSaveCompletedDelegate != null) {
                m_OnSaveCompletedDelegate(Document, DocName, FullFileLocation);
                return;
            }
        }

        /// <summary>
        /// No delegate means the callback returns without doing anything.
        /// </summary>
        public void OnPrintPreviewExit() {
            if (m_OnPrintPreviewExitDelegate != null) {
                m_OnPrintPreviewExitDelegate();
                return;
            }
        }

        /// <summary>
        /// The ref parameter goes straight to the delegate, so a handler's change to Cancel reaches
        /// the COM caller without any copy-back step here. With no delegate, Cancel is left as
        /// received.
        /// </summary>
        public void BeforeDocumentSaved(object Document, string Location, ref bool Cancel) {
            if (m_BeforeDocumentSavedDelegate != null) {
                m_BeforeDocumentSavedDelegate(Document, Location, ref Cancel);
                return;
            }
        }

        /// <summary>
        /// Same ref pass-through as BeforeDocumentSaved: the handler writes Cancel in place.
        /// </summary>
        public void BeforeDocumentClosed(object Document, ref bool Cancel) {
            if (m_BeforeDocumentClosedDelegate != null) {
                m_BeforeDocumentClosedDelegate(Document, ref Cancel);
                return;
            }
        }

        /// <summary>
        /// Forwards the activation flag when a delegate is set.
        /// </summary>
        public void OnActivationChange(bool fGoingActive) {
            if (m_OnActivationChangeDelegate != null) {
                m_OnActivationChangeDelegate(fGoingActive);
                return;
            }
        }

        /// <summary>
        /// Parameterless forward; it is a no-op when no delegate is set.
        /// </summary>
        public void OnDocumentClosed() {
            if (m_OnDocumentClosedDelegate != null) {
                m_OnDocumentClosedDelegate();
                return;
            }
        }

        /// <summary>
        /// Passes the file and document to the delegate in the same order they were received.
        /// </summary>
        public void OnDocumentOpened(string File, object Document) {
            if (m_OnDocumentOpenedDelegate != null) {
                m_OnDocumentOpenedDelegate(File, Document);
                return;
            }
        }

        /// <summary>
        /// Passes Cancel by reference so the handler can veto the command directly.
        /// </summary>
        public void OnFileCommand(dsoFileCommandType Item, ref bool Cancel) {
            if (m_OnFileCommandDelegate != null) {
                m_OnFileCommandDelegate(Item, ref Cancel);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as the provider's add
        /// accessors, creates helpers. Cookie zero and null delegates mean the helper is not
        /// advised yet.
        /// </summary>
        internal _DFramerCtlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnSaveCompletedDelegate = null;
            this.m_OnPrintPreviewExitDelegate = null;
            this.m_BeforeDocumentSavedDelegate = null;
            this.m_BeforeDocumentClosedDelegate = null;
            this.m_OnActivationChangeDelegate = null;
            this.m_OnDocumentClosedDelegate = null;
            this.m_OnDocumentOpenedDelegate = null;
            this.m_OnFileCommandDelegate = null;
        }
    }

    internal sealed partial class _DFramerCtlEvents_EventProvider : _DFramerCtlEvents_Event, IDisposable {
        /// <summary>
        /// Supplied by the constructor and used only by Init to find the connection point.
        /// </summary>
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every advised helper so a later remove can find the helper for a handler and its
        /// cookie. It is null until the first add and is nulled again when the connection point is
        /// released.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Each add checks it and calls Init on demand, so releasing it
        /// in remove lets a later add reconnect.
        /// </summary>
        UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run before any Advise. It is called only from add accessors, inside the lock, when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            Guid iid = new Guid(new byte[] { 0x85, 0x01, 0x46, 0x00, 0x5E, 0x9E, 0xD5, 0x11, 0xB7, 0xC8, 0xB8, 0x26, 0x90, 0x41, 0xDD, 0x57 });
            // Looks up the container's connection point for the callback interface whose id is
            // built above, writing the result directly into the field.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            // Each Init starts a fresh list, which matches the list being discarded when the
            // connection point is released.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Every add or remove creates or drops one whole sink helper and one COM connection per
        /// handler, rather than combining handlers into a single delegate.
        /// </summary>
        public event _DFramerCtlEvents_OnSaveCompletedEventHandler OnSaveCompleted {
            add {
                // All accessors lock the same provider instance, so the list and connection point
                // change on one thread at a time.
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    // Advise connects the new helper and writes its cookie directly into the
                    // helper's field. The delegate is assigned afterwards; a callback arriving in
                    // between finds it null and is ignored.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnSaveCompletedDelegate = value;
                    // Keeping the helper in the list is what lets remove find its cookie later.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                // The remove accessors for all eight events share this search logic; only the
                // delegate field they compare differs.
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    // Count is read before any removal. The loop breaks right after the first
                    // RemoveAt, so the shifted indexes are never read.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null check skips helpers created for other events, whose field for
                        // this event is null. Equals compares the handler's target and method, so
                        // an equal delegate created separately still matches.
                        if (sinkHelper.m_OnSaveCompletedDelegate != null && 
                            (sinkHelper.m_OnSaveCompletedDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Disconnects only this helper's connection, using its stored cookie.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count still holds the size before removal. For example, with one
                            // helper, count is 1, so the list is now empty and the connection
                            // point is released; with two helpers, count is 2 and the connection
                            // is kept for the other one.
                            if (count <= 1) {
                                // ReleaseComObject drops this wrapper's reference to the COM
                                // connection point before the field is cleared.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, so a handler added twice
                            // has to be removed twice.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same per-handler helper pattern as OnSaveCompleted, here for the parameterless
        /// print-preview-exit callback.
        /// </summary>
        public event _DFramerCtlEvents_OnPrintPreviewExitEventHandler OnPrintPreviewExit {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // Stores the handler in the print-preview-exit slot, so this helper ignores
                    // the other seven callbacks.
                    sinkHelper.m_OnPrintPreviewExitDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers whose print-preview-exit delegate equals the
                        // handler being removed.
                        if (sinkHelper.m_OnPrintPreviewExitDelegate != null && 
                            (sinkHelper.m_OnPrintPreviewExitDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the cancelable before-save callback; the delegate receives Cancel by
        /// reference through the helper.
        /// </summary>
        public event _DFramerCtlEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_BeforeDocumentSavedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers whose before-save delegate equals the handler being
                        // removed.
                        if (sinkHelper.m_BeforeDocumentSavedDelegate != null && 
                            (sinkHelper.m_BeforeDocumentSavedDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the cancelable before-close callback.
        /// </summary>
        public event _DFramerCtlEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_BeforeDocumentClosedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers whose before-close delegate equals the handler
                        // being removed.
                        if (sinkHelper.m_BeforeDocumentClosedDelegate != null && 
                            (sinkHelper.m_BeforeDocumentClosedDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the activation-change callback.
        /// </summary>
        public event _DFramerCtlEvents_OnActivationChangeEventHandler OnActivationChange {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnActivationChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers whose activation-change delegate equals the handler
                        // being removed.
                        if (sinkHelper.m_OnActivationChangeDelegate != null && 
                            (sinkHelper.m_OnActivationChangeDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the parameterless document-closed callback.
        /// </summary>
        public event _DFramerCtlEvents_OnDocumentClosedEventHandler OnDocumentClosed {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnDocumentClosedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers whose document-closed delegate equals the handler
                        // being removed.
                        if (sinkHelper.m_OnDocumentClosedDelegate != null && 
                            (sinkHelper.m_OnDocumentClosedDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the document-opened callback.
        /// </summary>
        public event _DFramerCtlEvents_OnDocumentOpenedEventHandler OnDocumentOpened {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnDocumentOpenedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers whose document-opened delegate equals the handler
                        // being removed.
                        if (sinkHelper.m_OnDocumentOpenedDelegate != null && 
                            (sinkHelper.m_OnDocumentOpenedDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the cancelable file-command callback.
        /// </summary>
        public event _DFramerCtlEvents_OnFileCommandEventHandler OnFileCommand {
            add {
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DFramerCtlEvents_SinkHelper sinkHelper = new _DFramerCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnFileCommandDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                _DFramerCtlEvents_SinkHelper sinkHelper;
                lock (this) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        sinkHelper = (_DFramerCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Matches only helpers whose file-command delegate equals the handler
                        // being removed.
                        if (sinkHelper.m_OnFileCommandDelegate != null && 
                            (sinkHelper.m_OnFileCommandDelegate.Equals(value)==true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; no COM lookup happens until the first handler is added. The
        /// cast throws InvalidCastException if the object does not implement the container
        /// interface.
        /// </summary>
        public _DFramerCtlEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        
        public void Dispose() {
            // GetMethod with NonPublic and Instance finds the finalizer that the other part of this
            // class declares.
            MethodInfo finalizer = GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic);
            finalizer.Invoke(this, null);
            // Once the finalizer logic has already run through the reflective call above, this
            // stops the garbage collector from running it a second time.
            GC.SuppressFinalize(this);
        }
    }
}
