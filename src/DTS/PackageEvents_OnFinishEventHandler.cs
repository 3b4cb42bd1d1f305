using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 事件处理委托声明：PackageEvents_OnFinishEventHandler
    /// </summary>
    public delegate void PackageEvents_OnFinishEventHandler([MarshalAs(UnmanagedType.BStr)] string EventSource);
}
