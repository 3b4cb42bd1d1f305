/*
 * Closed is 0, and open, connecting, executing and fetching each take their own bit, so a combined
 * state is tested with a bitwise AND.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000532-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ObjectStateEnum {
        
        adStateClosed = 0,
        
        adStateOpen = 1,
        
        adStateConnecting = 2,
        
        adStateExecuting = 4,
        
        adStateFetching = 8,
    }
}
