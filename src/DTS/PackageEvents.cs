/*
 * Outgoing COM event interface that a DTS package calls into, with start, finish, error, progress
 * and cancel-query notifications, each carrying the event source name. PackageEvents_Event exposes
 * the same five callbacks as .NET events, wired through its event provider.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：PackageEvents
    /// </summary>
    [ComImport]
    [Guid("10020605-EB1C-11CF-AE6E-00AA004A34D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface PackageEvents
    {
        [DispId(100)]
        void OnStart([MarshalAs(UnmanagedType.BStr)] string EventSource);

        [DispId(101)]
        void OnFinish([MarshalAs(UnmanagedType.BStr)] string EventSource);

        /// <summary>
        /// pbCancel is passed in and out as VARIANT_BOOL, so a value the handler sets goes back to
        /// the caller.
        /// </summary>
        [DispId(102)]
        void OnError([MarshalAs(UnmanagedType.BStr)] string EventSource, int ErrorCode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string Description, [MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, [MarshalAs(UnmanagedType.BStr)] string IDofInterfaceWithError, [In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool pbCancel);

        /// <summary>
        /// Progress arrives as a percentage plus two separate int counts, all passed by value.
        /// </summary>
        [DispId(103)]
        void OnProgress([MarshalAs(UnmanagedType.BStr)] string EventSource, [MarshalAs(UnmanagedType.BStr)] string ProgressDescription, int PercentComplete, int ProgressCountLow, int ProgressCountHigh);

        [DispId(104)]
        void OnQueryCancel([MarshalAs(UnmanagedType.BStr)] string EventSource, [In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool pbCancel);
    }
}
