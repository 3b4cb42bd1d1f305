/*
 * Late-bound .NET view of a COM data pump task object. It holds the source and destination
 * connections by ID, the source and destination objects or SQL statements, exception-file error
 * handling, fast-load and batching settings, and the transformations applied between source and
 * destination. A caller sets these properties, then invokes Execute with the package, its event
 * sink and its log, and reads the task result back through the ref argument. Every call goes
 * through IDispatch using the DispId on each member, so member order does not matter but a DispId
 * must not change.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：DataPumpTask
    /// </summary>
    [ComImport]
    [Guid("10020908-EB1C-11CF-AE6E-00AA004A34D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface DataPumpTask
    {
        /// <summary>
        /// The package, events and log objects travel as IDispatch pointers; pTaskResult is
        /// marshalled in and out, so after the call the caller reads the DTSTaskExecResult written
        /// by the object.
        /// </summary>
        [DispId(100)]
        void Execute([MarshalAs(UnmanagedType.IDispatch)] object pPackage, [MarshalAs(UnmanagedType.IDispatch)] object pPackageEvents, [MarshalAs(UnmanagedType.IDispatch)] object pPackageLog, [In, Out] ref DTSTaskExecResult pTaskResult);
        /// <summary>
        /// VariantBool marshaling converts between .NET bool and the COM VARIANT_BOOL, where true
        /// is -1.
        /// </summary>
        [DispId(35)]
        bool AllowIdentityInserts { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: In, MarshalAs(UnmanagedType.VariantBool)] set; }

        [DispId(10)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only: only a getter is declared, so this collection cannot be replaced from .NET.
        /// </summary>
        [DispId(31)]
        Columns DestinationColumnDefinitions { get; }

        [DispId(27)]
        OleDBProperties DestinationCommandProperties { get; }

        [DispId(19)]
        int DestinationConnectionID { get; set; }

        [DispId(20)]
        string DestinationObjectName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(21)]
        string DestinationSQLStatement { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(32)]
        string ExceptionFileColumnDelimiter { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(24)]
        string ExceptionFileName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(33)]
        string ExceptionFileRowDelimiter { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(38)]
        DTSFastLoadOptions FastLoadOptions { get; set; }

        [DispId(25)]
        int FetchBufferSize { get; set; }

        /// <summary>
        /// FirstRow and LastRow are typed object and travel as VARIANT, so the numeric type sent is
        /// whatever the caller passes.
        /// </summary>
        [DispId(36)]
        object FirstRow { get; set; }

        [DispId(30)]
        int InsertCommitSize { get; set; }

        [DispId(37)]
        object LastRow { get; set; }

        [DispId(23)]
        int MaximumErrorCount { get; set; }

        [DispId(9)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(22)]
        int ProgressRowCount { get; set; }

        [DispId(7)]
        Properties Properties { get; }

        [DispId(26)]
        OleDBProperties SourceCommandProperties { get; }

        [DispId(16)]
        int SourceConnectionID { get; set; }

        [DispId(17)]
        string SourceObjectName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(18)]
        string SourceSQLStatement { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(28)]
        Transformations Transformations { get; }

        [DispId(29)]
        bool UseFastLoad { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: In, MarshalAs(UnmanagedType.VariantBool)] set; }
    }
}
