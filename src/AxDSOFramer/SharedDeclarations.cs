/*
 * Declares interop types that a larger program binds to: a static name-to-count dictionary, event
 * delegates for two hosted-control namespaces, small argument classes for one of those namespaces,
 * and the CodeLib.ADODB enums and COM interfaces for data-access events and errors. No logic runs
 * here beyond constructors that store their arguments. The COM interfaces are contracts that the
 * runtime uses to call native objects or to receive calls from them. Their GUIDs, interface kinds,
 * DispIds and member order are what tie them to those objects. The ADODB delegates mirror the
 * ConnectionEvents methods one for one, and ConnectionEvents_Event joins the delegates to the sink
 * interface through its provider type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

#region SharedCounters

/// <summary>Holds the counters shared across the library, keyed by name.</summary>
internal class SharedCounters
{
    /// <summary>
    /// The field has no initializer, so it is null until some code assigns a dictionary, and any
    /// access before that throws NullReferenceException. Reading an unknown name through the
    /// indexer throws KeyNotFoundException, so TryGetValue suits counters that may not exist yet.
    /// </summary>
    internal static Dictionary<string, int> Entries;
}
#endregion//SharedCounters

namespace AxDSOFramer
{
    /// <summary>
    /// Each delegate takes the sender plus the argument object of the matching _DFramerCtlEvents_
    /// type, so a handler's signature fixes the one event it can be attached to.
    /// </summary>
    public delegate void _DFramerCtlEvents_BeforeDocumentClosedEventHandler(object sender, _DFramerCtlEvents_BeforeDocumentClosedEvent e);
    public delegate void _DFramerCtlEvents_BeforeDocumentSavedEventHandler(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e);
    public delegate void _DFramerCtlEvents_OnActivationChangeEventHandler(object sender, _DFramerCtlEvents_OnActivationChangeEvent e);
    public delegate void _DFramerCtlEvents_OnDocumentOpenedEventHandler(object sender, _DFramerCtlEvents_OnDocumentOpenedEvent e);
    public delegate void _DFramerCtlEvents_OnFileCommandEventHandler(object sender, _DFramerCtlEvents_OnFileCommandEvent e);
    public delegate void _DFramerCtlEvents_OnSaveCompletedEventHandler(object sender, _DFramerCtlEvents_OnSaveCompletedEvent e);
}

namespace AxShockwaveFlashObjects
{
    /// <summary>
    /// These follow the same sender-plus-argument pattern, with the argument classes declared just
    /// below; those classes do not derive from EventArgs.
    /// </summary>
    public delegate void _IShockwaveFlashEvents_FSCommandEventHandler(object sender, _IShockwaveFlashEvents_FSCommandEvent e);
    public delegate void _IShockwaveFlashEvents_FlashCallEventHandler(object sender, _IShockwaveFlashEvents_FlashCallEvent e);
    public delegate void _IShockwaveFlashEvents_OnProgressEventHandler(object sender, _IShockwaveFlashEvents_OnProgressEvent e);
    public delegate void _IShockwaveFlashEvents_OnReadyStateChangeEventHandler(object sender, _IShockwaveFlashEvents_OnReadyStateChangeEvent e);

    /// <summary>
    /// Carries the command and its arguments as public fields. The constructor stores both strings
    /// as given, so handlers see null or empty values unchanged and can also overwrite them.
    /// </summary>
    public class _IShockwaveFlashEvents_FSCommandEvent
    {
        public string command;
        public string args;

        public _IShockwaveFlashEvents_FSCommandEvent(string command, string args)
        {
            this.command = command;
            this.args = args;
        }
    }

    /// <summary>
    /// Holds the single request string, stored without checks, so a handler gets exactly what the
    /// raiser passed.
    /// </summary>
    public class _IShockwaveFlashEvents_FlashCallEvent
    {
        public string request;

        public _IShockwaveFlashEvents_FlashCallEvent(string request)
        {
            this.request = request;
        }
    }

    /// <summary>
    /// percentDone is stored without any range check, so nothing in this type guarantees a value
    /// between 0 and 100.
    /// </summary>
    public class _IShockwaveFlashEvents_OnProgressEvent
    {
        public int percentDone;

        public _IShockwaveFlashEvents_OnProgressEvent(int percentDone)
        {
            this.percentDone = percentDone;
        }
    }

    /// <summary>
    /// newState keeps the raw integer the raiser passed; no enum here names its values.
    /// </summary>
    public class _IShockwaveFlashEvents_OnReadyStateChangeEvent
    {
        public int newState;

        public _IShockwaveFlashEvents_OnReadyStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }
}

namespace CodeLib.ADODB
{
    #region Enums

    /// <summary>
    /// TypeLibType((short)0) sets no type library flags. The int base keeps every value 32 bits
    /// wide, matching how COM passes enums.
    /// </summary>
    [TypeLibType((short)0)]
    [Guid("0000054B-0000-0010-8000-00AA006D2EA4")]
    public enum ADCPROP_ASYNCTHREADPRIORITY_ENUM : int
    {
        adPriorityLowest = 1,
        adPriorityBelowNormal = 2,
        adPriorityNormal = 3,
        adPriorityAboveNormal = 4,
        adPriorityHighest = 5,
    }

    [Guid("00000554-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ADCPROP_AUTORECALC_ENUM : int
    {
        adRecalcUpFront = 0,
        adRecalcAlways = 1,
    }

    [TypeLibType((short)0)]
    [Guid("0000054A-0000-0010-8000-00AA006D2EA4")]
    public enum ADCPROP_UPDATECRITERIA_ENUM : int
    {
        adCriteriaKey = 0,
        adCriteriaAllCols = 1,
        adCriteriaUpdCols = 2,
        adCriteriaTimeStamp = 3,
    }

    /// <summary>
    /// The values are bit flags, so they combine with OR; for example, adResyncConflicts |
    /// adResyncInserts gives 2 | 8 = 10.
    /// </summary>
    [TypeLibType((short)0)]
    [Guid("00000553-0000-0010-8000-00AA006D2EA4")]
    public enum ADCPROP_UPDATERESYNC_ENUM : int
    {
        adResyncNone = 0,
        adResyncAutoIncrement = 1,
        adResyncConflicts = 2,
        adResyncUpdates = 4,
        adResyncInserts = 8,
        /// <summary>
        /// 15 is 1 | 2 | 4 | 8, so adResyncAll sets every flag above it; adResyncNone (0) sets
        /// none.
        /// </summary>
        adResyncAll = 15,
    }

    [TypeLibType((short)0)]
    [Guid("00000543-0000-0010-8000-00AA006D2EA4")]
    public enum AffectEnum : int
    {
        adAffectCurrent = 1,
        adAffectGroup = 2,
        adAffectAll = 3,
        adAffectAllChapters = 4,
    }

    [TypeLibType((short)0)]
    public enum BookmarkEnum : int
    {
        adBookmarkCurrent = 0,
        adBookmarkFirst = 1,
        adBookmarkLast = 2,
    }

    [Guid("0000052E-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum CommandTypeEnum : int
    {
        /// <summary>
        /// -1 has every bit set, so OR-ing it with any other value still gives -1. The other
        /// members are distinct bits (1, 2, 4, 8, 256, 512), so adCmdText | adCmdFile gives 257.
        /// </summary>
        adCmdUnspecified = -1,
        adCmdUnknown = 8,
        adCmdText = 1,
        adCmdTable = 2,
        adCmdStoredProc = 4,
        adCmdFile = 256,
        adCmdTableDirect = 512,
    }

    [Guid("00000545-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum CompareEnum : int
    {
        adCompareLessThan = 0,
        adCompareEqual = 1,
        adCompareGreaterThan = 2,
        adCompareNotEqual = 3,
        adCompareNotComparable = 4,
    }

    [Guid("00000541-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ConnectOptionEnum : int
    {
        /// <summary>
        /// As with the other "Unspecified" members, -1 absorbs any flag it is OR-ed with, so
        /// combining it with adAsyncConnect still yields -1.
        /// </summary>
        adConnectUnspecified = -1,
        adAsyncConnect = 16,
    }

    [Guid("00000520-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ConnectPromptEnum : int
    {
        adPromptAlways = 1,
        adPromptComplete = 2,
        adPromptCompleteRequired = 3,
        adPromptNever = 4,
    }

    [Guid("00000574-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum CopyRecordOptionsEnum : int
    {
        /// <summary>
        /// The members are declared out of numeric order; the values, not the order, decide their
        /// meaning, and adCopyOverWrite | adCopyNonRecursive gives 3.
        /// </summary>
        adCopyUnspecified = -1,
        adCopyOverWrite = 1,
        adCopyAllowEmulation = 4,
        adCopyNonRecursive = 2,
    }

    [TypeLibType((short)0)]
    [Guid("0000052F-0000-0010-8000-00AA006D2EA4")]
    public enum CursorLocationEnum : int
    {
        adUseNone = 1,
        adUseServer = 2,
        adUseClient = 3,
        /// <summary>
        /// adUseClientBatch has the same value as adUseClient. The two compare equal, and ToString
        /// on 3 can report either name, so code reading a 3 back cannot tell which one was set.
        /// </summary>
        adUseClientBatch = 3,
    }

    [TypeLibType((short)0)]
    [Guid("0000051C-0000-0010-8000-00AA006D2EA4")]
    public enum CursorOptionEnum : int
    {
        adHoldRecords = 256,
        adMovePrevious = 512,
        /// <summary>
        /// adAddNew, adDelete and adUpdate each combine two bits: 16777216 plus 1024, 2048 or
        /// 32768. A capability test therefore needs (options &amp; flag) == flag; a nonzero result
        /// alone would also match on the shared high bit.
        /// </summary>
        adAddNew = 16778240,
        adDelete = 16779264,
        adUpdate = 16809984,
        adBookmark = 8192,
        adApproxPosition = 16384,
        adUpdateBatch = 65536,
        adResync = 131072,
        adNotify = 262144,
        adFind = 524288,
        adSeek = 4194304,
        adIndex = 8388608,
    }

    [TypeLibType((short)0)]
    [Guid("0000051B-0000-0010-8000-00AA006D2EA4")]
    public enum CursorTypeEnum : int
    {
        /// <summary>
        /// These are plain sequential choices, not flags, and -1 marks no choice made.
        /// </summary>
        adOpenUnspecified = -1,
        adOpenForwardOnly = 0,
        adOpenKeyset = 1,
        adOpenDynamic = 2,
        adOpenStatic = 3,
    }

    [Guid("00000526-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum EditModeEnum : int
    {
        /// <summary>
        /// The values 0, 1, 2 and 4 are powers of two apart from adEditNone, so 0 is the only value
        /// meaning no edit.
        /// </summary>
        adEditNone = 0,
        adEditInProgress = 1,
        adEditAdd = 2,
        adEditDelete = 4,
    }

    [Guid("0000052A-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ErrorValueEnum : int
    {
        /// <summary>
        /// The numbers are not contiguous, so casting an arbitrary int succeeds even when no member
        /// matches. Enum.IsDefined separates the two cases; for example, 3005 casts without error
        /// but is not defined.
        /// </summary>
        adErrProviderFailed = 3000,
        adErrInvalidArgument = 3001,
        adErrOpeningFile = 3002,
        adErrReadFile = 3003,
        adErrWriteFile = 3004,
        adErrNoCurrentRecord = 3021,
        adErrIllegalOperation = 3219,
        adErrCantChangeProvider = 3220,
        adErrInTransaction = 3246,
        adErrFeatureNotAvailable = 3251,
        adErrItemNotFound = 3265,
        adErrObjectInCollection = 3367,
        adErrObjectNotSet = 3420,
        adErrDataConversion = 3421,
        adErrObjectClosed = 3704,
        adErrObjectOpen = 3705,
        adErrProviderNotFound = 3706,
        adErrBoundToCommand = 3707,
        adErrInvalidParamInfo = 3708,
        adErrInvalidConnection = 3709,
        adErrNotReentrant = 3710,
        adErrStillExecuting = 3711,
        adErrOperationCancelled = 3712,
        adErrStillConnecting = 3713,
        adErrInvalidTransaction = 3714,
        adErrNotExecuting = 3715,
        adErrUnsafeOperation = 3716,
        adwrnSecurityDialog = 3717,
        adwrnSecurityDialogHeader = 3718,
        adErrIntegrityViolation = 3719,
        adErrPermissionDenied = 3720,
        adErrDataOverflow = 3721,
        adErrSchemaViolation = 3722,
        adErrSignMismatch = 3723,
        adErrCantConvertvalue = 3724,
        adErrCantCreate = 3725,
        adErrColumnNotOnThisRow = 3726,
        adErrURLDoesNotExist = 3727,
        adErrTreePermissionDenied = 3728,
        adErrInvalidURL = 3729,
        adErrResourceLocked = 3730,
        adErrResourceExists = 3731,
        adErrCannotComplete = 3732,
        adErrVolumeNotFound = 3733,
        adErrOutOfSpace = 3734,
        adErrResourceOutOfScope = 3735,
        adErrUnavailable = 3736,
        adErrURLNamedRowDoesNotExist = 3737,
        adErrDelResOutOfScope = 3738,
        adErrPropInvalidColumn = 3739,
        adErrPropInvalidOption = 3740,
        adErrPropInvalidValue = 3741,
        adErrPropConflicting = 3742,
        adErrPropNotAllSettable = 3743,
        adErrPropNotSet = 3744,
        adErrPropNotSettable = 3745,
        adErrPropNotSupported = 3746,
        adErrCatalogNotSet = 3747,
        adErrCantChangeConnection = 3748,
        adErrFieldsUpdateFailed = 3749,
        adErrDenyNotSupported = 3750,
        adErrDenyTypeNotSupported = 3751,
        adErrProviderNotSpecified = 3753,
        adErrConnectionStringTooLong = 3754,
    }

    [Guid("00000530-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum EventStatusEnum : int
    {
        /// <summary>
        /// Event handlers receive this by ref, so the value a handler writes is what gets passed
        /// back to the caller.
        /// </summary>
        adStatusOK = 1,
        adStatusErrorsOccurred = 2,
        adStatusCantDeny = 3,
        adStatusCancel = 4,
        adStatusUnwantedEvent = 5,
    }

    [Guid("0000051E-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ExecuteOptionEnum : int
    {
        /// <summary>
        /// The flag members can be combined, e.g. adAsyncExecute | adExecuteNoRecords = 144, but
        /// adOptionUnspecified (-1) swallows any flag it is OR-ed with.
        /// </summary>
        adOptionUnspecified = -1,
        adAsyncExecute = 16,
        adAsyncFetch = 32,
        adAsyncFetchNonBlocking = 64,
        adExecuteNoRecords = 128,
        adExecuteStream = 1024,
        adExecuteRecord = 2048,
    }
    #endregion//Enums

    #region Construction

    /// <summary>
    /// As an IUnknown-based interface, calls go through vtable slots in declaration order.
    /// OLEDBCommand must stay before put_OLEDBCommand, and inserting or reordering members shifts
    /// every slot. Both members pass the object as a raw IUnknown.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000517-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public interface ADOCommandConstruction
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OLEDBCommand();
        void put_OLEDBCommand([MarshalAs(UnmanagedType.IUnknown)] object ppOLEDBCommand);
    }

    /// <summary>
    /// Dispatch interfaces are called by DispId rather than by position, so each id must match the
    /// native object's. ParentRow declares only a setter, so it cannot be read through this
    /// interface.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00000567-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
    public interface ADORecordConstruction
    {
        object ParentRow
        {
            [DispId(1610743810)]
            set;
        }
        /// <summary>
        /// The getter and setter share one DispId because they are the get and put of a single
        /// dispatch property.
        /// </summary>
        object Row
        {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(1610743808)]
            set;
        }
    }

    /// <summary>
    /// Chapter, RowPosition and Rowset are each read and written under their own DispId; the
    /// object-typed pair are returned as raw IUnknown.
    /// </summary>
    [ComImport]
    [Guid("00000283-0000-0010-8000-00AA006D2EA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
    public interface ADORecordsetConstruction
    {
        int Chapter
        {
            [DispId(1610743810)]
            get;
            [DispId(1610743810)]
            set;
        }
        object RowPosition
        {
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(1610743812)]
            set;
        }
        object Rowset
        {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(1610743808)]
            set;
        }
    }

    [ComImport]
    [Guid("00000568-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ADOStreamConstruction
    {
        /// <summary>
        /// The stream is exchanged as a raw IUnknown in both directions, under one shared DispId.
        /// </summary>
        object Stream
        {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(1610743808)]
            set;
        }
    }
    #endregion//Construction

    #region ConnectionEvents

    /// <summary>
    /// This is the dispatch form of the connection event sink, so the source calls methods by
    /// DispId and declaration order does not matter. That is why CommitTransComplete (3) can appear
    /// before RollbackTransComplete (2).
    /// </summary>
    [ComImport]
    [Guid("00000400-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("InfoMessage")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ConnectionEvents
    {
        [DispId(0)]
        void InfoMessage(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        [DispId(1)]
        void BeginTransComplete(int TransactionLevel, Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        [DispId(3)]
        void CommitTransComplete(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        [DispId(2)]
        void RollbackTransComplete(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        /// <summary>
        /// Every ref parameter is marked In and Out, so the command text, cursor type, lock type,
        /// options and status a handler writes are marshaled back to the caller.
        /// </summary>
        [DispId(4)]
        void WillExecute([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Source, [In] [Out] ref CursorTypeEnum CursorType, [In] [Out] ref LockTypeEnum LockType, [In] [Out] ref int Options, [In] [Out] ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection);
        [DispId(5)]
        void ExecuteComplete(int RecordsAffected, Error pError, [In] [Out] ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection);
        [DispId(6)]
        void WillConnect([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ConnectionString, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string UserID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Password, [In] [Out] ref int Options, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        [DispId(7)]
        void ConnectComplete(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        [DispId(8)]
        void Disconnect([In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    }

    /// <summary>
    /// This vtable form carries the same nine methods without DispIds. Here order alone binds each
    /// call, so the sequence must match the source's layout exactly, unlike in ConnectionEvents.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [DefaultMember("InfoMessage")]
    [Guid("00000402-0000-0010-8000-00AA006D2EA4")]
    public interface ConnectionEventsVt
    {
        void InfoMessage(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        void BeginTransComplete(int TransactionLevel, Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        void CommitTransComplete(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        void RollbackTransComplete(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        void WillExecute([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Source, [In] [Out] ref CursorTypeEnum CursorType, [In] [Out] ref LockTypeEnum LockType, [In] [Out] ref int Options, [In] [Out] ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection);
        void ExecuteComplete(int RecordsAffected, Error pError, [In] [Out] ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection);
        /// <summary>
        /// The connection string, user ID and password arrive as BSTRs by ref, so a handler can
        /// replace any of them and the new strings are marshaled back.
        /// </summary>
        void WillConnect([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ConnectionString, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string UserID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Password, [In] [Out] ref int Options, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        void ConnectComplete(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
        void Disconnect([In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    }

    /// <summary>
    /// Each delegate repeats the parameter list of one ConnectionEvents method, including the
    /// In/Out ref markings, so a callback can be forwarded to subscribers unchanged.
    /// </summary>
    public delegate void ConnectionEvents_BeginTransCompleteEventHandler(int TransactionLevel, Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    public delegate void ConnectionEvents_CommitTransCompleteEventHandler(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    public delegate void ConnectionEvents_ConnectCompleteEventHandler(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    public delegate void ConnectionEvents_DisconnectEventHandler([In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    public delegate void ConnectionEvents_ExecuteCompleteEventHandler(int RecordsAffected, Error pError, [In] [Out] ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection);
    public delegate void ConnectionEvents_InfoMessageEventHandler(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    public delegate void ConnectionEvents_RollbackTransCompleteEventHandler(Error pError, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);
    public delegate void ConnectionEvents_WillExecuteEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Source, [In] [Out] ref CursorTypeEnum CursorType, [In] [Out] ref LockTypeEnum LockType, [In] [Out] ref int Options, [In] [Out] ref EventStatusEnum adStatus, _Command pCommand, _Recordset pRecordset, _Connection pConnection);
    public delegate void ConnectionEvents_WillConnectEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ConnectionString, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string UserID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Password, [In] [Out] ref int Options, [In] [Out] ref EventStatusEnum adStatus, _Connection pConnection);

    /// <summary>
    /// ComEventInterface names the sink interface and the provider type. When a handler is added or
    /// removed on an object cast to this interface, the runtime routes the request through that
    /// provider to the COM source. ComVisible(false) keeps this managed-only interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(ConnectionEvents), typeof(ConnectionEvents_EventProvider))]
    [ComVisible(false)]
    public interface ConnectionEvents_Event
    {
        event ConnectionEvents_InfoMessageEventHandler InfoMessage;
        event ConnectionEvents_BeginTransCompleteEventHandler BeginTransComplete;
        event ConnectionEvents_CommitTransCompleteEventHandler CommitTransComplete;
        event ConnectionEvents_RollbackTransCompleteEventHandler RollbackTransComplete;
        event ConnectionEvents_WillExecuteEventHandler WillExecute;
        event ConnectionEvents_ExecuteCompleteEventHandler ExecuteComplete;
        event ConnectionEvents_WillConnectEventHandler WillConnect;
        event ConnectionEvents_ConnectCompleteEventHandler ConnectComplete;
        event ConnectionEvents_DisconnectEventHandler Disconnect;
    }
    #endregion//ConnectionEvents

    #region Errors

    /// <summary>
    /// All properties are read-only. DefaultMember makes Description the member used when the
    /// object is accessed without naming one.
    /// </summary>
    [ComImport]
    [DefaultMember("Description")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00000500-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface Error
    {
        string Description
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        int HelpContext
        {
            [DispId(4)]
            get;
        }
        string HelpFile
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        int NativeError
        {
            [DispId(6)]
            get;
        }
        int Number
        {
            [DispId(1)]
            get;
        }
        string Source
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        string SQLState
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// DispId -4 is the standard COM id for a collection's enumerator, which is what lets the
    /// runtime back IEnumerable, and so foreach, with _NewEnum. Item is the default member and
    /// takes its index as an object.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00000501-0000-0010-8000-00AA006D2EA4")]
    public interface Errors : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object _NewEnum();
        [DispId(2)]
        void Refresh();
        [DispId(0)]
        Error Item(object Index);
        [DispId(1610809345)]
        void Clear();
        /// <summary>
        /// Count is a read-only dispatch property.
        /// </summary>
        int Count
        {
            [DispId(1)]
            get;
        }
    }
    #endregion//Errors
}
