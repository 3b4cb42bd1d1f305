/*
 * Negative position markers: unknown is -1, BOF is -2 and EOF is -3.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000528-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum PositionEnum {
        
        adPosUnknown = -1,
        
        adPosBOF = -2,
        
        adPosEOF = -3,
    }
}
