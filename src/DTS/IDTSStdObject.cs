using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 接口声明：IDTSStdObject
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("10010004-EB1C-11CF-AE6E-00AA004A34D5")]
    public interface IDTSStdObject
    {
    }
}
