/*
 * Three answers from a step script, implicitly numbered 0 to 2: run the task, skip it, or retry
 * later.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSStepScriptResult
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSStepScriptResult
    {
        DTSStepScriptResult_ExecuteTask,
        DTSStepScriptResult_DontExecuteTask,
        DTSStepScriptResult_RetryLater
    }
}
