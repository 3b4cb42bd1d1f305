/*
 * LF and CR carry their character codes, 10 and 13, and CRLF uses -1.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000577-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum LineSeparatorEnum {
        
        adLF = 10,
        
        adCR = 13,
        
        adCRLF = -1,
    }
}
