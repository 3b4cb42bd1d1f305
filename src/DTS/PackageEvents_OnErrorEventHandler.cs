using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 事件处理委托声明：PackageEvents_OnErrorEventHandler
    /// </summary>
    public delegate void PackageEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string EventSource, int ErrorCode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string Description, [MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, [MarshalAs(UnmanagedType.BStr)] string IDofInterfaceWithError, [In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool pbCancel);
}
