/*
 * NotSupported is 0, Required and Optional are 1 and 2, and Read and Write take separate higher
 * bits.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("00000529-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum PropertyAttributesEnum {
        
        adPropNotSupported = 0,
        
        adPropRequired = 1,
        
        adPropOptional = 2,
        
        adPropRead = 512,
        
        adPropWrite = 1024,
    }
}
