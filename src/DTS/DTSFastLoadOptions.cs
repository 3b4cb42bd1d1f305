/*
 * Fast-load flags 1, 2 and 4 combine by OR; DTSFastLoad_Default equals CheckConstraints (2), so
 * the two names share one value.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSFastLoadOptions
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSFastLoadOptions
    {
        DTSFastLoad_NoOptions = 0,
        DTSFastLoad_KeepNulls = 1,
        DTSFastLoad_CheckConstraints = 2,
        DTSFastLoad_TableLock = 4,
        DTSFastLoad_Default = 2
    }
}
