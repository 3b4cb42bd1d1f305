/*
 * States of a step's execution, numbered 1 to 4; a default-initialized field holds 0, which no
 * member names.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSStepExecStatus
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSStepExecStatus
    {
        DTSStepExecStat_Waiting = 1,
        DTSStepExecStat_InProgress = 2,
        DTSStepExecStat_Inactive = 3,
        DTSStepExecStat_Completed = 4
    }
}
