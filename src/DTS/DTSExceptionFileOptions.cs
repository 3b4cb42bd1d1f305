/*
 * Exception-file options on separate bits, so any set can be OR'd: 1 to 8 for which files, 0x100
 * to 0x400 for the text encoding, 0x1000 and 0x2000 above.
 */
using System.Runtime.InteropServices;

namespace CodeLib.DTS {
    /// <summary>
    /// 枚举声明：DTSExceptionFileOptions
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short)0)]
    public enum DTSExceptionFileOptions
    {
        DTSExcepFile_SingleFile70 = 1,
        DTSExcepFile_ErrorFile = 2,
        DTSExcepFile_SourceRowFile = 4,
        DTSExcepFile_DestRowFile = 8,
        DTSExcepFile_Ansi = 0x100,
        DTSExcepFile_OEM = 0x200,
        DTSExcepFile_Unicode = 0x400,
        DTSExcepFile_Overwrite = 0x1000,
        DTSExcepFile_AbortOnRowLogFailure = 0x2000
    }
}
