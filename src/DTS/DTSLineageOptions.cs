/*
 * Four levels, 0 to 3; 3 is also 1 | 2, so a bitwise test for 2 matches both WriteToRepos values.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSLineageOptions
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSLineageOptions
    {
        DTSLineage_None = 0,
        DTSLineage_AddLineageVariables = 1,
        DTSLineage_WriteToReposIfAvailable = 2,
        DTSLineage_WriteToReposRequired = 3
    }
}
