/*
 * Isolation levels on separate bits, each one hex digit higher; Browse, CursorStability and
 * Isolated repeat 0x100, 0x1000 and 0x100000, so ToString may print either name.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSIsolationLevel
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSIsolationLevel
    {
        DTSIsoLevel_Chaos = 0x10,
        DTSIsoLevel_ReadUncommitted = 0x100,
        DTSIsoLevel_Browse = 0x100,
        DTSIsoLevel_CursorStability = 0x1000,
        DTSIsoLevel_ReadCommitted = 0x1000,
        DTSIsoLevel_RepeatableRead = 0x10000,
        DTSIsoLevel_Serializable = 0x100000,
        DTSIsoLevel_Isolated = 0x100000
    }
}
