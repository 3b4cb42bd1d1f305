/*
 * Parameter attribute bits 16, 64 and 128 each take a separate bit, so they can be ORed together.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("0000052B-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum ParameterAttributesEnum {
        
        adParamSigned = 16,
        
        adParamNullable = 64,
        
        adParamLong = 128,
    }
}
