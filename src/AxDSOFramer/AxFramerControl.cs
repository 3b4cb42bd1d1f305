/*
 * Hosts a DSOFramer ActiveX control in Windows Forms. AxHost creates the COM object,
 * AttachInterfaces casts it to DSOFramer._FramerControl and stores it in ocx, and CreateSink
 * registers an event sink with that object's connection point. Almost every public property and
 * method forwards to ocx and throws InvalidActiveXStateException while ocx is null; BackColor and
 * ForeColor fall back to the base values instead. Calls that leave optional arguments out pass
 * Missing.Value through reflection, while their full overloads call ocx directly. The internal
 * Raise methods invoke the delegate lists that the public event accessors build, and any code in
 * the assembly may call them.
 */
namespace AxDSOFramer {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The ClsidAttribute value must match the string passed to the base constructor. DefaultEvent
    /// makes OnFileCommand the event the designer wires when the control is double-clicked, and
    /// DesignTimeVisible lets the control appear on design surfaces.
    /// </summary>
    [DefaultEventAttribute("OnFileCommand")]
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{00460182-9E5E-11D5-B7C8-B8269041DD57}")]
    public class AxFramerControl : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The control's COM interface. Only AttachInterfaces assigns it. It is null before that
        /// runs or when its cast fails, and that null is what the guard at the top of each
        /// forwarding member tests.
        /// </summary>
        private DSOFramer._FramerControl ocx;
        
        /// <summary>
        /// The sink object registered with the control's connection point. Keeping it in a field
        /// keeps it referenced for as long as the registration lasts.
        /// </summary>
        private AxFramerControlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Token returned by the connection-point registration in CreateSink, used by DetachSink to
        /// unregister. It stays null if CreateSink failed before assigning it; DetachSink's catch
        /// then absorbs the resulting null dereference.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each of these fields holds the combined delegate list for one public event. A field is
        /// null while no handler is attached, and each Raise method checks for that before
        /// invoking.
        /// </summary>
        private _DFramerCtlEvents_OnSaveCompletedEventHandler onSaveCompletedHandler;

        private System.EventHandler onPrintPreviewExitHandler;

        private _DFramerCtlEvents_BeforeDocumentSavedEventHandler beforeDocumentSavedHandler;

        private _DFramerCtlEvents_BeforeDocumentClosedEventHandler beforeDocumentClosedHandler;

        private _DFramerCtlEvents_OnActivationChangeEventHandler onActivationChangeHandler;

        private System.EventHandler onDocumentClosedHandler;

        private _DFramerCtlEvents_OnDocumentOpenedEventHandler onDocumentOpenedHandler;

        private _DFramerCtlEvents_OnFileCommandEventHandler onFileCommandHandler;
        
