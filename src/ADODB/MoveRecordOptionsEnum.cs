/*
 * Move options 1, 2 and 4 each take their own bit, so they combine by OR, and -1 means
 * unspecified.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    [GuidAttribute("00000573-0000-0010-8000-00AA006D2EA4")]
    public enum MoveRecordOptionsEnum {
        
        adMoveUnspecified = -1,
        
        adMoveOverWrite = 1,
        
        adMoveDontUpdateLinks = 2,
        
        adMoveAllowEmulation = 4,
    }
}
