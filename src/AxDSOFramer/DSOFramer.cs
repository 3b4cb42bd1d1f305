/*
 * Declares the COM surface of the framer control for .NET callers. Calls into the control go
 * through the dual interface _FramerControl, with the option enums as arguments. Calls out of the
 * control reach a sink of the IDispatch interface _DFramerCtlEvents by DispId. Each event has a
 * matching delegate, and _DFramerCtlEvents_Event exposes them as .NET events whose attribute names
 * _DFramerCtlEvents_EventProvider, the class that connects handlers to the control's connection
 * point.
 */
namespace DSOFramer {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values 0 to 3 are single choices, not bits to combine.
    /// </summary>
    public enum dsoBorderStyle {
        dsoBorderNone = 0,
        dsoBorderFlat = 1,
        dsoBorder3D = 2,
        dsoBorder3DThin = 3,
    }

    public enum dsoShowDialogType {
        dsoDialogNew = 0,
        dsoDialogOpen = 1,
        dsoDialogSave = 2,
        dsoDialogSaveCopy = 3,
        dsoDialogPrint = 4,
        dsoDialogPageSetup = 5,
        dsoDialogProperties = 6,
    }

    public enum dsoFileCommandType {
        dsoFileNew = 0,
        dsoFileOpen = 1,
        dsoFileClose = 2,
        dsoFileSave = 3,
        dsoFileSaveAs = 4,
        dsoFilePrint = 5,
        dsoFilePageSetup = 6,
        dsoFileProperties = 7,
        dsoFilePrintPreview = 8,
    }

    /// <summary>
    /// dsoDisableHook is -1, apart from the 0 to 2 range of the others.
    /// </summary>
    public enum dsoFrameHookPolicy {
        dsoNormalBehavior = 0,
        dsoSetOnFirstOpen = 1,
        dsoResetNow = 2,
        dsoDisableHook = -1,
    }

    /// <summary>
    /// Values 1, 2 and 4 are separate bits and 0 means none is set; with no Flags attribute,
    /// ToString on a combination such as 3 prints the number, not the names.
    /// </summary>
    public enum dsoActivationPolicy {
        dsoDefaultBehavior = 0,
        dsoKeepUIActiveOnAppDeactive = 1,
        dsoCompDeactivateOnLostFocus = 2,
        dsoIPDeactivateOnCompDeactive = 4,
    }

