using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 事件处理委托声明：PackageEvents_OnQueryCancelEventHandler
    /// </summary>
    public delegate void PackageEvents_OnQueryCancelEventHandler([MarshalAs(UnmanagedType.BStr)] string EventSource, [In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool pbCancel);
}
