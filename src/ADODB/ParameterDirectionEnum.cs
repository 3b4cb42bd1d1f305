/*
 * Sequential direction codes 0 through 4, with unknown at 0 and return value at 4.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("0000052C-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ParameterDirectionEnum {
        
        adParamUnknown = 0,
        
        adParamInput = 1,
        
        adParamOutput = 2,
        
        adParamInputOutput = 3,
        
        adParamReturnValue = 4,
    }
}
