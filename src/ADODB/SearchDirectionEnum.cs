/*
 * Same Guid and values as SearchDirection. Converting between the two needs an explicit cast
 * through int.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    [GuidAttribute("00000547-0000-0010-8000-00AA006D2EA4")]
    public enum SearchDirectionEnum {
        
        adSearchForward = 1,
        
        adSearchBackward = -1,
    }
}
