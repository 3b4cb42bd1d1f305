/*
 * Result a task reports, implicitly 0 Success, 1 Failure and 2 RetryStep; DataPumpTask.Execute
 * passes it by reference.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSTaskExecResult
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSTaskExecResult
    {
        DTSTaskExecResult_Success,
        DTSTaskExecResult_Failure,
        DTSTaskExecResult_RetryStep
    }
}
