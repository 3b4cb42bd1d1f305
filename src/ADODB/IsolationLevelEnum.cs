/*
 * Isolation levels as spaced bit values. Browse equals ReadUncommitted, CursorStability equals
 * ReadCommitted, and Isolated equals Serializable, so ToString on one of these values may print
 * either name.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000523-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum IsolationLevelEnum {
        
        adXactUnspecified = -1,
        
        adXactChaos = 16,
        
        adXactReadUncommitted = 256,
        
        adXactBrowse = 256,
        
        adXactCursorStability = 4096,
        
        adXactReadCommitted = 4096,
        
        adXactRepeatableRead = 65536,
        
        adXactSerializable = 1048576,
        
        adXactIsolated = 1048576,
    }
}
