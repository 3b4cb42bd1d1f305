/*
 * Stream open options: -1 is unspecified, and async at 1 and open-from-record at 4 take separate
 * bits.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("0000057A-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType((short)0)]
    public enum StreamOpenOptionsEnum {
        
        adOpenStreamUnspecified = -1,
        
        adOpenStreamAsync = 1,
        
        adOpenStreamFromRecord = 4,
    }
}