        /// <summary>
        /// The CLSID string tells AxHost which COM class to create. It is the same value as the
        /// ClsidAttribute on the class, so the two have to change together.
        /// </summary>
        public AxFramerControl() : 
                base("00460182-9E5E-11D5-B7C8-B8269041DD57") {
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into generated
        /// initialization code; the same applies to every property here with that attribute. The
        /// result is a plain object, so callers late-bind to it or cast it to the automation type
        /// the open document exposes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x10002)]
        public virtual object ActiveDocument {
            get {
                // The guard turns a missing interface into AxHost's dedicated exception, which
                // names the member and whether it was a get, a set or a call, rather than letting
                // a NullReferenceException escape. Every forwarding member below repeats this
                // check.
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ActiveDocument", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ActiveDocument;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x1000a)]
        public virtual string Caption {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            // Setters use the same guard with PropertySet, so a value assigned before the control
            // is attached is rejected rather than stored for later.
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        [DispId(0x1000b)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Titlebar {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Titlebar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Titlebar;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Titlebar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Titlebar = value;
            }
        }

        [DispId(0x1000c)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Toolbars {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Toolbars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Toolbars;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Toolbars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Toolbars = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) also hides this property from the property grid. It is still fully
        /// reachable from code.
        /// </summary>
        [BrowsableAttribute(false)]
        [DispId(0x1000d)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ModalState {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ModalState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ModalState;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ModalState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ModalState = value;
            }
        }
        
        /// <summary>
        /// Negative DispIds fall in the range OLE reserves for standard stock properties, unlike
        /// the positive 0x1xxxx ids used by the control's own members.
        /// </summary>
        [DispId(-504)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DSOFramer.dsoBorderStyle BorderStyle {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// The control stores an OLE color, a uint in 0x00BBGGRR order, as the ComAliasName
        /// records. Setting Color.FromArgb(255, 0, 0) sends 0x000000FF, and reading that back gives
        /// red 255 with green and blue 0. Alpha is not carried, so a half-transparent color reads
        /// back opaque.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-503)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BorderColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The conversion runs on every read, so the returned Color is rebuilt from the
                // control's value each time rather than cached here.
                return AxHost.GetColorFromOleColor(this.ocx.BorderColor);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Unlike the other properties this never throws for a missing control. The getter reads
        /// from the control only when ocx exists and AxHost reports its properties valid; otherwise
        /// it returns the value held by the base class.
        /// </summary>
        [Browsable(true)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color BackColor {
            get {
                if (((this.ocx != null) 
                            && (this.PropsValid() == true))) {
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // Storing into the base first means a color set while ocx is still null is kept,
                // and the getter's fallback returns it. When ocx is present the value is also
                // converted and pushed to the control.
                base.BackColor = value;
                if ((ocx != null)) {
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Uses the same fallback-and-forward scheme as BackColor, applied to the foreground color.
        /// </summary>
        [Browsable(true)]
        [DispId(-513)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color ForeColor {
            get {
                if (((this.ocx != null) 
                            && (this.PropsValid() == true))) {
                    return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set {
                base.ForeColor = value;
                if ((ocx != null)) {
                    this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Converted the same way as BorderColor, but with no base fallback. Reading or writing it
        /// before the control is attached throws.
        /// </summary>
        [DispId(0x10010)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TitlebarColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitlebarColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TitlebarColor);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitlebarColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitlebarColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DispId(0x10011)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TitlebarTextColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitlebarTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.TitlebarTextColor);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitlebarTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitlebarTextColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x10013)]
        public virtual bool Menubar {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Menubar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Menubar;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Menubar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Menubar = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x10014)]
        public virtual string HostName {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HostName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HostName;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HostName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HostName = value;
            }
        }
        
        /// <summary>
        /// Only a getter is defined, so assignments do not compile. The same holds for
        /// ActiveDocument, IsReadOnly, IsDirty and DocumentName.
        /// </summary>
        [DispId(0x10015)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DocumentFullName {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DocumentFullName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DocumentFullName;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x10019)]
        public virtual bool IsReadOnly {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsReadOnly;
            }
        }

        /// <summary>
        /// The value is read from the control on each access. A result read earlier can be stale
        /// once the document changes.
        /// </summary>
        [DispId(0x1001a)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsDirty {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsDirty", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsDirty;
            }
        }
        
        [DispId(0x1001b)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LockServer {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LockServer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LockServer;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LockServer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LockServer = value;
            }
        }
        
        [DispId(0x1001e)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DSOFramer.dsoActivationPolicy ActivationPolicy {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ActivationPolicy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ActivationPolicy;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ActivationPolicy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ActivationPolicy = value;
            }
        }
        
        [DispId(0x1001f)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DSOFramer.dsoFrameHookPolicy FrameHookPolicy {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameHookPolicy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FrameHookPolicy;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameHookPolicy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FrameHookPolicy = value;
            }
        }
        
        [DispId(0x10020)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MenuAccelerators {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MenuAccelerators", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MenuAccelerators;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MenuAccelerators", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MenuAccelerators = value;
            }
        }
        
        /// <summary>
        /// Also hidden from the property grid, like ModalState. Both accessors pass straight
        /// through, so the control decides what switching this off does to the events raised
        /// through this wrapper.
        /// </summary>
        [BrowsableAttribute(false)]
        [DispId(0x10021)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EventsEnabled {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EventsEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EventsEnabled;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EventsEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EventsEnabled = value;
            }
        }
        
        [DispId(0x10022)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DocumentName {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DocumentName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DocumentName;
            }
        }
        
        /// <summary>
        /// Synchronized makes add and remove lock on this instance, so concurrent subscriptions do
        /// not lose each other's delegates. Combine with a null field returns the new delegate, and
        /// removing the last handler sets the field back to null. Adding the same handler twice
        /// makes it run twice, and one remove drops only its last occurrence. Removing a handler
        /// that was never added leaves the list unchanged.
        /// </summary>
        public event _DFramerCtlEvents_OnSaveCompletedEventHandler OnSaveCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onSaveCompletedHandler = ((_DFramerCtlEvents_OnSaveCompletedEventHandler)(System.Delegate.Combine(this.onSaveCompletedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onSaveCompletedHandler = ((_DFramerCtlEvents_OnSaveCompletedEventHandler)(System.Delegate.Remove(this.onSaveCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// OnPrintPreviewExit and OnDocumentClosed use plain EventHandler and carry no data of
        /// their own. The other events use dedicated delegate types, such as the one whose argument
        /// class ends this file.
        /// </summary>
        public event System.EventHandler OnPrintPreviewExit {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onPrintPreviewExitHandler = ((System.EventHandler)(System.Delegate.Combine(this.onPrintPreviewExitHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onPrintPreviewExitHandler = ((System.EventHandler)(System.Delegate.Remove(this.onPrintPreviewExitHandler, value)));
            }
        }
        
        public event _DFramerCtlEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.beforeDocumentSavedHandler = ((_DFramerCtlEvents_BeforeDocumentSavedEventHandler)(System.Delegate.Combine(this.beforeDocumentSavedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.beforeDocumentSavedHandler = ((_DFramerCtlEvents_BeforeDocumentSavedEventHandler)(System.Delegate.Remove(this.beforeDocumentSavedHandler, value)));
            }
        }
        
        public event _DFramerCtlEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.beforeDocumentClosedHandler = ((_DFramerCtlEvents_BeforeDocumentClosedEventHandler)(System.Delegate.Combine(this.beforeDocumentClosedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.beforeDocumentClosedHandler = ((_DFramerCtlEvents_BeforeDocumentClosedEventHandler)(System.Delegate.Remove(this.beforeDocumentClosedHandler, value)));
            }
        }
        
        public event _DFramerCtlEvents_OnActivationChangeEventHandler OnActivationChange {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onActivationChangeHandler = ((_DFramerCtlEvents_OnActivationChangeEventHandler)(System.Delegate.Combine(this.onActivationChangeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onActivationChangeHandler = ((_DFramerCtlEvents_OnActivationChangeEventHandler)(System.Delegate.Remove(this.onActivationChangeHandler, value)));
            }
        }
        
        public event System.EventHandler OnDocumentClosed {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onDocumentClosedHandler = ((System.EventHandler)(System.Delegate.Combine(this.onDocumentClosedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onDocumentClosedHandler = ((System.EventHandler)(System.Delegate.Remove(this.onDocumentClosedHandler, value)));
            }
        }
        
        public event _DFramerCtlEvents_OnDocumentOpenedEventHandler OnDocumentOpened {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onDocumentOpenedHandler = ((_DFramerCtlEvents_OnDocumentOpenedEventHandler)(System.Delegate.Combine(this.onDocumentOpenedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onDocumentOpenedHandler = ((_DFramerCtlEvents_OnDocumentOpenedEventHandler)(System.Delegate.Remove(this.onDocumentOpenedHandler, value)));
            }
        }
        
        /// <summary>
        /// OnFileCommand is the class's default event, as named in the attribute on the class.
        /// </summary>
        public event _DFramerCtlEvents_OnFileCommandEventHandler OnFileCommand {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.onFileCommandHandler = ((_DFramerCtlEvents_OnFileCommandEventHandler)(System.Delegate.Combine(this.onFileCommandHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.onFileCommandHandler = ((_DFramerCtlEvents_OnFileCommandEventHandler)(System.Delegate.Remove(this.onFileCommandHandler, value)));
            }
        }
        
        public virtual void SetDataObjectContent(object clipFormatNameOrNumber, object dataByteArray) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDataObjectContent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDataObjectContent(clipFormatNameOrNumber, dataByteArray);
        }
        
        /// <summary>
        /// Takes the same format argument as SetDataObjectContent and returns the control's result
        /// as an untyped object.
        /// </summary>
        public virtual object GetDataObjectContent(object clipFormatNameOrNumber) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDataObjectContent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataObjectContent(clipFormatNameOrNumber);
        }
        
        /// <summary>
        /// This method only forwards the request. The OnPrintPreviewExit event is invoked solely
        /// through RaiseOnOnPrintPreviewExit, not from here.
        /// </summary>
        public virtual void PrintPreviewExit() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintPreviewExit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintPreviewExit();
        }
        
        public virtual void PrintPreview() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintPreview();
        }
        
        /// <summary>
        /// Overload with no arguments: all six parameters of the interface's PrintOut are left
        /// unspecified as Missing.Value.
        /// </summary>
        public virtual void PrintOut() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array length must equal the interface method's parameter count, six here, or
            // MethodInfo.Invoke throws TargetParameterCountException.
            object[] args = new object[] {
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value};
            // The method is invoked through reflection because a direct early-bound call cannot
            // pass Missing.Value for parameters typed as object.
            // Exceptions raised by the control arrive wrapped in TargetInvocationException here,
            // unlike the direct call in the six-argument overload.
            typeof(DSOFramer._FramerControl).GetMethod("PrintOut").Invoke(ocx, args);
        }
        
        /// <summary>
        /// Passes all six values straight through. A caller can mix real values with Missing.Value
        /// to leave only some of them unspecified.
        /// </summary>
        public virtual void PrintOut(object promptUser, object printerName, object copies, object fromPage, object toPage, object outputFile) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintOut(promptUser, printerName, copies, fromPage, toPage, outputFile);
        }
        
        /// <summary>
        /// Supplies only the command id; options and both by-ref parameters are padded with
        /// Missing.Value to fill the four required slots.
        /// </summary>
        public virtual void ExecOleCommand(int oLECMDID) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExecOleCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // MethodInfo.Invoke writes by-ref results back into args, but args is local and never
            // read again, so nothing the command returns reaches the caller. Code that needs those
            // values uses the four-argument overload.
            object[] args = new object[] {
                    oLECMDID,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value};
            typeof(DSOFramer._FramerControl).GetMethod("ExecOleCommand").Invoke(ocx, args);
        }
        
        /// <summary>
        /// vInParam and vInOutParam are passed by reference, so whatever the control writes to them
        /// lands in the caller's variables.
        /// </summary>
        public virtual void ExecOleCommand(int oLECMDID, object options, ref object vInParam, ref object vInOutParam) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExecOleCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ExecOleCommand(oLECMDID, options, ref vInParam, ref vInOutParam);
        }
        
        /// <summary>
        /// C# cannot declare a named property that takes an argument, so the control's indexed
        /// EnableFileCommand property appears as this getter and the matching setter below.
        /// </summary>
        public virtual bool get_EnableFileCommand(DSOFramer.dsoFileCommandType item) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_EnableFileCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_EnableFileCommand(item);
        }
        
        /// <summary>
        /// item selects the file command the flag applies to, and pbool is its new enabled state.
        /// </summary>
        public virtual void set_EnableFileCommand(DSOFramer.dsoFileCommandType item, bool pbool) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_EnableFileCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_EnableFileCommand(item, pbool);
        }
        
        public virtual void ShowDialog(DSOFramer.dsoShowDialogType dlgType) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowDialog(dlgType);
        }
        
        /// <summary>
        /// This method does not invoke BeforeDocumentClosed or OnDocumentClosed handlers itself;
        /// only the Raise methods do that.
        /// </summary>
        public virtual void Close() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Close();
        }
        
        /// <summary>
        /// One-argument form filled with a single Missing.Value, matching the interface method's
        /// one parameter.
        /// </summary>
        public virtual void _PrintOutOld() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("_PrintOutOld", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    Missing.Value};
            typeof(DSOFramer._FramerControl).GetMethod("_PrintOutOld").Invoke(ocx, args);
        }
        
        /// <summary>
        /// promptToSelectPrinter is forwarded as given, so passing Missing.Value here behaves like
        /// the parameterless overload except that exceptions are not wrapped by reflection.
        /// </summary>
        public virtual void _PrintOutOld(object promptToSelectPrinter) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("_PrintOutOld", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx._PrintOutOld(promptToSelectPrinter);
        }

        /// <summary>
        /// All four arguments are left as Missing.Value, including saveAsDocument, so no target
        /// location is passed to the control.
        /// </summary>
        public virtual void Save() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value};
            typeof(DSOFramer._FramerControl).GetMethod("Save").Invoke(ocx, args);
        }
        
        /// <summary>
        /// webUsername and webPassword go to the control as given; this wrapper does not keep or
        /// alter them.
        /// </summary>
        public virtual void Save(object saveAsDocument, object overwriteExisting, object webUsername, object webPassword) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Save(saveAsDocument, overwriteExisting, webUsername, webPassword);
        }
        
        /// <summary>
        /// Only document is supplied. The reflective call needs five entries to match the interface
        /// method, so readOnly, progId and both web credentials are padded with Missing.Value.
        /// </summary>
        public virtual void Open(object document) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {
                    document,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value};
            typeof(DSOFramer._FramerControl).GetMethod("Open").Invoke(ocx, args);
        }
        
        /// <summary>
        /// Every argument is forwarded unchanged; Missing.Value may stand for any of them except,
        /// in practice, document, which names what to open.
        /// </summary>
        public virtual void Open(object document, object readOnly, object progId, object webUsername, object webPassword) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Open(document, readOnly, progId, webUsername, webPassword);
        }
        
        /// <summary>
        /// Unlike Open and Save there is no reflective overload, because the interface call takes
        /// just this one required string.
        /// </summary>
        public virtual void CreateNew(string progIdOrTemplate) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CreateNew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateNew(progIdOrTemplate);
        }
        
        public virtual void Activate() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Activate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Activate();
        }
        
        /// <summary>
        /// Overrides AxHost's sink hook. It builds the sink around this control and registers it
        /// with ocx's connection point for _DFramerCtlEvents. Because it reads ocx, it depends on
        /// AttachInterfaces having run first. Any exception is swallowed, so a failed registration
        /// shows up only as events that never fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                eventMulticaster = new AxFramerControlEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(DSOFramer._DFramerCtlEvents));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Disconnect releases the registration made in CreateSink. The empty catch absorbs both a
        /// failing disconnect and the null cookie left by a failed CreateSink, so teardown never
        /// throws from here.
        /// </summary>
        protected override void DetachSink() {
            try {
                cookie.Disconnect();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the created COM object, and the cast asks it for the _FramerControl
        /// interface. A failed cast is swallowed and ocx keeps its previous value, null on first
        /// attachment. Later calls then report InvalidActiveXStateException rather than the cast
        /// error.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((DSOFramer._FramerControl)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Internal, so code elsewhere in the assembly can fire the event with its own sender and
        /// arguments. A null field means there are no subscribers and the call is skipped. With
        /// several handlers they run in subscription order, and an exception from one stops the
        /// rest and propagates to the caller.
        /// </summary>
        internal void RaiseOnOnSaveCompleted(object sender, _DFramerCtlEvents_OnSaveCompletedEvent e) {
            if ((this.onSaveCompletedHandler != null)) {
                this.onSaveCompletedHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnPrintPreviewExit(object sender, System.EventArgs e) {
            if ((this.onPrintPreviewExitHandler != null)) {
                this.onPrintPreviewExitHandler(sender, e);
            }
        }
        
        internal void RaiseOnBeforeDocumentSaved(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e) {
            if ((this.beforeDocumentSavedHandler != null)) {
                this.beforeDocumentSavedHandler(sender, e);
            }
        }
        
        internal void RaiseOnBeforeDocumentClosed(object sender, _DFramerCtlEvents_BeforeDocumentClosedEvent e) {
            if ((this.beforeDocumentClosedHandler != null)) {
                this.beforeDocumentClosedHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnActivationChange(object sender, _DFramerCtlEvents_OnActivationChangeEvent e) {
            if ((this.onActivationChangeHandler != null)) {
                this.onActivationChangeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// sender and EventArgs reach the handlers exactly as passed in; nothing is substituted for
        /// a null sender or null arguments.
        /// </summary>
        internal void RaiseOnOnDocumentClosed(object sender, System.EventArgs e) {
            if ((this.onDocumentClosedHandler != null)) {
                this.onDocumentClosedHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnDocumentOpened(object sender, _DFramerCtlEvents_OnDocumentOpenedEvent e) {
            if ((this.onDocumentOpenedHandler != null)) {
                this.onDocumentOpenedHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for the default event; handlers receive the argument object unchanged, so
        /// any field they set on it is visible to the caller afterwards.
        /// </summary>
        internal void RaiseOnOnFileCommand(object sender, _DFramerCtlEvents_OnFileCommandEvent e) {
            if ((this.onFileCommandHandler != null)) {
                this.onFileCommandHandler(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument object for OnSaveCompleted. The constructor stores its three parameters in public
    /// fields of the same names, which handlers read directly and may also overwrite, since none of
    /// them is read-only.
    /// </summary>
    public class _DFramerCtlEvents_OnSaveCompletedEvent {
        
        /// <summary>
        /// Typed as object, so handlers cast it to the document type they expect.
        /// </summary>
        public object document;
        
        public string docName;
        
        public string fullFileLocation;
        
        public _DFramerCtlEvents_OnSaveCompletedEvent(object document, string docName, string fullFileLocation) {
            this.document = document;
            this.docName = docName;
            this.fullFileLocation = fullFileLocation;
        }
    }
}
