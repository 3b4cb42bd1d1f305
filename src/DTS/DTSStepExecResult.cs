/*
 * Outcome of a step run; with no explicit values, Success is 0 and Failure is 1.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSStepExecResult
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSStepExecResult
    {
        DTSStepExecResult_Success,
        DTSStepExecResult_Failure
    }
}
