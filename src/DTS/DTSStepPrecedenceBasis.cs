/*
 * Chooses between a step's status and its result as the precedence basis, implicitly numbered 0
 * and 1.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSStepPrecedenceBasis
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSStepPrecedenceBasis
    {
        DTSStepPrecedenceBasis_ExecStatus,
        DTSStepPrecedenceBasis_ExecResult
    }
}
