/*
 * Three exclusive modes, 0 to 2, with 0 as the default; they are not bit flags.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSForceMode
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSForceMode
    {
        DTSForceMode_Default = 0,
        DTSForceMode_Always = 1,
        DTSForceMode_Never = 2
    }
}
