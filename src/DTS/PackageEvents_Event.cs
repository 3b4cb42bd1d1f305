/*
 * .NET event form of PackageEvents, with one event per callback, each typed by the matching
 * delegate.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// ComEventInterface names PackageEvents_EventProvider, which the runtime uses for
    /// subscriptions; ComVisible(false) keeps this interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(PackageEvents), typeof(PackageEvents_EventProvider))]
    [ComVisible(false)]
    public interface PackageEvents_Event
    {
        event PackageEvents_OnStartEventHandler OnStart;
        event PackageEvents_OnFinishEventHandler OnFinish;
        event PackageEvents_OnErrorEventHandler OnError;
        event PackageEvents_OnProgressEventHandler OnProgress;
        event PackageEvents_OnQueryCancelEventHandler OnQueryCancel;
    }
}
