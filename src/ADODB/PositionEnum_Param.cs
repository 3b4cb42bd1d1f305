/*
 * Holds the same three values as PositionEnum under a separate type and Guid, so moving between
 * the two needs a cast.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("A56187C5-D690-4037-AE32-A00EDC376AC3")]
    [TypeLibType((short)0)]
    public enum PositionEnum_Param {
        
        adPosUnknown = -1,
        
        adPosBOF = -2,
        
        adPosEOF = -3,
    }
}
