using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：CustomTask
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("10020904-EB1C-11CF-AE6E-00AA004A34D5")]
    public interface CustomTask
    {
    }
}
