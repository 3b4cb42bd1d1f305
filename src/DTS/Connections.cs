using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：Connections
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("10020C05-EB1C-11CF-AE6E-00AA004A34D5")]
    public interface Connections
    {
    }
}
