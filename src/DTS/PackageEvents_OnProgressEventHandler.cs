using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 事件处理委托声明：PackageEvents_OnProgressEventHandler
    /// </summary>
    public delegate void PackageEvents_OnProgressEventHandler([MarshalAs(UnmanagedType.BStr)] string EventSource, [MarshalAs(UnmanagedType.BStr)] string ProgressDescription, int PercentComplete, int ProgressCountLow, int ProgressCountHigh);
}
