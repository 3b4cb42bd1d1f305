/*
 * Storage flags: 0 is the default, and 0x100 is the only bit any member sets.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSRepositoryStorageFlags
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSRepositoryStorageFlags
    {
        DTSReposFlag_Default = 0,
        DTSReposFlag_UseTrustedConnection = 0x100
    }
}
