/*
 * Declares the recordset event sink in three forms: a dispatch interface the COM source calls by
 * DispId, a managed event interface that ComEventInterface binds to a provider class, and a
 * vtable-ordered interface called by slot. Each callback receives the recordset and a ref status
 * that is passed back to the caller, so a handler's change to it reaches the source. Will*
 * callbacks come before an operation and their *Complete partners after it, and the partners add
 * an Error argument. All three forms must keep the same parameter lists in the same order, because
 * each delegate mirrors a sink method.
 */
namespace CodeLib.ADODB {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Outgoing dispatch sink. The source calls these methods through IDispatch.Invoke by DispIds 9
    /// through 19, so the ids and parameter order must match the source, while the declaration
    /// order here has no effect.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("00000266-0000-0010-8000-00AA006D2EA4")]
    public interface RecordsetEvents {
        
        /// <summary>
        /// Fields arrives untyped as an object VARIANT, and cFields gives how many fields it
        /// covers.
        /// </summary>
        [DispId(9)]
        void WillChangeField(
                        int cFields, 
                        object Fields, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        /// <summary>
        /// The Complete form inserts pError between the counts and the status, so its arguments sit
        /// at different positions from those of WillChangeField.
        /// </summary>
        [DispId(10)]
        void FieldChangeComplete(
                        int cFields, 
                        object Fields, 
                        Error pError, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        /// <summary>
        /// cRecords is the number of records affected, and adReason carries the cause of the
        /// change.
        /// </summary>
        [DispId(11)]
        void WillChangeRecord(
                        EventReasonEnum adReason, 
                        int cRecords, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        [DispId(12)]
        void RecordChangeComplete(
                        EventReasonEnum adReason, 
                        int cRecords, 
                        Error pError, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        [DispId(13)]
        void WillChangeRecordset(
                        EventReasonEnum adReason, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        [DispId(14)]
        void RecordsetChangeComplete(
                        EventReasonEnum adReason, 
                        Error pError, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        [DispId(15)]
        void WillMove(
                        EventReasonEnum adReason, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        [DispId(16)]
        void MoveComplete(
                        EventReasonEnum adReason, 
                        Error pError, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        /// <summary>
        /// fMoreData is marshaled as VARIANT_BOOL, where true is -1 and false is 0, rather than as
        /// a four-byte BOOL. Both it and adStatus are in and out, so a handler that sets fMoreData
        /// has that value sent back to the source.
        /// </summary>
        [DispId(17)]
        void EndOfRecordset(
                        [In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool fMoreData, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        /// <summary>
        /// Progress and MaxProgress are raw counts, and their ratio gives completion: 25 of 100 is
        /// a quarter.
        /// </summary>
        [DispId(18)]
        void FetchProgress(
                        int Progress, 
                        int MaxProgress, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
        
        [DispId(19)]
        void FetchComplete(
                        Error pError, 
                        [In, Out] ref EventStatusEnum adStatus, 
                        _Recordset pRecordset);
    }
    
    /// <summary>
    /// Managed event view of the sink. ComEventInterface pairs each event here with the
    /// RecordsetEvents method of the same name, and the named provider type implements the add and
    /// remove logic. ComVisible(false) keeps this interface out of COM exports.
    /// </summary>
    [ComEventInterface(typeof(RecordsetEvents), typeof(RecordsetEvents_EventProvider))]
    [ComVisible(false)]
    public interface RecordsetEvents_Event {
        
        /// <summary>
        /// Each event name must equal a sink method name, and its delegate must carry that method's
        /// parameter list.
        /// </summary>
        event RecordsetEvents_WillChangeFieldEventHandler WillChangeField;
        
        event RecordsetEvents_FieldChangeCompleteEventHandler FieldChangeComplete;
        
        event RecordsetEvents_WillChangeRecordEventHandler WillChangeRecord;
        
        event RecordsetEvents_RecordChangeCompleteEventHandler RecordChangeComplete;
        
        event RecordsetEvents_WillChangeRecordsetEventHandler WillChangeRecordset;
        
        event RecordsetEvents_RecordsetChangeCompleteEventHandler RecordsetChangeComplete;
        
        event RecordsetEvents_WillMoveEventHandler WillMove;
        
        event RecordsetEvents_MoveCompleteEventHandler MoveComplete;
        
        event RecordsetEvents_EndOfRecordsetEventHandler EndOfRecordset;
        
        event RecordsetEvents_FetchProgressEventHandler FetchProgress;
        
        event RecordsetEvents_FetchCompleteEventHandler FetchComplete;
    }
    
    /// <summary>
    /// Handler shapes for the events above. The ref parameters let a handler write a status back,
    /// and the In and Out attributes repeat those of the sink methods.
    /// </summary>
    public delegate void RecordsetEvents_FetchCompleteEventHandler(
                    Error pError, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    /// <summary>
    /// The VariantBool attribute repeats the sink's declaration for fMoreData, so both forms state
    /// the same marshaled type.
    /// </summary>
    public delegate void RecordsetEvents_EndOfRecordsetEventHandler(
                    [In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool fMoreData, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_FetchProgressEventHandler(
                    int Progress, 
                    int MaxProgress, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    /// <summary>
    /// The order of these delegate declarations has no effect, and only their signatures matter.
    /// </summary>
    public delegate void RecordsetEvents_FieldChangeCompleteEventHandler(
                    int cFields, 
                    object Fields, 
                    Error pError, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_MoveCompleteEventHandler(
                    EventReasonEnum adReason, 
                    Error pError, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_RecordChangeCompleteEventHandler(
                    EventReasonEnum adReason, 
                    int cRecords, 
                    Error pError, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_RecordsetChangeCompleteEventHandler(
                    EventReasonEnum adReason, 
                    Error pError, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_WillChangeFieldEventHandler(
                    int cFields, 
                    object Fields, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_WillChangeRecordEventHandler(
                    EventReasonEnum adReason, 
                    int cRecords, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_WillChangeRecordsetEventHandler(
                    EventReasonEnum adReason, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    public delegate void RecordsetEvents_WillMoveEventHandler(
                    EventReasonEnum adReason, 
                    [In, Out] ref EventStatusEnum adStatus, 
                    _Recordset pRecordset);
    
    /// <summary>
    /// Vtable form of the same sink, derived from IUnknown. Calls go by slot position, so here the
    /// method order is the binary layout and must not be rearranged, and no DispIds are needed.
    /// FHidden keeps it out of type-library browsers.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("00000403-0000-0010-8000-00AA006D2EA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface RecordsetEventsVt {
        
        /// <summary>
        /// [In()] on by-value parameters only states the default. ref with [In()] and [Out()]
        /// copies adStatus in both directions.
        /// </summary>
        void WillChangeField(
                        [In()] int cFields, 
                        [In()] object Fields, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void FieldChangeComplete(
                        [In()] int cFields, 
                        [In()] object Fields, 
                        [In()] Error pError, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void WillChangeRecord(
                        [In()] EventReasonEnum adReason, 
                        [In()] int cRecords, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void RecordChangeComplete(
                        [In()] EventReasonEnum adReason, 
                        [In()] int cRecords, 
                        [In()] Error pError, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void WillChangeRecordset(
                        [In()] EventReasonEnum adReason, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void RecordsetChangeComplete(
                        [In()] EventReasonEnum adReason, 
                        [In()] Error pError, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void WillMove(
                        [In()] EventReasonEnum adReason, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void MoveComplete(
                        [In()] EventReasonEnum adReason, 
                        [In()] Error pError, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        /// <summary>
        /// Same VARIANT_BOOL in and out pairing as in the dispatch form.
        /// </summary>
        void EndOfRecordset(
                        [In()] [Out()] [MarshalAs(UnmanagedType.VariantBool)] ref bool fMoreData, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        void FetchProgress(
                        [In()] int Progress, 
                        [In()] int MaxProgress, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
        
        /// <summary>
        /// FetchComplete holds the last slot. A method added after it leaves every earlier slot
        /// where it is.
        /// </summary>
        void FetchComplete(
                        [In()] Error pError, 
                        [In()] [Out()] ref EventStatusEnum adStatus, 
                        [In()] _Recordset pRecordset);
    }
}
