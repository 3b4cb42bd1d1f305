/*
 * Seek comparison modes, each its own bit from 1 to 32, covering the first or last equal match and
 * positions after or before a key.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000552-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum SeekEnum {
        
        adSeekFirstEQ = 1,
        
        adSeekLastEQ = 2,
        
        adSeekAfterEQ = 4,
        
        adSeekAfter = 8,
        
        adSeekBeforeEQ = 16,
        
        adSeekBefore = 32,
    }
}
