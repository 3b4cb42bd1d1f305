/*
 * Storage flags for a SQL Server connection; Default is 0, so OR-ing in UseTrustedConnection (256)
 * sets just that bit.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSSQLServerStorageFlags
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSSQLServerStorageFlags
    {
        DTSSQLStgFlag_Default = 0,
        DTSSQLStgFlag_UseTrustedConnection = 256 // 0x00000100
    }
}
