/*
 * Three priorities, 1 to 3; 0 names no member, so default(DTSPackagePriorityClass) is not a
 * defined priority.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSPackagePriorityClass
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSPackagePriorityClass
    {
        DTSPriorityClass_Low = 1,
        DTSPriorityClass_Normal = 2,
        DTSPriorityClass_High = 3
    }
}
