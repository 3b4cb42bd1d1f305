/*
 * Forward is 1 and backward is -1. It shares its Guid and values with SearchDirectionEnum, but the
 * two are distinct C# types.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000547-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum SearchDirection {
        
        adSearchForward = 1,
        
        adSearchBackward = -1,
    }
}
