using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 事件处理委托声明：PackageEvents_OnStartEventHandler
    /// </summary>
    public delegate void PackageEvents_OnStartEventHandler([MarshalAs(UnmanagedType.BStr)] string EventSource);
}
