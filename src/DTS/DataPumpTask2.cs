/*
 * Second COM dispatch interface for the data pump task, with its own Guid. It repeats every
 * DataPumpTask member under the same DispIds. It adds DataPumpOptions, the exception-file options
 * and text qualifier, input global variable names, and read-only row counters. It does not derive
 * from DataPumpTask, so code holding one interface must cast the COM object to the other, which
 * issues a QueryInterface for that Guid. Properties are set before Execute, as with DataPumpTask.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：DataPumpTask2
    /// </summary>
    [ComImport]
    [Guid("1002090A-EB1C-11CF-AE6E-00AA004A34D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface DataPumpTask2
    {
        /// <summary>
        /// Same signature and DispId 100 as DataPumpTask.Execute; the result again comes back
        /// through the ref argument.
        /// </summary>
        [DispId(100)]
        void Execute([MarshalAs(UnmanagedType.IDispatch)] object pPackage, [MarshalAs(UnmanagedType.IDispatch)] object pPackageEvents, [MarshalAs(UnmanagedType.IDispatch)] object pPackageLog, [In, Out] ref DTSTaskExecResult pTaskResult);
        /// <summary>
        /// bool members use VariantBool marshaling, mapping true to the COM value -1 and back.
        /// </summary>
        [DispId(35)]
        bool AllowIdentityInserts { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: In, MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// DataPumpOptions is a plain int, not an enum type, so the compiler checks no range on
        /// assigned values.
        /// </summary>
        [DispId(44)]
        int DataPumpOptions { get; set; }

        [DispId(10)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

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

        /// <summary>
        /// DispIds 39 through 44 are the members not present in DataPumpTask.
        /// </summary>
        [DispId(41)]
        DTSExceptionFileOptions ExceptionFileOptions { get; set; }

        [DispId(33)]
        string ExceptionFileRowDelimiter { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(42)]
        string ExceptionFileTextQualifier { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(38)]
        DTSFastLoadOptions FastLoadOptions { get; set; }

        [DispId(25)]
        int FetchBufferSize { get; set; }

        /// <summary>
        /// FirstRow and LastRow remain object-typed VARIANTs, as in DataPumpTask.
        /// </summary>
        [DispId(36)]
        object FirstRow { get; set; }

        [DispId(43)]
        string InputGlobalVariableNames { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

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

        /// <summary>
        /// RowsComplete and RowsInError have getters only and return VARIANT values typed object;
        /// convert them before doing arithmetic.
        /// </summary>
        [DispId(39)]
        object RowsComplete { get; }

        [DispId(40)]
        object RowsInError { get; }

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
