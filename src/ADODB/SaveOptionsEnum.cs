/*
 * Save modes: create only when the target does not exist (1), or overwrite it (2).
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("0000057C-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum SaveOptionsEnum {
        
        adSaveCreateNotExist = 1,
        
        adSaveCreateOverWrite = 2,
    }
}