    /// <summary>
    /// The framer control's dual interface. Calls go by vtable slot, so the members stay in this
    /// order, each property's setter before its getter.
    /// </summary>
    [ComImport]
    [Guid("00460181-9E5E-11D5-B7C8-B8269041DD57")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _FramerControl {
        [DispId(0x10001)]
        void Activate();
        [DispId(0x10002)]
        object ActiveDocument { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x10003)]
        void CreateNew([MarshalAs(UnmanagedType.BStr)] string ProgIdOrTemplate);
        /// <summary>
        /// Each optional argument is a VARIANT typed as object, so ReadOnly, ProgId and the web
        /// credentials get no type check on this side.
        /// </summary>
        [DispId(0x10004)]
        void Open(object Document, [Optional] object ReadOnly, [Optional] object ProgId, [Optional] object WebUsername, [Optional] object WebPassword);
        [DispId(0x10005)]
        void Save([Optional] object SaveAsDocument, [Optional] object OverwriteExisting, [Optional] object WebUsername, [Optional] object WebPassword);
        /// <summary>
        /// DispIds 0x10006 and 0x10007 are not used in this interface, so the numbers have a gap
        /// here.
        /// </summary>
        [DispId(0x10008)]
        void _PrintOutOld([Optional] object PromptToSelectPrinter);
        [DispId(0x10009)]
        void Close();
        [DispId(0x1000A)]
        string Caption { [param: MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// VariantBool marshals bool as a two-byte VARIANT_BOOL, -1 for true and 0 for false, as
        /// dual interfaces expect.
        /// </summary>
        [DispId(0x1000B)]
        bool Titlebar { [param: MarshalAs(UnmanagedType.VariantBool)] set; [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x1000C)]
        bool Toolbars { [param: MarshalAs(UnmanagedType.VariantBool)] set; [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x1000D)]
        bool ModalState { [param: MarshalAs(UnmanagedType.VariantBool)] set; [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x1000E)]
        void ShowDialog(dsoShowDialogType DlgType);
        /// <summary>
        /// EnableFileCommand is a property indexed by command type, which C# can't declare, so it
        /// appears as a setter and a getter method sharing DispId 0x1000F, setter first to keep the
        /// vtable order.
        /// </summary>
        [DispId(0x1000F)]
        void set_EnableFileCommand(dsoFileCommandType Item, [MarshalAs(UnmanagedType.VariantBool)] bool vbool);
        [DispId(0x1000F)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool get_EnableFileCommand(dsoFileCommandType Item);
        /// <summary>
        /// -504, -503, -501 and -513 are the standard OLE DispIds for the stock BorderStyle,
        /// BorderColor, BackColor and ForeColor properties, so containers find them by those
        /// numbers.
        /// </summary>
        [DispId(-504)]
        dsoBorderStyle BorderStyle { set; get; }
        /// <summary>
        /// Colours travel as plain 32-bit unsigned values.
        /// </summary>
        [DispId(-503)]
        uint BorderColor { set; get; }
        [DispId(-501)]
        uint BackColor { set; get; }
        [DispId(-513)]
        uint ForeColor { set; get; }
        [DispId(0x10010)]
        uint TitlebarColor { set; get; }
        [DispId(0x10011)]
        uint TitlebarTextColor { set; get; }
        /// <summary>
        /// vInParam and vInOutParam are by-ref VARIANTs, so a value the control writes into either
        /// is visible to the caller after the call.
        /// </summary>
        [DispId(0x10012)]
        void ExecOleCommand(int OLECMDID, [Optional] object Options, [Optional] ref object vInParam, [Optional] ref object vInOutParam);
        [DispId(0x10013)]
        bool Menubar { [param: MarshalAs(UnmanagedType.VariantBool)] set; [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x10014)]
        string HostName { [param: MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only here, as are IsReadOnly, IsDirty and DocumentName: only a getter is declared.
        /// </summary>
        [DispId(0x10015)]
        string DocumentFullName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x10016)]
        void PrintOut([Optional] object PromptUser, [Optional] object PrinterName, [Optional] object Copies, [Optional] object FromPage, [Optional] object ToPage, [Optional] object OutputFile);
        [DispId(0x10017)]
        void PrintPreview();
        [DispId(0x10018)]
        void PrintPreviewExit();
        [DispId(0x10019)]
        bool IsReadOnly { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x1001A)]
        bool IsDirty { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x1001B)]
        bool LockServer { [param: MarshalAs(UnmanagedType.VariantBool)] set; [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        /// <summary>
        /// The clipboard format may be a name or a number, so it is typed object; the result and
        /// SetDataObjectContent's byte data are VARIANTs as well.
        /// </summary>
        [DispId(0x1001C)]
        object GetDataObjectContent(object ClipFormatNameOrNumber);
        [DispId(0x1001D)]
        void SetDataObjectContent(object ClipFormatNameOrNumber, object DataByteArray);
        [DispId(0x1001E)]
        dsoActivationPolicy ActivationPolicy { set; get; }
        [DispId(0x1001F)]
        dsoFrameHookPolicy FrameHookPolicy { set; get; }
        [DispId(0x10020)]
        bool MenuAccelerators { [param: MarshalAs(UnmanagedType.VariantBool)] set; [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x10021)]
        bool EventsEnabled { [param: MarshalAs(UnmanagedType.VariantBool)] set; [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        [DispId(0x10022)]
        string DocumentName { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// The framer control's outgoing event interface, called by DispId.
    /// </summary>
    [ComImport]
    [Guid("00460185-9E5E-11D5-B7C8-B8269041DD57")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DFramerCtlEvents {
        /// <summary>
        /// Cancel is a by-ref VARIANT_BOOL, so a sink that sets it true hands that back to the
        /// control; BeforeDocumentClosed and BeforeDocumentSaved work the same way.
        /// </summary>
        [DispId(1)]
        void OnFileCommand(dsoFileCommandType Item, [MarshalAs(UnmanagedType.VariantBool)] ref bool Cancel);
        [DispId(2)]
        void OnDocumentOpened([MarshalAs(UnmanagedType.BStr)] string File, object Document);
        [DispId(3)]
        void OnDocumentClosed();
        [DispId(4)]
        void OnActivationChange([MarshalAs(UnmanagedType.VariantBool)] bool fGoingActive);
        [DispId(5)]
        void BeforeDocumentClosed(object Document, [MarshalAs(UnmanagedType.VariantBool)] ref bool Cancel);
        [DispId(6)]
        void BeforeDocumentSaved(object Document, [MarshalAs(UnmanagedType.BStr)] string Location, [MarshalAs(UnmanagedType.VariantBool)] ref bool Cancel);
        [DispId(7)]
        void OnPrintPreviewExit();
        [DispId(8)]
        void OnSaveCompleted(object Document, [MarshalAs(UnmanagedType.BStr)] string DocName, [MarshalAs(UnmanagedType.BStr)] string FullFileLocation);
    }

    /// <summary>
    /// One delegate per event, with the same parameters minus the marshalling attributes; ref bool
    /// Cancel stays by ref so a handler's choice reaches the sink.
    /// </summary>
    public delegate void _DFramerCtlEvents_OnFileCommandEventHandler(dsoFileCommandType Item, ref bool Cancel);
    public delegate void _DFramerCtlEvents_OnDocumentOpenedEventHandler(string File, object Document);
    public delegate void _DFramerCtlEvents_OnDocumentClosedEventHandler();
    public delegate void _DFramerCtlEvents_OnActivationChangeEventHandler(bool fGoingActive);
    public delegate void _DFramerCtlEvents_BeforeDocumentClosedEventHandler(object Document, ref bool Cancel);
    public delegate void _DFramerCtlEvents_BeforeDocumentSavedEventHandler(object Document, string Location, ref bool Cancel);
    public delegate void _DFramerCtlEvents_OnPrintPreviewExitEventHandler();
    public delegate void _DFramerCtlEvents_OnSaveCompletedEventHandler(object Document, string DocName, string FullFileLocation);

    /// <summary>
    /// ComEventInterfaceAttribute pairs this interface with the source interface and the provider
    /// class, so adding a handler through it makes the runtime build that provider for the COM
    /// object; ComVisible(false) keeps it out of COM.
    /// </summary>
    [ComEventInterface(typeof(_DFramerCtlEvents), typeof(_DFramerCtlEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DFramerCtlEvents_Event {
        event _DFramerCtlEvents_OnFileCommandEventHandler OnFileCommand;
        event _DFramerCtlEvents_OnDocumentOpenedEventHandler OnDocumentOpened;
        event _DFramerCtlEvents_OnDocumentClosedEventHandler OnDocumentClosed;
        event _DFramerCtlEvents_OnActivationChangeEventHandler OnActivationChange;
        event _DFramerCtlEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed;
        event _DFramerCtlEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved;
        event _DFramerCtlEvents_OnPrintPreviewExitEventHandler OnPrintPreviewExit;
        event _DFramerCtlEvents_OnSaveCompletedEventHandler OnSaveCompleted;
    }
}
