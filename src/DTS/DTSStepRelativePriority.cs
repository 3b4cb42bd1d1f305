/*
 * Five relative priority levels numbered 1 (Lowest) to 5 (Highest) in ascending order, so
 * comparing values with < or > orders priorities; Normal is 3.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSStepRelativePriority
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSStepRelativePriority
    {
        DTSStepRelativePriority_Lowest = 1,
        DTSStepRelativePriority_BelowNormal = 2,
        DTSStepRelativePriority_Normal = 3,
        DTSStepRelativePriority_AboveNormal = 4,
        DTSStepRelativePriority_Highest = 5
    }
}
