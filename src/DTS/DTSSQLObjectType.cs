/*
 * Bit flags for kinds of SQL Server database object. They combine with bitwise OR, and the two
 * "All" members are precomputed combinations of the single-bit members.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSSQLObjectType
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSSQLObjectType
    {
        DTSSQLObj_UserDefinedDatatype = 1,
        DTSSQLObj_SystemTable = 2,
        DTSSQLObj_View = 4,
        DTSSQLObj_UserTable = 8,
        DTSSQLObj_StoredProcedure = 16, // 0x00000010
        DTSSQLObj_Default = 64, // 0x00000040
        DTSSQLObj_Rule = 128, // 0x00000080
        DTSSQLObj_Trigger = 256, // 0x00000100
        DTSSQLObj_UserDefinedFunction = 4096, // 0x00001000
        /// <summary>
        /// 4607 minus 4605 is 2, so the two combined values differ only in the SystemTable bit.
        /// </summary>
        DTSSQLObj_AllDatabaseUserObjects = 4605, // 0x000011FD
        DTSSQLObj_AllDatabaseObjects = 4607 // 0x000011FF
    }
}
