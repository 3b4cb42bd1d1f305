/*
 * Chooses how data is copied, as three distinct values: 0 copies none, 1 replaces existing data, 2
 * appends.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSTransfer_CopyDataOption
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSTransfer_CopyDataOption
    {
        DTSTransfer_DontCopyData = 0,
        DTSTransfer_ReplaceData = 1,
        DTSTransfer_AppendData = 2
    }
}
